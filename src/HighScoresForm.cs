/*
 * Shows stored high scores in a dialog and lets the user blank out individual categories.
 * Assigning Scores copies each value and its user name into read-only controls. Each clear button
 * empties its control on screen and sets a matching public flag. Nothing here changes the data
 * object itself, so the flags, read after OK closes the dialog, are the only record of which
 * categories the user cleared.
 */
using System;
using System.Windows.Forms;

namespace ElriLix
{
    public partial class HighScores : Form
    {
        public HighScores()
        {
            InitializeComponent();
            // Every flag starts false, so only categories cleared in this dialog instance report
            // true.
            ScoresCleared = false;
            TetrisesCleared = false;
            TriplesCleared = false;
            DoublesCleared = false;
            SinglesCleared = false;
            LevelCleared = false;
        }

        /// <summary>
        /// The property is write-only and copies values rather than keeping the object, so later
        /// changes to the data are not reflected until it is assigned again.
        /// </summary>
        public HighScoresData Scores
        {
            set
            {
                // Each entry reads as the value, a space, then the user name.
                this.highest_level_textBox.Text = string.Format("{0} {1}", value.HighestLevel, value.HighestLevelUser);

                this.max_singles_textBox.Text = string.Format("{0} {1}", value.MaxSingles, value.MaxSinglesUser);
                this.max_doubles_textBox.Text = string.Format("{0} {1}", value.MaxDoubles, value.MaxDoublesUser);
                this.max_triples_textBox.Text = string.Format("{0} {1}", value.MaxTriples, value.MaxTriplesUser);
                this.max_tetrises_textBox.Text = string.Format("{0} {1}", value.MaxTetrises, value.MaxTetrisesUser);

                // Clearing first means assigning Scores a second time replaces the list instead of
                // appending duplicates.
                this.high_score_listBox.Items.Clear();
                Score[] scores = value.GetHighScores();
                foreach (Score score in scores)
                {
                    this.high_score_listBox.Items.Add(string.Format("{0} {1}", score.score, score.name));
                }
            }
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            // OK is also the form's AcceptButton, so pressing Enter ends the dialog here too.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void clear_high_score_button_Click(object sender, EventArgs e)
        {
            // Only the on-screen list is emptied; ScoresCleared is the signal for whoever acts on
            // it.
            this.high_score_listBox.Items.Clear();
            ScoresCleared = true;
        }

        private void clear_max_tetrises_button_Click(object sender, EventArgs e)
        {
            this.max_tetrises_textBox.Text = "";
            TetrisesCleared = true;
        }

        private void clear_max_triples_button_Click(object sender, EventArgs e)
        {
            this.max_triples_textBox.Text = "";
            TriplesCleared = true;
        }

        private void clear_max_doubles_button_Click(object sender, EventArgs e)
        {
            this.max_doubles_textBox.Text = "";
            DoublesCleared = true;
        }
        private void clear_max_singles_button_Click(object sender, EventArgs e)
        {
            this.max_singles_textBox.Text = "";
            SinglesCleared = true;
        }

        private void clear_highest_level_button_Click(object sender, EventArgs e)
        {
            this.highest_level_textBox.Text = "";
            LevelCleared = true;
        }
    }
}
