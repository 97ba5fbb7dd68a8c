/*
 * Plays the main window through keys and direct timer ticks. The current piece and its column are
 * set beforehand so that each position can be predicted. Covers speed per level, moves, turns,
 * pause, wall and floor stops, line eating with its sprites, the timed level rise and the swap
 * box.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ElriLix.Tests
{
	public class PlayTests
	{
		[Fact]
		public void StartByKeyThenFallMoveRotateAndPause()
		{
			using (Game game = Game.New())
			{
				game.Key(Keys.D3);
				Assert.True(game.Get<bool>("game_running"));
				Assert.Equal(3, game.Get<int>("level"));
				Timer drop_timer = game.Get<Timer>("drop_timer");
				// Level 3 starts with a 421 ms drop interval; level 2 uses 562, as checked further
				// down.
				Assert.Equal(421, drop_timer.Interval);

				game.Set("current_piece", new TPiece());
				game.Set("px", 3);
				game.Tick("drop_timer_Tick");
				// One tick brings the piece to py -1, so only the T's second matrix row is in the
				// field. That row fills field row 0 at columns 3 to 5.
				Assert.Equal(-1, game.Get<int>("py"));
				Assert.Equal(1, game.Get<int>("score"));
				Assert.NotNull(game.Field[4, 0]);

				game.Key(Keys.Left);
				Assert.Equal(2, game.Get<int>("px"));
				Assert.NotNull(game.Field[3, 0]);
				Assert.Null(game.Field[5, 0]);
				game.Key(Keys.D);
				Assert.Equal(3, game.Get<int>("px"));

				bool[,] before = (bool[,])game.Current.Matrix.Clone();
				game.Key(Keys.Up);
				Assert.NotEqual(before, game.Current.Matrix);
				game.Key(Keys.Q);
				Assert.Equal(before, game.Current.Matrix);

				game.Key(Keys.P);
				Assert.False(drop_timer.Enabled);
				// While paused the moves are ignored and the piece stays still.
				game.Key(Keys.Left);
				Assert.False(drop_timer.Enabled);
				Assert.Equal(3, game.Get<int>("px"));
				game.Key(Keys.P);
				Assert.True(drop_timer.Enabled);
			}
		}

		[Fact]
		public void PieceStopsAtBothWallsAndOnFilledCells()
		{
			using (Game game = Game.New())
			{
				game.Key(Keys.S);
				game.Set("current_piece", new OPiece());
				game.Tick("drop_timer_Tick");

				for (int i = 0; i < 10; ++i)
				{
					game.Key(Keys.Right);
				}
				// The O is two columns wide, so in the ten-column field it stops at px 8 on the
				// right and at 0 on the left.
				Assert.Equal(8, game.Get<int>("px"));
				for (int i = 0; i < 10; ++i)
				{
					game.Key(Keys.A);
				}
				Assert.Equal(0, game.Get<int>("px"));

				game.Field[1, 10] = new Bitmap(30, 30);
				game.Key(Keys.Down);
				// The drop stops with the O's lower row, row 9, just above the block in row 10.
				Assert.Equal(8, game.Get<int>("py"));
				Assert.NotNull(game.Field[1, 9]);
			}
		}

		[Fact]
		public void FullRowIsEatenScoredAndTheRowsAboveDrop()
		{
			using (Game game = Game.New())
			{
				game.Key(Keys.D1);
				game.Set("current_piece", new IPiece());
				game.Set("px", 3);
				Image block = new Bitmap(30, 30);
				for (int i = 0; i < 10; ++i)
				{
					if (i < 3 || i > 6)
					{
						game.Field[i, 19] = block;
					}
				}
				game.Field[0, 18] = block;

				game.Key(Keys.Down);
				int score = game.Get<int>("score");
				game.Tick("drop_timer_Tick");

				// Only the tick's locking is measured here: one line at level 1 adds 200.
				Assert.Equal(score + 200, game.Get<int>("score"));
				Assert.Equal("1", game.Get<Label>("single_count_label").Text);
				Assert.Equal(10, game.Get<ArrayList>("eat_pieces").Count);
				Assert.Null(game.Field[9, 19]);
				// Each block flies from its cell to the mouth.
				EatPiece sprite = (EatPiece)game.Get<ArrayList>("eat_pieces")[0];
				Point cell = game.Get<Panel>("field_panel").Location;
				// The first sprite starts on the cell at column 0, row 19, with 30 pixels per
				// cell.
				Assert.Equal(new Point(cell.X, cell.Y + 19 * 30), new Point(sprite.x, sprite.y));

				for (int i = 0; i < 10; ++i)
				{
					game.Tick("line_eat_timer_Tick");
				}
				Assert.Empty(game.Get<ArrayList>("eat_pieces"));
				Assert.Equal(game.Get<Button>("mouth_button").Location, new Point(sprite.x, sprite.y));
				// Once the sprites arrive, the row above drops into row 19 and the drop timer runs
				// again.
				Assert.Same(block, game.Field[0, 19]);
				Assert.Null(game.Field[0, 18]);
				Assert.True(game.Get<Timer>("drop_timer").Enabled);
			}
		}

		[Fact]
		public void LevelRisesAtTheFirstSpawnAfterAMinute()
		{
			using (Game game = Game.New())
			{
				game.Key(Keys.D1);
				game.Set("elapsed_level_time", TimeSpan.FromSeconds(61));
				game.Key(Keys.Down);
				// Down lands the piece, then the tick locks it and spawns the next piece, which is
				// when the level check runs.
				game.Tick("drop_timer_Tick");

				Assert.Equal(2, game.Get<int>("level"));
				Assert.Equal(562, game.Get<Timer>("drop_timer").Interval);
			}
		}

		[Fact]
		public void SwapBoxFirstHoldsThenExchanges()
		{
			using (Game game = Game.New())
			{
				game.Key(Keys.D1);
				game.Tick("drop_timer_Tick");
				Piece first = game.Current;
				Piece next = (Piece)game.Get<Queue>("piece_queue").Peek();

				// With the box empty, swapping stores the current piece and takes the next one
				// from the queue.
				game.Key(Keys.Space);
				Assert.Same(first, game.Get<Piece>("swap_piece"));
				Assert.Same(next, game.Current);

				game.Tick("drop_timer_Tick");
				game.Key(Keys.NumPad0);
				Assert.Same(first, game.Current);
				Assert.Same(next, game.Get<Piece>("swap_piece"));
			}
		}
	}
}
