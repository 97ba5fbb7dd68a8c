/*
 * Shows a fresh main window and lets pending messages run. Then checks its icon, the two face
 * images, the 308x356 built-in face, a visible start button and a field of 200 empty cells.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ElriLix.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowOpensWithFaceEmptyFieldAndStartButton()
		{
			using (Game game = Game.New())
			{
				game.Show();
				Application.DoEvents();

				Assert.True(game.Visible);
				Assert.NotNull(game.Icon);
				Assert.Equal(2, game.Get<ImageList>("benface_imageList").Images.Count);
				Assert.Equal(new Size(308, 356), game.Get<PictureBox>("dradetix_pictureBox").BackgroundImage.Size);
				Assert.True(game.Get<Button>("start_button").Visible);
				Assert.Equal(200, game.Field.Length);
				foreach (Image cell in game.Field)
				{
					Assert.Null(cell);
				}
			}
		}
	}
}
