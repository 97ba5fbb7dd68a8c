using System.Drawing;

namespace ElriLix
{
	/// <summary>
	/// A falling piece: its shape as a square matrix indexed [column, row], like the field, and
	/// the 30x30 block it is drawn with. At spawn the shape sits in rows 0 and 1.
	/// </summary>
	public abstract class Piece
	{
		private bool[,] matrix;
		private Image image;

		// Side of the square, from the top-left corner, that the shape turns in.
		private int turn_size;

		protected Piece(string[] rows, int turn_size, Color color)
		{
			matrix = new bool[rows.Length, rows.Length];
			for (int i = 0; i < rows.Length; ++i)
			{
				for (int j = 0; j < rows.Length; ++j)
				{
					matrix[i, j] = rows[j][i] == 'X';
				}
			}
			this.turn_size = turn_size;

			image = new Bitmap(30, 30);
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(color);
				g.DrawRectangle(Pens.Black, 0, 0, 29, 29);
			}
		}

		public bool[,] Matrix
		{
			get
			{
				return matrix;
			}
		}

		public Image Image
		{
			get
			{
				return image;
			}
		}

		/// <summary>
		/// True when a filled cell of the piece meets a true cell of the comparison matrix, which
		/// has the same origin.
		/// </summary>
		public bool Hits(bool[,] comparison)
		{
			return Hits(matrix, comparison);
		}

		public bool CanRotateRight(bool[,] comparison)
		{
			return !Hits(Turn(true), comparison);
		}

		public bool CanRotateLeft(bool[,] comparison)
		{
			return !Hits(Turn(false), comparison);
		}

		public void RotateRight()
		{
			matrix = Turn(true);
		}

		public void RotateLeft()
		{
			matrix = Turn(false);
		}

		private static bool Hits(bool[,] shape, bool[,] comparison)
		{
			for (int i = 0; i < shape.GetLength(0); ++i)
			{
				for (int j = 0; j < shape.GetLength(1); ++j)
				{
					if (shape[i, j] && comparison[i, j])
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The shape turned a quarter, clockwise when right is true. Rows grow downward, so
		/// clockwise takes the top row to the right-hand column.
		/// </summary>
		private bool[,] Turn(bool right)
		{
			int n = turn_size - 1;
			bool[,] turned = new bool[matrix.GetLength(0), matrix.GetLength(1)];
			for (int i = 0; i < turn_size; ++i)
			{
				for (int j = 0; j < turn_size; ++j)
				{
					if (right)
					{
						turned[n - j, i] = matrix[i, j];
					}
					else
					{
						turned[j, n - i] = matrix[i, j];
					}
				}
			}
			return turned;
		}
	}

	public class IPiece : Piece
	{
		public IPiece() : base(new string[] { "....", "XXXX", "....", "...." }, 4, Color.Cyan)
		{
		}
	}

	public class JPiece : Piece
	{
		public JPiece() : base(new string[] { "X...", "XXX.", "....", "...." }, 3, Color.Blue)
		{
		}
	}

	public class LPiece : Piece
	{
		public LPiece() : base(new string[] { "..X.", "XXX.", "....", "...." }, 3, Color.Orange)
		{
		}
	}

	public class OPiece : Piece
	{
		public OPiece() : base(new string[] { "XX", "XX" }, 2, Color.Yellow)
		{
		}
	}

	public class SPiece : Piece
	{
		public SPiece() : base(new string[] { ".XX.", "XX..", "....", "...." }, 3, Color.Lime)
		{
		}
	}

	public class TPiece : Piece
	{
		public TPiece() : base(new string[] { ".X..", "XXX.", "....", "...." }, 3, Color.Purple)
		{
		}
	}

	public class ZPiece : Piece
	{
		public ZPiece() : base(new string[] { "XX..", ".XX.", "....", "...." }, 3, Color.Red)
		{
		}
	}
}
