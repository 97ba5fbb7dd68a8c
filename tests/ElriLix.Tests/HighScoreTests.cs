/*
 * Ends a game to check the name and table dialogs and the saved file. Then drives HighScoresData
 * directly: a full ten-entry table replaces its lowest score only for a strictly higher one,
 * records are kept apart from the table, and a saved table reads back highest first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ElriLix.Tests
{
	public class HighScoreTests
	{
		[Fact]
		public void GameOverAsksTheNameSavesShowsTheTableAndSavesAClear()
		{
			using (Game game = Game.New())
			{
				game.Key(Keys.D1);
				// Every cell but column 0 is filled: no row is full and the next piece cannot enter.
				Image block = new Bitmap(30, 30);
				for (int i = 1; i < 10; ++i)
				{
					for (int j = 0; j < 20; ++j)
					{
						game.Field[i, j] = block;
					}
				}
				string listed = null;
				// Two modal dialogs open in turn during the tick: the name prompt, then the table,
				// whose clear button is pressed before it closes.
				Game.Answer(
					dialog => Game.Control<TextBox>(dialog, "name_textBox").Text = "Ann",
					dialog =>
					{
						listed = (string)Game.Control<ListBox>(dialog, "high_score_listBox").Items[0];
						Game.Call(dialog, typeof(HighScores), "clear_highest_level_button_Click", null, EventArgs.Empty);
					});
				game.Tick("drop_timer_Tick");

				Assert.False(game.Get<bool>("game_running"));
				// A game ended on its first spawn scores 0, so the table line reads "0 Ann".
				Assert.Equal("0 Ann", listed);
				HighScoresData saved = new HighScoresData();
				saved.Read();
				Assert.Single(saved.Scores);
				Assert.Equal("Ann", ((HighScoresData.HighScore)saved.Scores[0]).Name);
				Assert.Equal(1, ((HighScoresData.HighScore)saved.Scores[0]).LevelReached);
				// The clear button reset the highest-level record, and that reset reached the
				// file.
				Assert.Equal(0, saved.HighestLevel);
				Assert.Equal("", saved.HighestLevelUser);
			}
		}

		/// <summary>
		/// Scores 100 to 1000, one per entry, all at level 1 with no lines, so p1 holds the lowest.
		/// </summary>
		private static HighScoresData FullTable()
		{
			HighScoresData data = new HighScoresData();
			for (int i = 1; i <= 10; ++i)
			{
				data.AddScore("p" + i, i * 100, 1, 0, 0, 0, 0);
			}
			return data;
		}

		[Fact]
		public void FullTableReplacesOnlyItsLowestAndOnlyForAHigherScore()
		{
			HighScoresData data = FullTable();
			// Equalling the lowest score of a full table is not enough.
			Assert.False(data.IsHighScore(100, 1, 0, 0, 0, 0));
			data.AddScore("tie", 100, 1, 0, 0, 0, 0);
			Assert.DoesNotContain(data.GetHighScores(), s => s.name == "tie");

			Assert.True(data.IsHighScore(150, 1, 0, 0, 0, 0));
			data.AddScore("new", 150, 1, 0, 0, 0, 0);
			Score[] scores = data.GetHighScores();
			Assert.Equal(10, scores.Length);
			// Listed highest first, so the new 150 sits last, and p1, the 100 it pushed out, is
			// gone.
			Assert.Equal("new", scores[9].name);
			Assert.DoesNotContain(scores, s => s.name == "p1");
		}

		[Fact]
		public void RecordsUpdateEvenWhenTheScoreStaysOut()
		{
			HighScoresData data = FullTable();
			// A score of 10 would not enter the table, but level 5 and four tetrises beat the
			// records, so it still counts.
			Assert.True(data.IsHighScore(10, 5, 0, 0, 0, 4));
			data.AddScore("rec", 10, 5, 0, 0, 0, 4);

			Assert.Equal(10, data.Scores.Count);
			Assert.DoesNotContain(data.GetHighScores(), s => s.name == "rec");
			Assert.Equal(5, data.HighestLevel);
			Assert.Equal("rec", data.MaxTetrisesUser);
			Assert.Equal("", data.MaxSinglesUser);
		}

		[Fact]
		public void ReadDropsEmptySlotsAndTheTableIsListedHighestFirst()
		{
			HighScoresData data = new HighScoresData();
			data.AddScore("b", 200, 2, 1, 0, 0, 0);
			data.AddScore("c", 300, 3, 0, 0, 0, 0);
			data.AddScore("a", 100, 1, 0, 0, 0, 0);
			data.Save();

			HighScoresData saved = new HighScoresData();
			saved.Read();
			Assert.Equal(3, saved.Scores.Count);
			Assert.Equal(1, saved.MaxSingles);
			Assert.Equal("b", saved.MaxSinglesUser);
			Score[] scores = saved.GetHighScores();
			Assert.Equal(new[] { 300, 200, 100 }, Array.ConvertAll(scores, s => s.score));
			Assert.Equal(new[] { "c", "b", "a" }, Array.ConvertAll(scores, s => s.name));
		}
	}
}
