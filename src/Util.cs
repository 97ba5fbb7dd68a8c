using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace ElriLix
{
	/// <summary>
	/// Writes values into a byte array and reads them back. Each call starts at index and moves
	/// index past what it wrote or read.
	/// </summary>
	public static class Util
	{
		public static void WriteInt(byte[] data, ref int index, int value)
		{
			WriteBytes(data, ref index, BitConverter.GetBytes(value));
		}

		public static int ReadInt(byte[] data, ref int index)
		{
			int value = BitConverter.ToInt32(data, index);
			index += 4;
			return value;
		}

		/// <summary>
		/// The UTF-8 bytes after their count.
		/// </summary>
		public static void WriteString(byte[] data, ref int index, string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			WriteInt(data, ref index, bytes.Length);
			WriteBytes(data, ref index, bytes);
		}

		public static string ReadString(byte[] data, ref int index)
		{
			int length = ReadInt(data, ref index);
			string value = Encoding.UTF8.GetString(data, index, length);
			index += length;
			return value;
		}

		public static void WriteHighScore(byte[] data, ref int index, string name, int score,
			int level, int num_single, int num_double, int num_triple, int num_tetris)
		{
			WriteString(data, ref index, name);
			WriteInt(data, ref index, score);
			WriteInt(data, ref index, level);
			WriteInt(data, ref index, num_single);
			WriteInt(data, ref index, num_double);
			WriteInt(data, ref index, num_triple);
			WriteInt(data, ref index, num_tetris);
		}

		public static void ReadHighScore(byte[] data, ref int index,
			out HighScoresData.HighScore high_score)
		{
			high_score = new HighScoresData.HighScore();
			high_score.Name = ReadString(data, ref index);
			high_score.Score = ReadInt(data, ref index);
			high_score.LevelReached = ReadInt(data, ref index);
			high_score.NumSingles = ReadInt(data, ref index);
			high_score.NumDoubles = ReadInt(data, ref index);
			high_score.NumTriples = ReadInt(data, ref index);
			high_score.NumTetrises = ReadInt(data, ref index);
		}

		/// <summary>
		/// The picture as JPEG, after the count of its bytes.
		/// </summary>
		public static void WriteImage(byte[] data, ref int index, Image image)
		{
			MemoryStream stream = new MemoryStream();
			image.Save(stream, ImageFormat.Jpeg);
			byte[] bytes = stream.ToArray();
			WriteInt(data, ref index, bytes.Length);
			WriteBytes(data, ref index, bytes);
		}

		public static Image ReadImage(byte[] data, ref int index)
		{
			int length = ReadInt(data, ref index);
			Image image = Image.FromStream(new MemoryStream(data, index, length));
			index += length;
			return image;
		}

		/// <summary>
		/// The folder the program runs from, ending in a separator.
		/// </summary>
		public static string GetPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		private static void WriteBytes(byte[] data, ref int index, byte[] bytes)
		{
			Array.Copy(bytes, 0, data, index, bytes.Length);
			index += bytes.Length;
		}
	}

	public static class HighScoresUtil
	{
		public const string Filename = "HighScores.bin";
	}
}
