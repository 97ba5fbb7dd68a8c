using Xunit;

namespace ElriLix.Tests
{
	public class PieceTests
	{
		[Fact]
		public void TurnIsRefusedWhereTheTurnedShapeWouldHitAndTurnsUndoEachOther()
		{
			// The T sits in rows 0 and 1; turned right it needs the cell below its middle.
			Piece piece = new TPiece();
			bool[,] comparison = new bool[4, 4];
			comparison[1, 2] = true;
			Assert.False(piece.Hits(comparison));
			Assert.False(piece.CanRotateRight(comparison));
			Assert.False(piece.CanRotateLeft(comparison));

			bool[,] before = (bool[,])piece.Matrix.Clone();
			piece.RotateRight();
			Assert.True(piece.Matrix[1, 2]);
			piece.RotateLeft();
			Assert.Equal(before, piece.Matrix);

			Piece square = new OPiece();
			before = (bool[,])square.Matrix.Clone();
			square.RotateRight();
			Assert.Equal(before, square.Matrix);
		}
	}
}
