/*
 * A modal list of the game's keys, opened by F1; the OK button closes it with DialogResult.OK and
 * also answers Enter, as the form has no control box.
 */
namespace ElriLix
{
	/// <summary>
	/// Lists the keys of the game.
	/// </summary>
	public class Help : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label keys_label;
		private System.Windows.Forms.Button ok_button;

		public Help()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.keys_label = new System.Windows.Forms.Label();
			this.ok_button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// keys_label
			// 
			this.keys_label.AutoSize = true;
			this.keys_label.Location = new System.Drawing.Point(12, 9);
			this.keys_label.Name = "keys_label";
			this.keys_label.Size = new System.Drawing.Size(170, 195);
			this.keys_label.TabIndex = 1;
			this.keys_label.Text = "During a game:\r\n" +
				"  A, Left: move left\r\n" +
				"  D, Right: move right\r\n" +
				"  W, E, Up: rotate clockwise\r\n" +
				"  Q: rotate counter-clockwise\r\n" +
				"  S, Down: drop\r\n" +
				"  Space, NumPad 0: swap box\r\n" +
				"  P: pause or resume\r\n" +
				"\r\n" +
				"Before a game:\r\n" +
				"  S or Start: start at level 1\r\n" +
				"  1-9: start at that level\r\n" +
				"  F1: this help\r\n" +
				"  F2: custom face images\r\n" +
				"  F3: high scores";
			// 
			// ok_button
			// 
			this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok_button.Location = new System.Drawing.Point(104, 220);
			this.ok_button.Name = "ok_button";
			this.ok_button.Size = new System.Drawing.Size(75, 23);
			this.ok_button.TabIndex = 0;
			this.ok_button.Text = "OK";
			this.ok_button.UseVisualStyleBackColor = true;
			// 
			// Help
			// 
			this.AcceptButton = this.ok_button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 255);
			this.ControlBox = false;
			this.Controls.Add(this.ok_button);
			this.Controls.Add(this.keys_label);
			this.Name = "Help";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Help";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
