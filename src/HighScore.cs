/*
 * A modal dialog that asks for the name, at most 32 characters, to store beside a new high score;
 * OK or Enter closes it with DialogResult.OK.
 */
namespace ElriLix
{
	/// <summary>
	/// Asks for the name to put beside a new high score.
	/// </summary>
	public class HighScore : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox name_textBox;
		private System.Windows.Forms.Button ok_button;

		public HighScore()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The text as typed, which may be empty; read it once the dialog has closed.
		/// </summary>
		public string HighScoreName
		{
			get
			{
				return name_textBox.Text;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.name_textBox = new System.Windows.Forms.TextBox();
			this.ok_button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "A high score! Enter your name:";
			// 
			// name_textBox
			// 
			this.name_textBox.Location = new System.Drawing.Point(15, 28);
			this.name_textBox.MaxLength = 32;
			this.name_textBox.Name = "name_textBox";
			this.name_textBox.Size = new System.Drawing.Size(200, 20);
			this.name_textBox.TabIndex = 0;
			// 
			// ok_button
			// 
			this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok_button.Location = new System.Drawing.Point(78, 57);
			this.ok_button.Name = "ok_button";
			this.ok_button.Size = new System.Drawing.Size(75, 23);
			this.ok_button.TabIndex = 2;
			this.ok_button.Text = "OK";
			this.ok_button.UseVisualStyleBackColor = true;
			// 
			// HighScore
			// 
			this.AcceptButton = this.ok_button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(230, 92);
			this.ControlBox = false;
			this.Controls.Add(this.ok_button);
			this.Controls.Add(this.name_textBox);
			this.Controls.Add(this.label1);
			this.Name = "HighScore";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "High Score";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
