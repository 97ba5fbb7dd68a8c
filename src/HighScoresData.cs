/*
 * Keeps a table of up to ten scores plus per-category records (highest level and most singles,
 * doubles, triples and tetrises, each with the name that set it) and stores them in a binary file.
 * IsHighScore decides whether a finished game qualifies, either for the table or for any record.
 * AddScore then inserts it, replacing the lowest entry once the table is full, and raises any
 * records it beats. Save writes ten table slots followed by the records, padding empty slots with
 * zeros, and Read parses the same layout and drops the padded slots.
 */
using System;
using System.Collections;
using System.IO;

namespace ElriLix
{
	/// <summary>
	/// Summary description for HighScoresData.
	/// </summary>
	public class HighScoresData
	{
		public HighScoresData()
		{
			Clear();
		}

		public ArrayList Scores;

		// Record highs.
		public int HighestLevel;
		public string HighestLevelUser;
		public int MaxSingles;
		public int MaxDoubles;
		public int MaxTriples;
		public int MaxTetrises;
		public string MaxSinglesUser;
		public string MaxDoublesUser;
		public string MaxTriplesUser;
		public string MaxTetrisesUser;

		public void Clear()
		{
			// Clear scores.
			ClearHighScores();

			// Clear highs
			HighestLevel = 0;
			HighestLevelUser = "";
			MaxSingles = 0;
			MaxDoubles = 0;
			MaxTriples = 0;
			MaxTetrises = 0;
			MaxSinglesUser = "";
			MaxDoublesUser = "";
			MaxTriplesUser = "";
			MaxTetrisesUser = "";
		}

		public void ClearHighScores()
		{
			Scores = new ArrayList();
		}
		
		/// <summary>
		/// Determine whether this is a high score based on score.
		/// </summary>
		public bool IsHighScore(int score, int level, int num_single, int num_double,
			int num_triple, int num_tetris)
		{
			// Check score
			if (Scores.Count < 10)
			{
				// Any game qualifies while fewer than ten entries are stored, even one scoring
				// zero.
				return true;
			}

			int min = Int32.MaxValue;
			foreach (HighScore high_score in Scores)
			{
				if (high_score.Score < min)
				{
					min = high_score.Score;
				}
			}
			// Strictly greater: with a lowest stored score of 150, a score of 150 falls through to
			// the record checks.
			if (score > min)
			{
				return true;
			}

			// Check level and stats.
			if (level > HighestLevel ||
				num_single > MaxSingles ||
				num_double > MaxDoubles ||
				num_triple > MaxTriples ||
				num_tetris > MaxTetrises)
			{
				return true;
			}

			// A game can also qualify by beating a record alone; AddScore then updates the record
			// even if the table stays unchanged.
			return false;
		}

		public void AddScore(string name, int score, int level,
			int num_single, int num_double, int num_triple, int num_tetris)
		{
			HighScore high_score = new HighScore();
			high_score.LevelReached = level;
			high_score.NumSingles = num_single;
			high_score.NumDoubles = num_double;
			high_score.NumTriples = num_triple;
			high_score.NumTetrises = num_tetris;
			high_score.Name = name;
			high_score.Score = score;

			// Insert into list.
			if (Scores.Count < 10)
			{
				Scores.Add(high_score);
			}
			else
			{
				// Find the lowest guy and replace if this score is higher.
				int index = 0;
				// Finds the first entry holding the lowest score, since strict < keeps the
				// earliest of equal minima; IndexOf locates it by reference because HighScore
				// doesn't override Equals.
				int min = Int32.MaxValue;
				foreach (HighScore score2 in Scores)
				{
					if (score2.Score < min)
					{
						index = Scores.IndexOf(score2);
						min = score2.Score;
					}
				}
				// Only a strictly higher score evicts, and the new entry is appended, so Scores
				// stays in insertion order, not sorted.
				if (score > min)
				{
					Scores.RemoveAt(index);
					Scores.Add(high_score);
				}
			}

			// Update the records.
			if (level > HighestLevel)
			{
				// Records need strict improvement, so on a tie the earlier holder keeps the name.
				HighestLevel = level;
				HighestLevelUser = name;
			}
			if (num_single > MaxSingles)
			{
				MaxSingles = num_single;
				MaxSinglesUser = name;
			}
			if (num_double > MaxDoubles)
			{
				MaxDoubles = num_double;
				MaxDoublesUser = name;
			}
			if (num_triple > MaxTriples)
			{
				MaxTriples = num_triple;
				MaxTriplesUser = name;
			}
			if (num_tetris > MaxTetrises)
			{
				MaxTetrises = num_tetris;
				MaxTetrisesUser = name;
			}
		}

