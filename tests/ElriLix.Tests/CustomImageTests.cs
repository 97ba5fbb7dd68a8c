/*
 * Checks the F2 custom-face dialog and the F1 help dialog, and checks that a damaged custom file
 * is rejected. Each Game.Answer call is queued before the key that opens its dialog, because that
 * dialog blocks until it is answered.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ElriLix.Tests
{
	public class CustomImageTests
	{
		private static Bitmap Picture(int width, int height, Color color)
		{
			Bitmap picture = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(picture))
			{
				g.Clear(color);
			}
			return picture;
		}

		[Fact]
		public void CancelKeepsAllAndOkSavesPicturesAndMouthForThisAndTheNextStart()
		{
			using (Game game = Game.New())
			{
				Point mouth = game.Get<Button>("mouth_button").Location;
				// Cancel must leave no custom file behind and must keep the mouth button where the
				// built-in face puts it.
				Game.Answer(dialog => dialog.DialogResult = DialogResult.Cancel);
				game.Key(Keys.F2);
				Assert.False(File.Exists(Game.CustomFile));
				Assert.Equal(mouth, game.Get<Button>("mouth_button").Location);

				int right_edge = 0;
				Game.Answer(dialog =>
				{
					CustomEatImage custom = (CustomEatImage)dialog;
					// The largest starburst X that keeps the starburst inside the picture panel;
					// the out-of-range 1000 and -5 set below must come back as this value and as
					// 0.
					right_edge = Game.Control<Panel>(custom, "openmouth_image_panel").Width -
						Game.Control<Panel>(custom, "starburst_panel").Width;
					custom.SetImage1(Picture(600, 500, Color.Red));
					custom.SetImage2(Picture(400, 600, Color.Blue));
					custom.StarburstX = 1000;
					custom.StarburstY = -5;
				});
				game.Key(Keys.F2);

				Point box = game.Get<PictureBox>("dradetix_pictureBox").Location;
				// The mouth button sits at the picture box corner plus the starburst offset, after
				// that offset was brought into range.
				Point moved = new Point(box.X + right_edge, box.Y);
				Assert.Equal(moved, game.Get<Button>("mouth_button").Location);
				Image head = game.Get<Image>("head_image");
				// Both pictures, 600x500 and 400x600, are resized to the 308x356 face and keep
				// their colour.
				Assert.Equal(new Size(308, 356), head.Size);
				Assert.True(((Bitmap)head).GetPixel(150, 150).R > 200);

				Image image1 = null;
				Image image2 = null;
				int x = 0;
				int y = 0;
				CustomImageData.Read(ref image1, ref image2, ref x, ref y);
				Assert.Equal(new Size(308, 356), image2.Size);
				Assert.True(((Bitmap)image2).GetPixel(150, 150).B > 200);
				Assert.Equal(right_edge, x);
				Assert.Equal(0, y);

				using (MainForm next = new MainForm())
				{
					// A window built afterwards reads the saved file and places the mouth the same
					// way.
					Assert.Equal(moved, Game.Control<Button>(next, "mouth_button").Location);
				}
			}
		}

		[Fact]
		public void DamagedFileThrowsOnReadAndTheGameKeepsTheBuiltInFace()
		{
			File.WriteAllBytes(Game.CustomFile, new byte[] { 9, 0, 0, 0, 1, 2, 3 });
			Image image1 = null;
			Image image2 = null;
			int x = 0;
			int y = 0;
			Assert.ThrowsAny<Exception>(() => CustomImageData.Read(ref image1, ref image2, ref x, ref y));

			// The window built from the damaged file must come first, since Game.New deletes that
			// file before it builds the plain window used for comparison.
			using (Game game = new Game())
			using (Game plain = Game.New())
			{
				Assert.Equal(plain.Get<Button>("mouth_button").Location, game.Get<Button>("mouth_button").Location);
				Assert.NotNull(game.Get<Image>("head_image"));
				Assert.NotNull(game.Get<Image>("head_mouth_open_image"));
			}
		}

		[Fact]
		public void HelpListsTheKeys()
		{
			using (Game game = Game.New())
			{
				string keys = null;
				Game.Answer(dialog => keys = Game.Control<Label>(dialog, "keys_label").Text);
				game.Key(Keys.F1);
				Assert.Contains("P: pause", keys);
				Assert.Contains("F3: high scores", keys);
			}
		}
	}
}
