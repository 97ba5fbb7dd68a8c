/*
 * Lays out the high scores dialog: a score list and five read-only boxes, each paired with a clear
 * button wired to its handler, plus an OK button that also acts as the accept button. The control
 * box is turned off, so the title bar offers no close button. The dialog opens centred on its
 * parent.
 */
namespace ElriLix
{
    partial class HighScores
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The component container is disposed only on an explicit Dispose, not from a finalizer,
        /// before the base form releases its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.high_score_listBox = new System.Windows.Forms.ListBox();
            this.highest_level_textBox = new System.Windows.Forms.TextBox();
            this.max_singles_textBox = new System.Windows.Forms.TextBox();
            this.max_doubles_textBox = new System.Windows.Forms.TextBox();
            this.max_triples_textBox = new System.Windows.Forms.TextBox();
            this.max_tetrises_textBox = new System.Windows.Forms.TextBox();
            this.clear_high_score_button = new System.Windows.Forms.Button();
            this.clear_highest_level_button = new System.Windows.Forms.Button();
            this.clear_max_singles_button = new System.Windows.Forms.Button();
            this.clear_max_doubles_button = new System.Windows.Forms.Button();
            this.clear_max_triples_button = new System.Windows.Forms.Button();
            this.clear_max_tetrises_button = new System.Windows.Forms.Button();
            this.ok_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Highest score:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Highest level:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 183);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Most number of singles:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(123, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Most number of doubles:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Most number of triples:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Most number of tetrises:";
            // 
            // high_score_listBox
            // 
            this.high_score_listBox.FormattingEnabled = true;
            this.high_score_listBox.Location = new System.Drawing.Point(136, 12);
            this.high_score_listBox.Name = "high_score_listBox";
            this.high_score_listBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.high_score_listBox.Size = new System.Drawing.Size(126, 82);
            this.high_score_listBox.TabIndex = 2;
            // 
            // highest_level_textBox
            // 
            this.highest_level_textBox.Location = new System.Drawing.Point(136, 205);
            this.highest_level_textBox.Name = "highest_level_textBox";
            this.highest_level_textBox.ReadOnly = true;
            this.highest_level_textBox.Size = new System.Drawing.Size(126, 20);
            this.highest_level_textBox.TabIndex = 5;
            // 
            // max_singles_textBox
            // 
            this.max_singles_textBox.Location = new System.Drawing.Point(136, 180);
            this.max_singles_textBox.Name = "max_singles_textBox";
            this.max_singles_textBox.ReadOnly = true;
            this.max_singles_textBox.Size = new System.Drawing.Size(126, 20);
            this.max_singles_textBox.TabIndex = 8;
            // 
            // max_doubles_textBox
            // 
            this.max_doubles_textBox.Location = new System.Drawing.Point(136, 154);
            this.max_doubles_textBox.Name = "max_doubles_textBox";
            this.max_doubles_textBox.ReadOnly = true;
            this.max_doubles_textBox.Size = new System.Drawing.Size(126, 20);
            this.max_doubles_textBox.TabIndex = 11;
            // 
            // max_triples_textBox
            // 
            this.max_triples_textBox.Location = new System.Drawing.Point(136, 128);
            this.max_triples_textBox.Name = "max_triples_textBox";
            this.max_triples_textBox.ReadOnly = true;
            this.max_triples_textBox.Size = new System.Drawing.Size(126, 20);
            this.max_triples_textBox.TabIndex = 14;
            // 
            // max_tetrises_textBox
            // 
            this.max_tetrises_textBox.Location = new System.Drawing.Point(136, 102);
            this.max_tetrises_textBox.Name = "max_tetrises_textBox";
            this.max_tetrises_textBox.ReadOnly = true;
            this.max_tetrises_textBox.Size = new System.Drawing.Size(126, 20);
            this.max_tetrises_textBox.TabIndex = 17;
            // 
            // clear_high_score_button
            // 
            this.clear_high_score_button.Location = new System.Drawing.Point(268, 12);
            this.clear_high_score_button.Name = "clear_high_score_button";
            this.clear_high_score_button.Size = new System.Drawing.Size(42, 23);
            this.clear_high_score_button.TabIndex = 3;
            this.clear_high_score_button.Text = "clear";
            this.clear_high_score_button.UseVisualStyleBackColor = true;
            this.clear_high_score_button.Click += new System.EventHandler(this.clear_high_score_button_Click);
            // 
            // clear_highest_level_button
            // 
            this.clear_highest_level_button.Location = new System.Drawing.Point(268, 207);
            this.clear_highest_level_button.Name = "clear_highest_level_button";
            this.clear_highest_level_button.Size = new System.Drawing.Size(42, 23);
            this.clear_highest_level_button.TabIndex = 6;
            this.clear_highest_level_button.Text = "clear";
            this.clear_highest_level_button.UseVisualStyleBackColor = true;
            this.clear_highest_level_button.Click += new System.EventHandler(this.clear_highest_level_button_Click);
            // 
            // clear_max_singles_button
            // 
            this.clear_max_singles_button.Location = new System.Drawing.Point(268, 178);
            this.clear_max_singles_button.Name = "clear_max_singles_button";
            this.clear_max_singles_button.Size = new System.Drawing.Size(42, 23);
            this.clear_max_singles_button.TabIndex = 9;
            this.clear_max_singles_button.Text = "clear";
            this.clear_max_singles_button.UseVisualStyleBackColor = true;
            this.clear_max_singles_button.Click += new System.EventHandler(this.clear_max_singles_button_Click);
            // 
            // clear_max_doubles_button
            // 
            this.clear_max_doubles_button.Location = new System.Drawing.Point(268, 152);
            this.clear_max_doubles_button.Name = "clear_max_doubles_button";
            this.clear_max_doubles_button.Size = new System.Drawing.Size(42, 23);
            this.clear_max_doubles_button.TabIndex = 12;
            this.clear_max_doubles_button.Text = "clear";
            this.clear_max_doubles_button.UseVisualStyleBackColor = true;
            this.clear_max_doubles_button.Click += new System.EventHandler(this.clear_max_doubles_button_Click);
            // 
            // clear_max_triples_button
            // 
            this.clear_max_triples_button.Location = new System.Drawing.Point(268, 126);
            this.clear_max_triples_button.Name = "clear_max_triples_button";
            this.clear_max_triples_button.Size = new System.Drawing.Size(42, 23);
            this.clear_max_triples_button.TabIndex = 15;
            this.clear_max_triples_button.Text = "clear";
            this.clear_max_triples_button.UseVisualStyleBackColor = true;
            this.clear_max_triples_button.Click += new System.EventHandler(this.clear_max_triples_button_Click);
            // 
            // clear_max_tetrises_button
            // 
            this.clear_max_tetrises_button.Location = new System.Drawing.Point(268, 100);
            this.clear_max_tetrises_button.Name = "clear_max_tetrises_button";
            this.clear_max_tetrises_button.Size = new System.Drawing.Size(42, 23);
            this.clear_max_tetrises_button.TabIndex = 18;
            this.clear_max_tetrises_button.Text = "clear";
            this.clear_max_tetrises_button.UseVisualStyleBackColor = true;
            this.clear_max_tetrises_button.Click += new System.EventHandler(this.clear_max_tetrises_button_Click);
            // 
            // ok_button
            // 
            this.ok_button.Location = new System.Drawing.Point(124, 231);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(75, 23);
            this.ok_button.TabIndex = 0;
            this.ok_button.Text = "OK";
            this.ok_button.UseVisualStyleBackColor = true;
            this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
            // 
            // HighScores
            // 
            this.AcceptButton = this.ok_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 266);
            this.ControlBox = false;
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.clear_max_tetrises_button);
            this.Controls.Add(this.clear_max_triples_button);
            this.Controls.Add(this.clear_max_doubles_button);
            this.Controls.Add(this.clear_max_singles_button);
            this.Controls.Add(this.clear_highest_level_button);
            this.Controls.Add(this.clear_high_score_button);
            this.Controls.Add(this.max_tetrises_textBox);
            this.Controls.Add(this.max_triples_textBox);
            this.Controls.Add(this.max_doubles_textBox);
            this.Controls.Add(this.max_singles_textBox);
            this.Controls.Add(this.highest_level_textBox);
            this.Controls.Add(this.high_score_listBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "HighScores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "High Scores";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListBox high_score_listBox;
        private System.Windows.Forms.TextBox highest_level_textBox;
        private System.Windows.Forms.TextBox max_singles_textBox;
        private System.Windows.Forms.TextBox max_doubles_textBox;
        private System.Windows.Forms.TextBox max_triples_textBox;
        private System.Windows.Forms.TextBox max_tetrises_textBox;
        private System.Windows.Forms.Button clear_high_score_button;
        private System.Windows.Forms.Button clear_highest_level_button;
        private System.Windows.Forms.Button clear_max_singles_button;
        private System.Windows.Forms.Button clear_max_doubles_button;
        private System.Windows.Forms.Button clear_max_triples_button;
        private System.Windows.Forms.Button clear_max_tetrises_button;
        private System.Windows.Forms.Button ok_button;
        /// <summary>
        /// Each flag is set by its matching clear button handler and never reset afterwards, so it
        /// stays true for the rest of this dialog instance's life.
        /// </summary>
        public bool ScoresCleared;
        public bool TetrisesCleared;
        public bool TriplesCleared;
        public bool DoublesCleared;
        public bool SinglesCleared;
        public bool LevelCleared;
    }
}