		public void Save()
		{
			byte[] data = new byte[8194];// bytes to allocate.  This is enough.
			int index = 0;
			// Always ten slots, so Read can parse a fixed count; slots past Scores.Count hold an
			// empty name and zeros.
			for (int i = 0; i < 10; ++i)
			{
				if (i < Scores.Count)
				{
					HighScore high_score = (HighScore)Scores[i];
					Util.WriteHighScore(data, ref index,
						high_score.Name,
						high_score.Score,
						high_score.LevelReached,
						high_score.NumSingles,
						high_score.NumDoubles,
						high_score.NumTriples,
						high_score.NumTetrises);
				}
				else
				{
					Util.WriteHighScore(data, ref index,
						"",
						0,
						0,
						0,
						0,
						0,
						0);
				}
			}

			// Highest level.
			Util.WriteInt(data, ref index, HighestLevel);
			Util.WriteString(data, ref index, HighestLevelUser);

			// Record highs.
			Util.WriteInt(data, ref index, MaxSingles);
			Util.WriteInt(data, ref index, MaxDoubles);
			Util.WriteInt(data, ref index, MaxTriples);
			Util.WriteInt(data, ref index, MaxTetrises);
			Util.WriteString(data, ref index, MaxSinglesUser);
			Util.WriteString(data, ref index, MaxDoublesUser);
			Util.WriteString(data, ref index, MaxTriplesUser);
			Util.WriteString(data, ref index, MaxTetrisesUser);

			string filepath = Util.GetPath() + HighScoresUtil.Filename;
			FileStream fs = new FileStream(filepath, FileMode.Create);
			fs.Write(data, 0, index);
			fs.Close();
		}

		public void Read()
		{
			// Throws when the file can't be opened; MainForm ignores that and keeps the cleared
			// data.
			string filepath = Util.GetPath() + HighScoresUtil.Filename;
			FileStream fs = new FileStream(filepath, FileMode.Open);
			byte[] data = new byte[(int)fs.Length];
			fs.Read(data, 0, (int)fs.Length);
			fs.Close();
			int index = 0;

			Scores = new ArrayList();
			for (int i = 0; i < 10; ++i)
			{
				HighScore high_score;
				Util.ReadHighScore(data, ref index, out high_score);
				// Padded slots are skipped: an entry is kept if its score or its level is nonzero,
				// so one with both at zero is not restored.
				if (high_score.Score != 0 ||
					high_score.LevelReached != 0)
				{
					Scores.Add(high_score);
				}
			}

			// Highest level.
			HighestLevel = Util.ReadInt(data, ref index);
			HighestLevelUser = Util.ReadString(data, ref index);

			// Record highs.
			MaxSingles = Util.ReadInt(data, ref index);
			MaxDoubles = Util.ReadInt(data, ref index);
			MaxTriples = Util.ReadInt(data, ref index);
			MaxTetrises = Util.ReadInt(data, ref index);
			MaxSinglesUser = Util.ReadString(data, ref index);
			MaxDoublesUser = Util.ReadString(data, ref index);
			MaxTriplesUser = Util.ReadString(data, ref index);
			MaxTetrisesUser = Util.ReadString(data, ref index);
		}

		/// <summary>
		/// The entries of the table, highest score first.
		/// </summary>
		public Score[] GetHighScores()
		{
			// Insertion sort into descending order: each entry goes after every entry whose score
			// is greater or equal, so ties keep table order. Example: 300, 500, 300 gives 500,
			// then the first 300, then the second.
			ArrayList sorted = new ArrayList();
			foreach (HighScore high_score in Scores)
			{
				int i = 0;
				while (i < sorted.Count && ((Score)sorted[i]).score >= high_score.Score)
				{
					++i;
				}
				Score entry = new Score();
				entry.score = high_score.Score;
				entry.name = high_score.Name;
				sorted.Insert(i, entry);
			}
			// The array has one element per stored entry; an empty table gives an empty array.
			return (Score[])sorted.ToArray(typeof(Score));
		}

		/// <summary>
		/// One entry of the table with the statistics of its game.
		/// </summary>
		public class HighScore
		{
			public string Name;
			public int Score;
			public int LevelReached;
			public int NumSingles;
			public int NumDoubles;
			public int NumTriples;
			public int NumTetrises;
		}
	}

	/// <summary>
	/// A score and its player, as the high-score dialog lists them.
	/// </summary>
	public class Score
	{
		public int score;
		public string name;
	}
}
