/*
 * Runs a falling-block game in a Windows Forms window: a 10 by 20 grid of block images, a current
 * piece kept painted into that grid, a queue of three upcoming pieces and a one-piece swap box.
 * drop_timer_Tick moves the piece down one row per tick, locks it when it lands, clears full rows
 * and scores them. The cleared blocks are then animated by line_eat_timer_Tick toward the mouth of
 * the head image, after which the rows above shift down and the next piece spawns.
 * ProcessDialogKey moves, rotates, drops, swaps or pauses the piece during play, and otherwise
 * handles help, custom image, high-score and start keys. Both timer handlers and the key handler
 * take the same mutex, and the level rises when a minute of counted play has passed at the moment
 * a new piece spawns.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ElriLix
{
	/// <summary>
	/// Main game window.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel field_panel;
		private System.Windows.Forms.Label level_label;
		private System.Windows.Forms.Label score_label;
		private System.Windows.Forms.TextBox score_textBox;
		private System.Windows.Forms.Panel next_pieces_panel;
		private System.Windows.Forms.PictureBox dradetix_pictureBox;
		private System.Windows.Forms.Button start_button;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer drop_timer;

		private int level;
		private int score;
		private int num_tetris;
		private int num_triple;
		private int num_double;
		private int num_single;

		/// <summary>
		/// Indexed [column, row] with row 0 at the top; null is an empty cell, anything else is the
		/// block image drawn there, and the falling piece's blocks are stored here too.
		/// </summary>
		private Image[,] field;
		/// <summary>
		/// Off-screen buffer filled by DrawNextPieces and stretched onto next_pieces_panel when it
		/// paints.
		/// </summary>
		private Image next_pieces_image;

		/// <summary>
		/// Its Matrix is indexed [x, y] relative to px, py; a matrix 2 wide marks the square piece,
		/// which spawns one column further right.
		/// </summary>
		private Piece current_piece;
		private int px; // Top-left corner of 4x4 piece matrix.
		private int py;

		/// <summary>
		/// Holds three pieces from construction on, because NextPiece adds one before removing one.
		/// </summary>
		private Queue piece_queue;
		private Random rand;

		/// <summary>
		/// Set when a landed piece still has a block above row 0; it ends the game unless that
		/// landing also cleared a row.
		/// </summary>
		private bool game_over;
		private bool game_running;
		private bool paused;

		private System.Windows.Forms.Timer line_eat_timer;

		/// <summary>
		/// EatPiece animations for the blocks of cleared rows; while it is nonempty the drop timer
		/// stays stopped and piece keys are ignored.
		/// </summary>
		private ArrayList eat_pieces;
		/// <summary>
		/// Row indices of cleared rows, ascending because rows are scanned top to bottom.
		/// </summary>
		private ArrayList eat_lines;

		// Lock thread-sensitive stuff to make debugging easier.
		private System.Threading.Mutex mutex;

		private System.Windows.Forms.TextBox level_textBox;
		private System.Windows.Forms.Button game_over_button;

		// This is used to store the DradetixHead image.
		private System.Windows.Forms.ImageList benface_imageList;

		// This is really a transparent button located on top of Dradetix's teeth.
		// It is used to determine the starting location of the starburst animation
		// which prefixes the line erase animation.
		private System.Windows.Forms.Button mouth_button;

		private DateTime lasttime;
		private Image head_image;
		private Image head_mouth_open_image;

		private HighScoresData high_scores;

		private System.Windows.Forms.Label tetris_label;
		private System.Windows.Forms.Label triple_label;
		private System.Windows.Forms.Label double_label;
		private System.Windows.Forms.Label single_label;
		private System.Windows.Forms.Label tetris_count_label;
		private System.Windows.Forms.Label triple_count_label;
		private System.Windows.Forms.Label double_count_label;
		private System.Windows.Forms.Label single_count_label;

		/// <summary>
		/// Null until the first swap of a game; Start resets it.
		/// </summary>
		private Piece swap_piece;
		private System.Windows.Forms.Panel swap_box_panel;
		private System.Windows.Forms.Label swap_label;
		private Image swap_box_image;
		private System.Windows.Forms.Label fkeys_label;

		// Used to adjust level as a function of elapsed time.
		private bool elapsed_timer_running;
		/// <summary>
		/// Moment the current counting span began; only meaningful while elapsed_timer_running is
		/// true.
		/// </summary>
		private DateTime last_elapsed_time_start;
		/// <summary>
		/// Sum of finished spans since the last reset; a running span is added only when
		/// ElapsedTimeStop runs.
		/// </summary>
		private TimeSpan elapsed_level_time;
		private System.Windows.Forms.TextBox level_time_textBox;

		///////////////////////////////////////////////////////////////////////
		///
		void TryReadCustomImageData()
		{
		    // The current mouth position goes in as default values, but Read replaces x and y with
		    // stored offsets relative to the picture box, which are turned back into form
		    // coordinates below.
		    if (CustomImageData.Exists())
		    {
                // Any exception from reading or applying the file is swallowed, so a bad file
                // never stops the game from starting.
                try
                {
                  int x = mouth_button.Location.X;
                  int y = mouth_button.Location.Y;
                  CustomImageData.Read(ref head_image, ref head_mouth_open_image,
                      ref x, ref y);
                  // MainForm_Paint draws this BackgroundImage itself, since the picture box is
                  // hidden.
                  dradetix_pictureBox.BackgroundImage = head_image;
                  mouth_button.Location = new Point(
                      dradetix_pictureBox.Location.X + x, 
                      dradetix_pictureBox.Location.Y + y);
                }
                catch
                {
                }
            }
		}

		public MainForm()
		{
			InitializeComponent();

			// Whole-form Invalidate calls happen on every tick and move, and double buffering with
			// all painting in WM_PAINT keeps those repaints from flickering.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true); 
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

			game_over = false;
			game_running = false;
			paused = false;
			lasttime = DateTime.Now;
			// Level time starts at zero and stopped; Start resets it again for every game.
			ElapsedTimeReset();

			swap_piece = null;
			level = 1;
			score = 0;
			num_tetris = 0;
			num_triple = 0;
			num_double = 0;
			num_single = 0;

			// 10 columns by 20 rows, matching the 0-9 and 0-19 bounds used throughout.
			field = new Image[10, 20];
			piece_queue = new Queue();
			rand = new Random();

			// The queue is filled before the buffers below are sized from the first queued piece's
			// block image.
			for (int i = 0; i < 3; ++i)
			{
				piece_queue.Enqueue(RandomPiece());
			}
			// Room for three pieces of up to four cells plus a one-cell gap, so 5 cells each, and
			// two rows of cells; a 30 pixel block would give 450 by 60 pixels.
			next_pieces_image = new Bitmap(((Piece)piece_queue.Peek()).Image.Width * 5 * 3,
				((Piece)piece_queue.Peek()).Image.Height * 2);

			int width = ((Piece)piece_queue.Peek()).Image.Width;
			// The swap buffer is 4 by 4 cells, using the block width for both sides.
			swap_box_image = new Bitmap(width * 4, width * 4);
			
			DrawNextPieces();

			eat_pieces = new ArrayList();
			eat_lines = new ArrayList();
			mutex = new System.Threading.Mutex();

			start_button.Focus();

			head_image = null;
			head_mouth_open_image = null;

			// A saved custom pair replaces the head images when readable; the resource images then
			// fill whichever one is still null.
			TryReadCustomImageData();

   		    if (head_image == null)
			{
				head_image = ElriLix.Properties.Resources.benhead;
			}
  		    if (head_mouth_open_image == null)
			{
				head_mouth_open_image = ElriLix.Properties.Resources.benheadopen;
			}

			high_scores = new HighScoresData();
			// Any failure to load the high-score file is ignored, so a first run starts with an
			// empty table.
			try
			{
			    high_scores.Read();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Start the timer.
		/// </summary>
		private void ElapsedTimeStart()
		{
			// Ignored while already counting, so a repeated start doesn't move the span start.
			if (!elapsed_timer_running)
			{
				last_elapsed_time_start = DateTime.Now;
				elapsed_timer_running = true;
			}
		}

		/// <summary>
		/// Stop the elapsed timer and accumulate time since last start.
		/// </summary>
		private void ElapsedTimeStop()
		{
			// Ignored while stopped, so a second stop adds nothing.
			if (elapsed_timer_running)
			{
				elapsed_level_time += DateTime.Now - last_elapsed_time_start;
				elapsed_timer_running = false;
			}
		}

		/// <summary>
		/// Reset elapsed timer to 0.
		/// </summary>
		private void ElapsedTimeReset()
		{
			elapsed_level_time = TimeSpan.Zero;
			elapsed_timer_running = false;
		}

		/// <summary>
		/// Return accumulated elapsed time.
		/// </summary>
		private TimeSpan ElapsedTime
		{
			get
			{
				return elapsed_level_time;
			}
		}

		/// <summary>
		/// Draw the pieces in the queue to an image buffer that can
		/// be drawn to the next_pieces_panel paint function.
		/// </summary>
		private void DrawNextPieces()
		{
			// Cell column where the next piece begins in the buffer.
			int block_index = 0;
			Graphics g = Graphics.FromImage(next_pieces_image);
			g.Clear(BackColor);

			object[] array = piece_queue.ToArray();
			// ToArray lists the queue front first; after reversing, the most recently queued piece
			// is drawn leftmost and the next piece to play rightmost.
			Array.Reverse(array); // Flip format to suit.

			for (int p = 0; p < array.Length; ++p)
			{
				Piece piece = (Piece)array[p];

				for (int i = 0; i < piece.Matrix.GetLength(0); ++i)
				{
					// Only the top two rows of each piece matrix are drawn, matching the buffer's
					// two-cell height.
					for (int j = 0; j < 2; ++j)
					{
						if (piece.Matrix[i,j])
						{
							g.DrawImage(piece.Image,
								(block_index + i) * piece.Image.Width, 
								j * piece.Image.Height, 
								piece.Image.Width, 
								piece.Image.Height);
						}
					}
				}
			  
				// Advance by the matrix width plus one empty cell: a 4-wide piece followed by a
				// 3-wide one start at columns 0 and 5.
				block_index += piece.Matrix.GetLength(0) + 1;
			}
			g.Dispose();
			next_pieces_panel.Invalidate();

		}

		/// <summary>
		/// Generate a random piece.
		/// </summary>
		/// <returns>Random piece.</returns>
		private Piece RandomPiece()
		{
			// Next(7) returns 0 to 6, so each of the seven piece types is equally likely.
			int index = rand.Next(7);
			switch (index)
			{
			case 0:
				return new IPiece();
			case 1:
				return new JPiece();
			case 2:
				return new LPiece();
			case 3:
				return new OPiece();
			case 4:
				return new SPiece();
			case 5:
				return new TPiece();
			case 6:
				return new ZPiece();
			default:
				return new IPiece();
			}
		}

		/// <summary>
		/// Put a random piece in the queue and return the next
		/// one from the queue.
		/// </summary>
		/// <returns>Next piece in queue.</returns>
		private Piece NextPiece()
		{
			// The returned piece is the oldest in the queue, the one drawn rightmost in the
			// preview.
			piece_queue.Enqueue(RandomPiece());
			return (Piece)piece_queue.Dequeue();
		}

		private void SetStartLevel(int start_level)
		{
			// Start out level 1
			level = 1;

			// Drop pieces pretty slowly at level 1.
			drop_timer.Interval = 750; 

			// Adjust level to start_level.
			while (level < start_level)
			{
				// Each level above 1 scales the interval by 75/100 with integer division; start
				// level 3 gives 750, then 562, then 421 milliseconds.
				++level;

				// Adjust timer drop speed.
				drop_timer.Interval = drop_timer.Interval * 75 / 100; // 75%
			}
		}

		/// <summary>
		/// Start a new game.  Clear the field, start the drop timer, generate a new piece.
		/// </summary>
		private void Start()
		{
			// Clear field.
			for (int i = 0; i < 10; ++i)
			{
				for (int j = 0; j < 20; ++j)
				{
					field[i, j] = null;
				}
			}

			game_over = false;
			game_running = true;
			score = 0;
			num_tetris = 0;
			num_triple = 0;
			num_double = 0;
			num_single = 0;

			// Clear stat displays
			tetris_count_label.Text = "0";
			triple_count_label.Text = "0";
			double_count_label.Text = "0";
			single_count_label.Text = "0";
			// level is not reset here; callers set it with SetStartLevel before calling Start.
			level_textBox.Text = level.ToString();
			score_textBox.Text = score.ToString();

			swap_piece = null;
			swap_box_panel.Invalidate(); // invisible.

			// Get next piece, start it up at entrance.
			current_piece = NextPiece();
			// Spawn position, repeated for every new piece: column 3, or column 4 for a 2-wide
			// piece so it covers columns 4 and 5.
			px = 3;
			py = -2; // Move it entirely off the top of the field.
			if (current_piece.Matrix.GetLength(0) == 2) // 2-wide piece, i.e. O piece.
			{
				px = 4; // 1 to the right
			}
			DrawNextPieces(); // Redraw.

			start_button.Hide();
			game_over_button.Hide();
			drop_timer.Start();
			next_pieces_panel.Focus();
			// A fresh count of level time for the first level of this game.
			ElapsedTimeReset();
			ElapsedTimeStart();

			fkeys_label.Hide();
		}

		/// <summary>
		/// Handle starting the game.
		/// </summary>
		private void start_button_Click(object sender, System.EventArgs e)
		{
			SetStartLevel(1);
			Start();
		}

		/// <summary>
		/// Build a 4x4 matrix of bools where true indicates either the wall or an occupied spot
		/// in the field.
		/// </summary>
		/// <param name="x">Left origin.</param>
		/// <param name="y">Top origin.</param>
		/// <returns>4x4 Matrix of bools.</returns>
		private bool[,] CreateComparisonMatrix(int x, int y)
		{
			// Matrix that's always true where the field edge is.
			bool[,] matrix = new bool[4,4];

			// Cells left or right of columns 0-9 or below row 19 count as filled and cells above
			// row 0 as empty, so a piece can move and turn while partly above the field; x = -1
			// makes the matrix's first column all true.
			for (int ii = x; ii < x + 4; ++ii)
			{
				for (int jj = y; jj < y + 4; ++jj)
				{
					if (ii < 0 ||
						ii > 9)
					{
						matrix[ii - x, jj - y] = true;
					}
					else if (jj < 0)
					{
						matrix[ii - x, jj - y] = false;
					}
					else if (jj > 19)
					{
						matrix[ii - x, jj - y] = true;
					}
					else
					{
						matrix[ii - x, jj - y] = (field[ii, jj] != null);
					}
				}
			}
			return matrix;
		}

		/// <summary>
		/// Remove the current piece from the field.  To do this, set all the blocks in the field
		/// under the current piece to null.  It assumes that the current piece came from the
		/// most recent NextPiece call.
		/// </summary>
		private void RemovePieceFromField()
		{
			// Clears only cells where the piece matrix is true and inside the field; this must run
			// before any hit test, or the piece would collide with its own blocks.
			for (int ii = px; ii < (px + current_piece.Matrix.GetLength(0)); ++ii)
			{
				for (int jj = py; jj < (py + current_piece.Matrix.GetLength(1)); ++jj)
				{
					// Ensure we are within the top/left bounds.
					if (ii >= 0 && ii <= 9 &&
						jj >= 0 && jj <= 19 &&
						current_piece.Matrix[ii - px, jj - py])
					{
						field[ii, jj] = null;
					}
				}
			}
		}

		/// <summary>
		/// Put the current piece into the field at its current position.
		/// </summary>
		private void AddPieceToField()
		{
			// Counterpart of RemovePieceFromField: every move is remove, test, change px, py or
			// rotation, then add back.
			for (int ii = px; ii < (px + current_piece.Matrix.GetLength(0)); ++ii)
			{
				for (int jj = py; jj < (py + current_piece.Matrix.GetLength(1)); ++jj)
				{
					// Ensure we are within the top/left bounds.
					if (ii >= 0 && ii <= 9 &&
						jj >= 0 && jj <= 19 &&
						current_piece.Matrix[ii - px, jj - py])
					{
						field[ii, jj] = current_piece.Image;
					}
				}
			}
		}

		/// <summary>
		/// Attempt to move the current piece down a row.  Also put the
		/// piece into its new place in the field.
		/// </summary>
		private void drop_timer_Tick(object sender, System.EventArgs e)
		{
			drop_timer.Stop(); // Just make this thread-safe.
			// Level time stops during the tick so CheckLevel below sees the total so far; counting
			// resumes only where the drop timer is restarted.
			ElapsedTimeStop();
			mutex.WaitOne();

			// The piece is taken out so the test one row lower doesn't hit its own blocks.
			RemovePieceFromField();

			bool[,] matrix = CreateComparisonMatrix(px, py + 1);
			bool hits = current_piece.Hits(matrix);
			if (!hits)
			{
				// Each row fallen under gravity adds 1 to the score.
				++py;
				++score;
			}

			// If the piece has hit, check to see if it is fully in the field.
			for (int ii = px; ii < (px + current_piece.Matrix.GetLength(0)); ++ii)
			{
				// This loop writes the piece back into the field at its possibly new position,
				// taking the place of AddPieceToField here.
				for (int jj = py; jj < (py + current_piece.Matrix.GetLength(1)); ++jj)
				{
					if (ii >= 0 && ii <= 9)
					{
						// Wall or other hit: terminate game if part of old piece is in top of
						// map in the hidden area.
						if (jj < 0)
						{
							// Game over only when the piece could not move and one of its blocks
							// is still above row 0.
							if (hits)
							{
								if (current_piece.Matrix[ii - px, jj - py])
								{
									// Game over condition.
									game_over = true;
									fkeys_label.Show();
								}
							}
						}
						else if (jj <= 19)
						{
							if (current_piece.Matrix[ii - px, jj - py])
							{
								// Still falling, and in the field.
								field[ii, jj] = current_piece.Image;
							}
						}
					}
				}
			}

			// On landing the piece stays in the field as locked blocks.
			if (hits)
			{
				// Make some magic happen:
				eat_pieces.Clear();
				eat_lines.Clear();

				// Check if any lines are complete.
				for (int j = 0; j < field.GetLength(1); ++j)
				{
					bool filled = true;
					for (int i = 0; i < field.GetLength(0); ++i)
					{
						if (field[i, j] == null)
						{
							filled = false;
						}
					}

					if (filled)
					{
						// Delete this line.
						for (int i = 0; i < 10; ++i)
						{
							// Screen position of the cell: 30 pixel cells offset by the hidden
							// field panel's location, the same layout MainForm_Paint uses.
							int x = i * 30 + field_panel.Location.X;
							int y = j * 30 + field_panel.Location.Y;
							// Each removed block becomes an EatPiece that starts at its cell and
							// is given the mouth button's location as its other point.
							eat_pieces.Add(new EatPiece(field[i,j],
								x, y,
								mouth_button.Location.X, mouth_button.Location.Y, 10));
							field[i, j] = null;
						}
						eat_lines.Add(j);
					}
				}

				if (eat_pieces.Count > 0)
				{
					// A cleared row cancels a game over found above, so a piece landing partly
					// above the top still lets the game go on if it completes a row.
					game_over = false;

					// Eat event has presented.  Adjust score.
					if (eat_lines.Count == 1)
					{
						// Bonus by rows cleared at once: 1 gives 200, 2 gives 500, 3 gives 1000,
						// and any other count gives 2000.
						++num_single;
						single_count_label.Text = num_single.ToString();
						score += 200;
					}
					else if (eat_lines.Count == 2)
					{
						++num_double;
						double_count_label.Text = num_double.ToString();
						score += 500;
					}
					else if (eat_lines.Count == 3)
					{
						++num_triple;
						triple_count_label.Text = num_triple.ToString();
						score += 1000;
					}
					else
					{
						++num_tetris;
						tetris_count_label.Text = num_tetris.ToString();
						score += 2000;
					}

					dradetix_pictureBox.BackgroundImage = head_mouth_open_image;
					Invalidate();
					// The drop timer stays stopped; line_eat_timer_Tick restarts it and spawns the
					// next piece once the animation ends.
					line_eat_timer.Start();
				}
				else
				{
					// With no cleared rows the next piece spawns at once, after the level check.
					CheckLevel();
					current_piece = NextPiece();
					px = 3;
					py = -2;

					if (current_piece.Matrix.GetLength(0) == 2) // 2-wide piece, i.e. O piece.
					{
						px = 4; // 1 to the right
					}
					DrawNextPieces(); // Redraw.
				}
			}
			Invalidate();

			// Asks for a name only if the game qualifies, stores and saves it, shows the table,
			// then saves again if the player cleared any records there.
			if (game_over)
			{
				game_running = false;
				game_over_button.Show();

				if (high_scores.IsHighScore(score, level,
					num_single, num_double, num_triple, num_tetris))
				{
					HighScore dlg = new HighScore();
					dlg.ShowDialog();
					high_scores.AddScore(dlg.HighScoreName,
						score, level,
						num_single, num_double, num_triple, num_tetris);
					dlg.Dispose();
					high_scores.Save();
	
					// Show the high_scores dialog box.
					HighScores high_scores_dialog = new HighScores();
					high_scores_dialog.Scores = high_scores;
					high_scores_dialog.ShowDialog();

					// Check to see what records need to be cleared.
					UpdateHighScores(high_scores_dialog);
					high_scores_dialog.Dispose();
				}

				game_over_button.Focus();
			}
			else if (eat_pieces.Count == 0)
			{
				// Dropping resumes only while the game goes on and no eat animation is running.
				drop_timer.Start();
				ElapsedTimeStart();
			}

			mutex.ReleaseMutex();
		}

		/// <summary>
		/// Eat lines.
		/// </summary>
		private void line_eat_timer_Tick(object sender, System.EventArgs e)
		{
			// One animation frame per tick, 250 milliseconds as the designer sets it; the timer
			// restarts at the end unless the animation has finished.
			line_eat_timer.Stop();
			mutex.WaitOne();
			
			bool stop = false;
			foreach (EatPiece ep in eat_pieces)
			{
				// Eat another block.
				if (!ep.Next())
				{
					// The animation ends on the first tick where any EatPiece reports no further
					// step.
					stop = true;
				}
			}

			if (stop)
			{
				dradetix_pictureBox.BackgroundImage = head_image;

				// Now that the blocks have all disappeared, remove the lines
				// and promote the rows above them.
				foreach (int line in eat_lines)
				{
					// Shifts every row above the cleared one down by one and empties row 0.
					// Ascending order matters: removing an upper row never moves the rows below
					// it, so later indices in eat_lines still point at the right rows.
					for (int j = line; j > 0; --j)
					{
						for (int i = 0; i < 10; ++i)
						{
							field[i,j] = field[i,j-1];
						}
					}
					for (int i = 0; i < 10; ++i)
					{
						field[i,0] = null;
					}
				}
				eat_pieces.Clear();
				eat_lines.Clear();

				// Same level check and spawn sequence as in drop_timer_Tick when no rows were
				// cleared.
				CheckLevel();
				current_piece = NextPiece();
				px = 3;
				py = -2;

				if (current_piece.Matrix.GetLength(0) == 2) // 2-wide piece, i.e. O piece.
				{
					px = 4; // 1 to the right
				}
				DrawNextPieces(); // Redraw.

				drop_timer.Start();
				ElapsedTimeStart();
			}

			Invalidate(); // redraw
			if (!stop)
			{
				line_eat_timer.Start();
			}

			mutex.ReleaseMutex();
		}

		/// <summary>
		/// Paint the queued pieces.
		/// </summary>
		private void next_pieces_panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (next_pieces_image != null)
			{
				e.Graphics.DrawImage(next_pieces_image,
					0, 0,
					next_pieces_panel.Width, next_pieces_panel.Height);
   			}
		}

		/// <summary>
		/// Main painting function.
		/// </summary>
		private void MainForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Draw dradetix.
			e.Graphics.DrawImage(dradetix_pictureBox.BackgroundImage,
				dradetix_pictureBox.Location.X, dradetix_pictureBox.Location.Y, 308, 356);

			// y coordinates are increasing as we go down.
			float x;
			float y;
			float width;
			float height;

			// Each cell is 30 by 30 pixels, the same size drop_timer_Tick uses to place the eat
			// animation.
			float piece_width = 30;
			float piece_height = 30;

			// Erase background where pieces used to be.
			SolidBrush background_brush = new SolidBrush(Color.Black);
			// Dark gray outline drawn three times on empty cells, each one pixel further in: the
			// cell at 326, 12 gets 30 by 30 there, 28 by 28 at 327, 13, then 26 by 26 at 328, 14.
			Pen bpen = new Pen(Color.FromArgb(32,32,32), 1);
			for (int i = 0; i < field.GetLength(0); ++i)
			{
				for (int j = 0; j < field.GetLength(1); ++j)
				{
					if (field[i, j] == null)
					{
						e.Graphics.FillRectangle(background_brush,
							i * piece_width + field_panel.Location.X,
							j * piece_height + field_panel.Location.Y,
							piece_width,
							piece_height);
						x = i * piece_width + field_panel.Location.X;
						y = j * piece_height + field_panel.Location.Y;
						width = piece_width;
						height = piece_height;
						for (int k = 0; k < 3; ++k)
						{
							e.Graphics.DrawRectangle(bpen, x, y, width, height);
							++x;
							++y;
							width -= 2;
							height -= 2;
						}
					}
					else
					{
						// Filled cells, the falling piece's included, draw their block image
						// scaled to the cell.
						e.Graphics.DrawImage(field[i, j],
							i * piece_width + field_panel.Location.X,
							j * piece_height + field_panel.Location.Y,
							piece_width,
							piece_height);
					}
				}
			}

			// Display level and score.
			RectangleF rect = level_textBox.Bounds;
			// Level and score are drawn in black over the hidden text boxes' bounds instead of
			// being shown in the boxes.
			Font lcd_font = new Font(Font.FontFamily, 28);
			e.Graphics.DrawString(level.ToString(), lcd_font, background_brush, rect);
			rect = score_textBox.Bounds;
			e.Graphics.DrawString(score.ToString(), lcd_font, background_brush, rect);

			// Animate pieces while eating out the lines
			foreach (EatPiece ep in eat_pieces)
			{
				// Eating blocks are drawn after the grid, so they appear on top at their current
				// animated positions.
				e.Graphics.DrawImage(ep.image, ep.x, ep.y, piece_width, piece_height);
			}

			// The pause text is drawn in white over the game over button's area.
			if (paused)
			{
				background_brush.Dispose();
				background_brush = new SolidBrush(Color.White);
				e.Graphics.DrawString("Paused", lcd_font, background_brush, game_over_button.Bounds);
			}
			lcd_font.Dispose();
			background_brush.Dispose();
			bpen.Dispose();
		}

		/// <summary>
		/// Handle processing key strokes, for piece control.
		/// </summary>
		protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
		{
			// Takes the same mutex as the timer handlers and releases it before the base call,
			// which runs for every key.
			mutex.WaitOne();

			// Piece keys apply only while a game runs and no eat animation is in progress;
			// otherwise the second switch handles the menu keys.
			if (game_running &&
				current_piece != null &&
				eat_pieces.Count == 0)
			{
				// While paused only P, to resume, is taken.
				switch (paused && keyData != Keys.P ? Keys.None : keyData)
				{
				case Keys.A:
				case Keys.Left:
				{
					// Remove, test, then add back: the piece always returns to the field, moved or
					// not.
					RemovePieceFromField();

					bool[,] matrix = CreateComparisonMatrix(px - 1, py);
					if (!current_piece.Hits(matrix))
					{
						// Stopping and restarting the drop timer gives the piece a full interval
						// after each successful move.
						drop_timer.Stop();
						Invalidate();
						--px;
						AddPieceToField();
						drop_timer.Start();
					}
					else
					{
						AddPieceToField();
					}
				}
					break;
				case Keys.D:
				case Keys.Right:
				{
					RemovePieceFromField();

					bool[,] matrix = CreateComparisonMatrix(px + 1, py);
					if (!current_piece.Hits(matrix))
					{
						drop_timer.Stop();
						Invalidate();
						++px;
						AddPieceToField();
						drop_timer.Start();
					}
					else
					{
						AddPieceToField();
					}
				}
					break;
				case Keys.W:
				case Keys.E:
				case Keys.Up:
				{
					RemovePieceFromField();

					bool[,] matrix = CreateComparisonMatrix(px, py);
					// CanRotateRight is given the surroundings at the current position, with the
					// piece already removed.
					if (current_piece.CanRotateRight(matrix))
					{
						drop_timer.Stop();
						Invalidate();
						current_piece.RotateRight();
						AddPieceToField();
						drop_timer.Start();
					}
					else
					{
						AddPieceToField();
					}
				}
					break;
				case Keys.S:
				case Keys.Down:
				{
					// Hard drop slides the piece down until the next row would hit, scoring 1 per
					// row, but doesn't lock it; the next drop tick finds the hit and locks it.
					drop_timer.Stop();
					RemovePieceFromField();
					while (true)
					{
						bool[,] matrix = CreateComparisonMatrix(px, py + 1);
						if (current_piece.Hits(matrix))
						{
							break; // from the while loop.
						}
						else
						{
							++py;
							++score;
						}
					}
					Invalidate();
					AddPieceToField();
					drop_timer.Start();
				}
					break;
				case Keys.Q:
				{
					RemovePieceFromField();

					bool[,] matrix = CreateComparisonMatrix(px, py);
					if (current_piece.CanRotateLeft(matrix))
					{
						drop_timer.Stop();
						Invalidate();
						current_piece.RotateLeft();
						AddPieceToField();
						drop_timer.Start();
					}
					else
					{
						AddPieceToField();
					}
				}
					break;
				case Keys.NumPad0:
				case Keys.Space:
				{
					// The first swap of a game stores the piece and brings in the next queued
					// piece at the spawn position.
					if (swap_piece == null)
					{
						// Take this piece out and put it in the swap box.
						drop_timer.Stop();
						RemovePieceFromField();
						swap_piece = current_piece;
						current_piece = NextPiece();
						px = 3;
						py = -2; // Move it entirely off the top of the field.
						if (current_piece.Matrix.GetLength(0) == 2) // 2-wide piece, i.e. O piece.
						{
							px = 4; // 1 to the right
						}
						DrawNextPieces(); // Redraw.
						DrawSwapBox();
						AddPieceToField();
						drop_timer.Start();
					}
					else
					{
						// There's a piece in the swap box.  If it fits, swap it with
						// the current piece where it is.
						RemovePieceFromField();
						
						bool[,] matrix = CreateComparisonMatrix(px, py);
						// Later swaps exchange the two pieces in place, keeping px and py, only if
						// the stored piece fits there; otherwise the current piece is put back.
						if (!swap_piece.Hits(matrix))
						{
							drop_timer.Stop();
							Invalidate();
							Piece tmp_piece = current_piece;
							current_piece = swap_piece;
							swap_piece = tmp_piece;
							AddPieceToField();
							DrawSwapBox();
							drop_timer.Start();
						}
						else
						{
							AddPieceToField();
						}
					}
				}
					break;
				case Keys.P:
                    // P toggles pause; Pause stops both the drop timer and the count of level
                    // time.
                    if (paused)
					{
						Resume();
					}
					else
					{
						Pause();
					}
					break;
				}
			}
			else
			{
				// Menu keys, taken whenever the piece keys above are not.
				switch (keyData)
				{
				case Keys.F1:
					Help helpDlg = new Help();
					helpDlg.ShowDialog();
					helpDlg.Dispose();
					break;

				case Keys.F2:
					CustomEatImage customDlg = new CustomEatImage();
					customDlg.SetImage1(head_image);
					customDlg.SetImage2(head_mouth_open_image);
					// The dialog works with the mouth offset relative to the head picture box;
					// Save stores that offset and TryReadCustomImageData turns it back into a form
					// position.
					customDlg.StarburstX = mouth_button.Location.X - dradetix_pictureBox.Location.X;
					customDlg.StarburstY = mouth_button.Location.Y - dradetix_pictureBox.Location.Y;
					if (customDlg.ShowDialog() == DialogResult.OK)
					{
					    CustomImageData.Save(customDlg.Image1, customDlg.Image2,
					      customDlg.StarburstX, customDlg.StarburstY);
					    TryReadCustomImageData();
						Invalidate();
					}
					customDlg.Dispose();
					break;

				case Keys.F3:
					HighScores dlg = new HighScores();
					dlg.Scores = high_scores;
					dlg.ShowDialog();

					// Check to see what records need to be cleared.
					UpdateHighScores(dlg);
					dlg.Dispose();

					break;

				// S and the digit keys start a game at level 1 to 9.
				case Keys.S:
					SetStartLevel(1);
					Start();
					break;

				case Keys.NumPad1:
				case Keys.D1:
					SetStartLevel(1);
					Start();
					break;

				case Keys.NumPad2:
				case Keys.D2:
					SetStartLevel(2);
					Start();
					break;

				case Keys.NumPad3:
				case Keys.D3:
					SetStartLevel(3);
					Start();
					break;

				case Keys.NumPad4:
				case Keys.D4:
					SetStartLevel(4);
					Start();
					break;

				case Keys.NumPad5:
				case Keys.D5:
					SetStartLevel(5);
					Start();
					break;

				case Keys.NumPad6:
				case Keys.D6:
					SetStartLevel(6);
					Start();
					break;

				case Keys.NumPad7:
				case Keys.D7:
					SetStartLevel(7);
					Start();
					break;

				case Keys.NumPad8:
				case Keys.D8:
					SetStartLevel(8);
					Start();
					break;

				case Keys.NumPad9:
				case Keys.D9:
					SetStartLevel(9);
					Start();
					break;

				case Keys.Multiply:
					break;
				case Keys.Add:
					break;
				case Keys.Separator:
					break;
				case Keys.Subtract:
					break;
				case Keys.Decimal:
					break;
				case Keys.Divide:
					break;
				}
			}

			mutex.ReleaseMutex();

			return base.ProcessDialogKey(keyData);
		}

		/// <summary>
		/// Hide other guys.
		/// </summary>
		private void game_over_button_Click(object sender, System.EventArgs e)
		{
			game_over_button.Hide();
			start_button.Show();
			start_button.Focus();
		}

		/// <summary>
		/// Check to see if the next level is reached.  Each level lasts
		/// for a fixed period of playing time; once it has passed, the
		/// level goes up and pieces drop faster.
		/// </summary>
		private void CheckLevel()
		{
			// Give them 1 minute to play each level.
			if (ElapsedTime.Minutes > 0)
			{
				// Minutes > 0 means at least one minute was counted since the last reset; ticks,
				// eat animations and pauses are not counted. The level then rises by one, the
				// interval shrinks as in SetStartLevel, and counting restarts.
				++level;
				drop_timer.Interval = drop_timer.Interval * 75 / 100; // 75%
				ElapsedTimeReset();
				ElapsedTimeStart();
			}
		}

		/// <summary>
		/// Draw the swap piece to an image buffer that can
		/// be drawn to the swap_box_panel paint function.
		/// </summary>
		private void DrawSwapBox()
		{
			// Does nothing while the box is empty; the panel's Paint handler also skips drawing
			// when swap_piece is null.
			if (swap_piece != null)
			{
				Graphics g = Graphics.FromImage(swap_box_image);
				g.Clear(BackColor);

				// Draws the whole piece matrix in its current rotation, unlike the two-row
				// preview.
				for (int i = 0; i < swap_piece.Matrix.GetLength(0); ++i)
				{
					for (int j = 0; j < swap_piece.Matrix.GetLength(1); ++j)
					{
						if (swap_piece.Matrix[i,j])
						{
							g.DrawImage(swap_piece.Image,
								i * swap_piece.Image.Width, 
								j * swap_piece.Image.Height, 
								swap_piece.Image.Width, 
								swap_piece.Image.Height);
						}
					}
				}
				g.Dispose();
				swap_box_panel.Invalidate();
			}
		}

		/// <summary>
		/// Paint the swap piece..
		/// </summary>
		private void swap_box_panel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (swap_piece != null && swap_box_image != null)
			{
				e.Graphics.DrawImage(swap_box_image,
					0, 0,
					swap_box_panel.Width, swap_box_panel.Height);
			}
		}

		/// <summary>
		/// Pause the game and elapsed clock.
		/// </summary>
		private void Pause()
		{
			drop_timer.Stop();
			ElapsedTimeStop();
			paused = true;
			Invalidate();
		}

		/// <summary>
		/// Resume the game and elapsed clock.
		/// </summary>
		private void Resume()
		{
			paused = false;
			Invalidate();
			ElapsedTimeStart();
			drop_timer.Start();
		}

		/// <summary>
		/// Check to see what records need to be cleared.
		/// </summary>
		private void UpdateHighScores(HighScores dlg)
		{
			// Each flag set in the dialog zeroes that record and its name, and the file is saved
			// only if at least one was set.
			bool changed = false;
			if (dlg.LevelCleared)
			{
				high_scores.HighestLevel = 0;
				high_scores.HighestLevelUser = "";
				changed = true;
			}
			if (dlg.SinglesCleared)
			{
				high_scores.MaxSingles = 0;
				high_scores.MaxSinglesUser = "";
				changed = true;
			}
			if (dlg.DoublesCleared)
			{
				high_scores.MaxDoubles = 0;
				high_scores.MaxDoublesUser = "";
				changed = true;
			}
			if (dlg.TriplesCleared)
			{
				high_scores.MaxTriples = 0;
				high_scores.MaxTriplesUser = "";
				changed = true;
			}
			if (dlg.TetrisesCleared)
			{
				high_scores.MaxTetrises = 0;
				high_scores.MaxTetrisesUser = "";
				changed = true;
			}
			if (dlg.ScoresCleared)
			{
				high_scores.ClearHighScores();
				changed = true;
			}
			if (changed)
			{
				high_scores.Save();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.field_panel = new System.Windows.Forms.Panel();
			this.start_button = new System.Windows.Forms.Button();
			this.level_label = new System.Windows.Forms.Label();
			this.score_label = new System.Windows.Forms.Label();
			this.score_textBox = new System.Windows.Forms.TextBox();
			this.next_pieces_panel = new System.Windows.Forms.Panel();
			this.dradetix_pictureBox = new System.Windows.Forms.PictureBox();
			this.drop_timer = new System.Windows.Forms.Timer(this.components);
			this.line_eat_timer = new System.Windows.Forms.Timer(this.components);
			this.level_textBox = new System.Windows.Forms.TextBox();
			this.game_over_button = new System.Windows.Forms.Button();
			this.benface_imageList = new System.Windows.Forms.ImageList(this.components);
			this.mouth_button = new System.Windows.Forms.Button();
			this.tetris_label = new System.Windows.Forms.Label();
			this.triple_label = new System.Windows.Forms.Label();
			this.double_label = new System.Windows.Forms.Label();
			this.single_label = new System.Windows.Forms.Label();
			this.tetris_count_label = new System.Windows.Forms.Label();
			this.triple_count_label = new System.Windows.Forms.Label();
			this.double_count_label = new System.Windows.Forms.Label();
			this.single_count_label = new System.Windows.Forms.Label();
			this.swap_box_panel = new System.Windows.Forms.Panel();
			this.swap_label = new System.Windows.Forms.Label();
			this.fkeys_label = new System.Windows.Forms.Label();
			this.level_time_textBox = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.dradetix_pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// field_panel
			// 
			this.field_panel.Location = new System.Drawing.Point(326, 12);
			this.field_panel.Name = "field_panel";
			this.field_panel.Size = new System.Drawing.Size(300, 249);
			this.field_panel.TabIndex = 0;
			this.field_panel.Visible = false;
			// 
			// start_button
			// 
			this.start_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.start_button.Location = new System.Drawing.Point(420, 362);
			this.start_button.Name = "start_button";
			this.start_button.Size = new System.Drawing.Size(119, 63);
			this.start_button.TabIndex = 0;
			this.start_button.Text = "Start";
			this.start_button.UseVisualStyleBackColor = true;
			this.start_button.Click += new System.EventHandler(this.start_button_Click);
			// 
			// level_label
			// 
			this.level_label.AutoSize = true;
			this.level_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.level_label.Location = new System.Drawing.Point(12, 66);
			this.level_label.Name = "level_label";
			this.level_label.Size = new System.Drawing.Size(118, 42);
			this.level_label.TabIndex = 1;
			this.level_label.Text = "Level:";
			// 
			// score_label
			// 
			this.score_label.AutoSize = true;
			this.score_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.score_label.Location = new System.Drawing.Point(12, 121);
			this.score_label.Name = "score_label";
			this.score_label.Size = new System.Drawing.Size(126, 42);
			this.score_label.TabIndex = 2;
			this.score_label.Text = "Score:";
			// 
			// score_textBox
			// 
			this.score_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.score_textBox.Location = new System.Drawing.Point(136, 121);
			this.score_textBox.Name = "score_textBox";
			this.score_textBox.ReadOnly = true;
			this.score_textBox.Size = new System.Drawing.Size(184, 49);
			this.score_textBox.TabIndex = 4;
			this.score_textBox.TabStop = false;
			this.score_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.score_textBox.Visible = false;
			// 
			// next_pieces_panel
			// 
			this.next_pieces_panel.Location = new System.Drawing.Point(12, 12);
			this.next_pieces_panel.Name = "next_pieces_panel";
			this.next_pieces_panel.Size = new System.Drawing.Size(308, 45);
			this.next_pieces_panel.TabIndex = 5;
			this.next_pieces_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.next_pieces_panel_Paint);
			// 
			// dradetix_pictureBox
			// 
			this.dradetix_pictureBox.BackgroundImage = global::ElriLix.Properties.Resources.benhead;
			this.dradetix_pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.dradetix_pictureBox.InitialImage = null;
			this.dradetix_pictureBox.Location = new System.Drawing.Point(12, 256);
			this.dradetix_pictureBox.Name = "dradetix_pictureBox";
			this.dradetix_pictureBox.Size = new System.Drawing.Size(308, 356);
			this.dradetix_pictureBox.TabIndex = 6;
			this.dradetix_pictureBox.TabStop = false;
			this.dradetix_pictureBox.Visible = false;
			// 
			// drop_timer
			// 
			this.drop_timer.Interval = 750;
			this.drop_timer.Tick += new System.EventHandler(this.drop_timer_Tick);
			// 
			// line_eat_timer
			// 
			this.line_eat_timer.Interval = 250;
			this.line_eat_timer.Tick += new System.EventHandler(this.line_eat_timer_Tick);
			// 
			// level_textBox
			// 
			this.level_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.level_textBox.Location = new System.Drawing.Point(136, 66);
			this.level_textBox.Name = "level_textBox";
			this.level_textBox.ReadOnly = true;
			this.level_textBox.Size = new System.Drawing.Size(184, 49);
			this.level_textBox.TabIndex = 3;
			this.level_textBox.TabStop = false;
			this.level_textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.level_textBox.Visible = false;
			// 
			// game_over_button
			// 
			this.game_over_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.game_over_button.ForeColor = System.Drawing.Color.Red;
			this.game_over_button.Location = new System.Drawing.Point(368, 362);
			this.game_over_button.Name = "game_over_button";
			this.game_over_button.Size = new System.Drawing.Size(230, 65);
			this.game_over_button.TabIndex = 1;
			this.game_over_button.Text = "Game Over";
			this.game_over_button.UseVisualStyleBackColor = true;
			this.game_over_button.Visible = false;
			this.game_over_button.Click += new System.EventHandler(this.game_over_button_Click);
			// 
			// benface_imageList
			// 
			this.benface_imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("benface_imageList.ImageStream")));
			this.benface_imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.benface_imageList.Images.SetKeyName(0, "benhead.jpg");
			this.benface_imageList.Images.SetKeyName(1, "benheadopen.jpg");
			// 
			// mouth_button
			// 
			this.mouth_button.Location = new System.Drawing.Point(170, 526);
			this.mouth_button.Name = "mouth_button";
			this.mouth_button.Size = new System.Drawing.Size(24, 20);
			this.mouth_button.TabIndex = 7;
			this.mouth_button.UseVisualStyleBackColor = true;
			this.mouth_button.Visible = false;
			// 
			// tetris_label
			// 
			this.tetris_label.AutoSize = true;
			this.tetris_label.Location = new System.Drawing.Point(16, 173);
			this.tetris_label.Name = "tetris_label";
			this.tetris_label.Size = new System.Drawing.Size(36, 13);
			this.tetris_label.TabIndex = 8;
			this.tetris_label.Text = "Tetris:";
			// 
			// triple_label
			// 
			this.triple_label.AutoSize = true;
			this.triple_label.Location = new System.Drawing.Point(16, 186);
			this.triple_label.Name = "triple_label";
			this.triple_label.Size = new System.Drawing.Size(36, 13);
			this.triple_label.TabIndex = 9;
			this.triple_label.Text = "Triple:";
			// 
			// double_label
			// 
			this.double_label.AutoSize = true;
			this.double_label.Location = new System.Drawing.Point(16, 199);
			this.double_label.Name = "double_label";
			this.double_label.Size = new System.Drawing.Size(44, 13);
			this.double_label.TabIndex = 10;
			this.double_label.Text = "Double:";
			// 
			// single_label
			// 
			this.single_label.AutoSize = true;
			this.single_label.Location = new System.Drawing.Point(16, 212);
			this.single_label.Name = "single_label";
			this.single_label.Size = new System.Drawing.Size(39, 13);
			this.single_label.TabIndex = 11;
			this.single_label.Text = "Single:";
			// 
			// tetris_count_label
			// 
			this.tetris_count_label.AutoSize = true;
			this.tetris_count_label.Location = new System.Drawing.Point(58, 173);
			this.tetris_count_label.Name = "tetris_count_label";
			this.tetris_count_label.Size = new System.Drawing.Size(13, 13);
			this.tetris_count_label.TabIndex = 12;
			this.tetris_count_label.Text = "0";
			// 
			// triple_count_label
			// 
			this.triple_count_label.AutoSize = true;
			this.triple_count_label.Location = new System.Drawing.Point(58, 186);
			this.triple_count_label.Name = "triple_count_label";
			this.triple_count_label.Size = new System.Drawing.Size(13, 13);
			this.triple_count_label.TabIndex = 13;
			this.triple_count_label.Text = "0";
			// 
			// double_count_label
			// 
			this.double_count_label.AutoSize = true;
			this.double_count_label.Location = new System.Drawing.Point(58, 199);
			this.double_count_label.Name = "double_count_label";
			this.double_count_label.Size = new System.Drawing.Size(13, 13);
			this.double_count_label.TabIndex = 14;
			this.double_count_label.Text = "0";
			// 
			// single_count_label
			// 
			this.single_count_label.AutoSize = true;
			this.single_count_label.Location = new System.Drawing.Point(58, 212);
			this.single_count_label.Name = "single_count_label";
			this.single_count_label.Size = new System.Drawing.Size(13, 13);
			this.single_count_label.TabIndex = 15;
			this.single_count_label.Text = "0";
			// 
			// swap_box_panel
			// 
			this.swap_box_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.swap_box_panel.Location = new System.Drawing.Point(240, 177);
			this.swap_box_panel.Name = "swap_box_panel";
			this.swap_box_panel.Size = new System.Drawing.Size(80, 80);
			this.swap_box_panel.TabIndex = 6;
			this.swap_box_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.swap_box_panel_Paint);
			// 
			// swap_label
			// 
			this.swap_label.AutoSize = true;
			this.swap_label.Location = new System.Drawing.Point(268, 158);
			this.swap_label.Name = "swap_label";
			this.swap_label.Size = new System.Drawing.Size(55, 13);
			this.swap_label.TabIndex = 16;
			this.swap_label.Text = "Swap Box";
			// 
			// fkeys_label
			// 
			this.fkeys_label.AutoSize = true;
			this.fkeys_label.Location = new System.Drawing.Point(15, 242);
			this.fkeys_label.Name = "fkeys_label";
			this.fkeys_label.Size = new System.Drawing.Size(217, 13);
			this.fkeys_label.TabIndex = 17;
			this.fkeys_label.Text = "F1: Help  F2: Custom image  F3: High scores";
			// 
			// level_time_textBox
			// 
			this.level_time_textBox.Location = new System.Drawing.Point(134, 173);
			this.level_time_textBox.Name = "level_time_textBox";
			this.level_time_textBox.ReadOnly = true;
			this.level_time_textBox.Size = new System.Drawing.Size(72, 20);
			this.level_time_textBox.TabIndex = 19;
			this.level_time_textBox.Visible = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(638, 624);
			this.Controls.Add(this.level_time_textBox);
			this.Controls.Add(this.fkeys_label);
			this.Controls.Add(this.swap_label);
			this.Controls.Add(this.swap_box_panel);
			this.Controls.Add(this.single_count_label);
			this.Controls.Add(this.double_count_label);
			this.Controls.Add(this.triple_count_label);
			this.Controls.Add(this.tetris_count_label);
			this.Controls.Add(this.single_label);
			this.Controls.Add(this.double_label);
			this.Controls.Add(this.triple_label);
			this.Controls.Add(this.tetris_label);
			this.Controls.Add(this.mouth_button);
			this.Controls.Add(this.start_button);
			this.Controls.Add(this.field_panel);
			this.Controls.Add(this.dradetix_pictureBox);
			this.Controls.Add(this.next_pieces_panel);
			this.Controls.Add(this.score_textBox);
			this.Controls.Add(this.level_textBox);
			this.Controls.Add(this.score_label);
			this.Controls.Add(this.level_label);
			this.Controls.Add(this.game_over_button);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Batman Tetris";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
			((System.ComponentModel.ISupportInitialize)(this.dradetix_pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
