/*
 * Runs a fixed-size dialog where the user loads two face pictures, zooms and pans each inside a
 * 308 by 356 frame, and drags a small square marker over the second. Each picture is held as a
 * full-resolution copy (src_image1/2), a crop rectangle into that copy (src_rect1/2), and a
 * display bitmap (image1/2). Loading, zooming and panning all change the rectangle and then redraw
 * the display bitmap from the copy. The panels' Paint handlers only stretch the display bitmaps,
 * so every rectangle change needs a redraw and an Invalidate.
 */
#region Namespaces

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ElriLix
{
	public class CustomEatImage : System.Windows.Forms.Form
	{
		#region Public Properties

		/// <summary>
		/// Returns the form's own display bitmap, not a copy, so it reflects the crop drawn last.
		/// </summary>
		public Image Image1 { get { return image1; } }
		public Image Image2 { get { return image2; } }

		/// <summary>
		/// The setter clamps the marker inside the second picture's panel. With the designer sizes,
		/// a 30-pixel marker in a 308-wide panel can sit at X 0 to 278, so setting 300 gives 278.
		/// StarburstY does the same with the height.
		/// </summary>
		public int StarburstX { get { return starburst_panel.Location.X; } set { int x = value; if (x < 0) { x = 0; } if (x > openmouth_image_panel.Width - starburst_panel.Width) { x = openmouth_image_panel.Width - starburst_panel.Width;}  starburst_panel.Location = new Point(x, starburst_panel.Location.Y); } }
		public int StarburstY { get { return starburst_panel.Location.Y; } set { int y = value; if (y < 0) { y = 0; } if (y > openmouth_image_panel.Height - starburst_panel.Height) { y = openmouth_image_panel.Height - starburst_panel.Height;}  starburst_panel.Location = new Point(starburst_panel.Location.X, y); } }

		#endregion

		#region Constructor

		public CustomEatImage()
		{
			InitializeComponent();
			
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

			// Sized like the two panels, so painting draws them at one-to-one scale; they stay
			// blank until SetImage1 or SetImage2 draws into them.
			image1 = new Bitmap(308, 356);
			image2 = new Bitmap(308, 356);

			piece = new OPiece();

		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Finds the largest crop with the destination's aspect ratio that fits in the source;
		/// callers place it at the top-left corner. For an 800 by 600 source and a 308 by 356
		/// destination, the source is wider (1.33 against 0.87). So the full height 600 is kept and
		/// width = 308 * 600 / 356 = 519. Multiplying before dividing avoids losing precision in
		/// integer math.
		/// </summary>
		private void GetSrcRect(Image src_image, Image dest_image, ref int width, ref int height)
		{
			double src_ratio = (double)src_image.Width / src_image.Height;
			double dest_ratio = (double)dest_image.Width / dest_image.Height;

			if (src_ratio > dest_ratio)
			{
				height = src_image.Height;
				width = dest_image.Width * src_image.Height / dest_image.Height;
			}
			else
			{
				width = src_image.Width;
				height = dest_image.Height * src_image.Width / dest_image.Width;
			}
		}

		/// <summary>
		/// Resets the zoom to the full fitting crop, then draws the picture scaled into image1 over
		/// black.
		/// </summary>
		public void SetImage1(Image image)
		{
			int w = 0, h = 0;
			GetSrcRect(image, image1, ref w, ref h);
			// A copy of the source is kept so that later zoom and pan can redraw from full
			// resolution instead of from the scaled bitmap; the caller keeps its own image.
			if (src_image1 != null) { src_image1.Dispose(); }
			src_image1 = new Bitmap(image);
			src_rect1 = new Rectangle(0, 0, w, h);
			
			using (Graphics g = Graphics.FromImage(image1))
			{
				g.Clear(Color.Black);
				Rectangle dest1 = new Rectangle(0, 0, image1.Width, image1.Height);
				g.DrawImage(image, dest1, src_rect1, GraphicsUnit.Pixel);
			}
		}

		public void SetImage2(Image image)
		{
			int w = 0;
			int h = 0;
			GetSrcRect(image, image2, ref w, ref h);
			if (src_image2 != null) { src_image2.Dispose(); }
			src_image2 = new Bitmap(image);
			src_rect2 = new Rectangle(0, 0, w, h);

			using (Graphics g = Graphics.FromImage(image2))
			{
				g.Clear(Color.Black);
				Rectangle dest2 = new Rectangle(0, 0, image2.Width, image2.Height);
				g.DrawImage(image, dest2, src_rect2, GraphicsUnit.Pixel);
			}
		}

		#endregion

		#region Private Event Handlers

		/// <summary>
		/// Setting DialogResult before Close makes ShowDialog return OK.
		/// </summary>
		private void ok_button_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void cancel_button_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Uses screen coordinates because the marker panel moves under the cursor, so coordinates
		/// relative to it would shift with every step of the drag.
		/// </summary>
		private void starburst_panel_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point pos = Control.MousePosition;
				
				int dx = pos.X - last_pos.X;
				int dy = pos.Y - last_pos.Y;

				if (dx != 0 || dy != 0)
				{
					last_pos = pos;

					Point p = starburst_panel.Location;

					p.X += dx; p.Y += dy;
					if (p.X < 0) { p.X = 0; }
					if (p.X > openmouth_image_panel.Width - starburst_panel.Width) { p.X = openmouth_image_panel.Width - starburst_panel.Width; }
					if (p.Y < 0) { p.Y = 0; }
					if (p.Y > openmouth_image_panel.Height - starburst_panel.Height) { p.Y = openmouth_image_panel.Height - starburst_panel.Height; }
					starburst_panel.Location = p;
				}
			}
		}

		private void starburst_panel_MouseDown(object sender, MouseEventArgs e)
		{
			last_pos = Control.MousePosition;
		}

		/// <summary>
		/// No cropping happens here, so any handler that changes src_rect1 must redraw image1
		/// itself before invalidating.
		/// </summary>
		private void default_image_panel_Paint(object sender, PaintEventArgs e)
		{
			if (image1 != null)
			{
				e.Graphics.DrawImage(image1, 0, 0, default_image_panel.Width, default_image_panel.Height);
			}
		}

		private void openmouth_image_panel_Paint(object sender, PaintEventArgs e)
		{
			if (image2 != null)
			{
				e.Graphics.DrawImage(image2, 0, 0, openmouth_image_panel.Width, openmouth_image_panel.Height);
			}
		}

		private void starburst_panel_Paint(object sender, PaintEventArgs e)
		{
			if (piece != null)
			{
				e.Graphics.DrawImage(piece.Image, 0, 0, starburst_panel.Width, starburst_panel.Height);
			}
		}

		private void zoomin_image1_button_Click(object sender, EventArgs e)
		{

			// Shrinks the crop to 75 percent about its centre. For a 519 by 600 crop at (0,0), w =
			// (389 - 519) / 2 = -65 and h = (450 - 600) / 2 = -75. Inflate then moves each edge
			// inward, giving 389 by 450 at (65, 75).
			int w = (src_rect1.Width * 75 / 100 - src_rect1.Width) / 2;
			int h = (src_rect1.Height * 75 / 100 - src_rect1.Height) / 2;

			src_rect1.Inflate(w, h);

			// A crop under 10 source pixels either way is refused: inflating by the negated
			// amounts restores the previous rectangle, and nothing is redrawn.
			if (src_rect1.Width < 10 || src_rect1.Height < 10)
			{
				w = -w; h = -h;
				src_rect1.Inflate(w, h);
				return;
			}

			if (src_rect1.X < 0) { src_rect1.X = 0; }
			if (src_rect1.Y < 0) { src_rect1.Y = 0; }

			using (Graphics g = Graphics.FromImage(image1))
			{
				Rectangle dest1 = new Rectangle(0, 0, image1.Width, image1.Height);
				g.DrawImage(src_image1, dest1, src_rect1, GraphicsUnit.Pixel);
			}

			default_image_panel.Invalidate();

		}

		private void zoomout_image1_button_Click(object sender, EventArgs e)
		{
			if (src_image1 == null) { return; }

			// Grows the crop by 25 percent about its centre. From 389 by 450, w = (486 - 389) / 2
			// = 48 and h = (562 - 450) / 2 = 56, giving 485 by 562.
			int w = (src_rect1.Width * 125 / 100 - src_rect1.Width) / 2;
			int h = (src_rect1.Height * 125 / 100 - src_rect1.Height) / 2;

			src_rect1.Inflate(w, h);

			// If the grown crop exceeds the source either way, it becomes the widest fitting crop
			// from GetSrcRect, centred where the old one was. The centre is read before the
			// rectangle is replaced.
			if (src_rect1.Width > src_image1.Width || src_rect1.Height > src_image1.Height)
			{
				int width = 0; int height = 0;
				int center_x = src_rect1.X + src_rect1.Width / 2;
				int center_y = src_rect1.Y + src_rect1.Height / 2;
				GetSrcRect(src_image1, image1, ref width, ref height);
				src_rect1 = new Rectangle(0, 0, width, height);
				int dx = width / 2; int dy = height / 2;
				src_rect1.X = center_x - dx; src_rect1.Y = center_y - dy;
			}

			// These clamps slide the crop back inside the source without resizing it.
			if (src_rect1.X < 0) { src_rect1.X = 0; }
			if (src_rect1.X + src_rect1.Width > src_image1.Width) { src_rect1.X = src_image1.Width - src_rect1.Width; }
			if (src_rect1.Y < 0) { src_rect1.Y = 0; }
			if (src_rect1.Y + src_rect1.Height > src_image1.Height) { src_rect1.Y = src_image1.Height - src_rect1.Height; }

			using (Graphics g = Graphics.FromImage(image1))
			{
				Rectangle dest1 = new Rectangle(0, 0, image1.Width, image1.Height);
				g.DrawImage(src_image1, dest1, src_rect1, GraphicsUnit.Pixel);
			}

			default_image_panel.Invalidate();

		}

		private void default_image_panel_MouseDown(object sender, MouseEventArgs e)
		{
			last_image1_pos = Control.MousePosition;
		}

		private void default_image_panel_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point pos = Control.MousePosition;
				
				// The delta is last minus current, so the crop moves opposite to the drag and the
				// picture follows the cursor.
				int dx = last_image1_pos.X - pos.X;
				int dy = last_image1_pos.Y - pos.Y;

				// Converts screen pixels to source pixels by the crop-to-panel ratio. A 10-pixel
				// drag right, with a 519-wide crop in a 308-wide panel, gives -10 * 519 / 308 =
				// -16 after truncation.
				dx = dx * src_rect1.Width / default_image_panel.Width;
				dy = dy * src_rect1.Height / default_image_panel.Height;

				// The start point moves only when the scaled delta is nonzero, so slow drags
				// accumulate until they reach one source pixel instead of being lost.
				if (dx != 0 || dy != 0)
				{
					last_image1_pos = pos;

					src_rect1.X += dx; src_rect1.Y += dy;

					if (src_rect1.X < 0) { src_rect1.X = 0; }
					if (src_rect1.X + src_rect1.Width > src_image1.Width) { src_rect1.X = src_image1.Width - src_rect1.Width; }
					if (src_rect1.Y < 0) { src_rect1.Y = 0; }
					if (src_rect1.Y + src_rect1.Height > src_image1.Height) { src_rect1.Y = src_image1.Height - src_rect1.Height; }

					using (Graphics g = Graphics.FromImage(image1))
					{
						Rectangle dest1 = new Rectangle(0, 0, image1.Width, image1.Height);
						g.DrawImage(src_image1, dest1, src_rect1, GraphicsUnit.Pixel);
					}
					default_image_panel.Invalidate();

				}
			}
		}

		/// <summary>
		/// Same zoom-in steps as for the first picture, on src_rect2 and image2.
		/// </summary>
		private void zoomin_image2_button_Click(object sender, EventArgs e)
		{

			int w = (src_rect2.Width * 75 / 100 - src_rect2.Width) / 2;
			int h = (src_rect2.Height * 75 / 100 - src_rect2.Height) / 2;

			src_rect2.Inflate(w, h);

			if (src_rect2.Width < 10 || src_rect2.Height < 10)
			{
				w = -w; h = -h;
				src_rect2.Inflate(w, h);
				return;
			}

			if (src_rect2.X < 0) { src_rect2.X = 0; }
			if (src_rect2.Y < 0) { src_rect2.Y = 0; }

			using (Graphics g = Graphics.FromImage(image2))
			{
				Rectangle dest2 = new Rectangle(0, 0, image2.Width, image2.Height);
				g.DrawImage(src_image2, dest2, src_rect2, GraphicsUnit.Pixel);
			}

			openmouth_image_panel.Invalidate();

		}

		private void zoomout_image2_button_Click(object sender, EventArgs e)
		{
			if (src_image2 == null) { return; }

			int w = (src_rect2.Width * 125 / 100 - src_rect2.Width) / 2;
			int h = (src_rect2.Height * 125 / 100 - src_rect2.Height) / 2;

			src_rect2.Inflate(w, h);

			if (src_rect2.Width > src_image2.Width || src_rect2.Height > src_image2.Height)
			{
				int width = 0; int height = 0;
				int center_x = src_rect2.X + src_rect2.Width / 2;
				int center_y = src_rect2.Y + src_rect2.Height / 2;
				GetSrcRect(src_image2, image2, ref width, ref height);
				src_rect2 = new Rectangle(0, 0, width, height);
				int dx = width / 2; int dy = height / 2;
				src_rect2.X = center_x - dx; src_rect2.Y = center_y - dy;
			}

			if (src_rect2.X < 0) { src_rect2.X = 0; }
			if (src_rect2.X + src_rect2.Width > src_image2.Width) { src_rect2.X = src_image2.Width - src_rect2.Width; }
			if (src_rect2.Y < 0) { src_rect2.Y = 0; }
			if (src_rect2.Y + src_rect2.Height > src_image2.Height) { src_rect2.Y = src_image2.Height - src_rect2.Height; }

			using (Graphics g = Graphics.FromImage(image2))
			{
				Rectangle dest2 = new Rectangle(0, 0, image2.Width, image2.Height);
				g.DrawImage(src_image2, dest2, src_rect2, GraphicsUnit.Pixel);
			}

			openmouth_image_panel.Invalidate();

		}

		private void openmouth_image_panel_MouseDown(object sender, MouseEventArgs e)
		{
			last_image2_pos = Control.MousePosition;
		}

		/// <summary>
		/// Same panning as the first picture. The marker keeps its place on the panel while the
		/// picture moves under it.
		/// </summary>
		private void openmouth_image_panel_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point pos = Control.MousePosition;
				
				int dx = last_image2_pos.X - pos.X;
				int dy = last_image2_pos.Y - pos.Y;

				dx = dx * src_rect2.Width / openmouth_image_panel.Width;
				dy = dy * src_rect2.Height / openmouth_image_panel.Height;

				if (dx != 0 || dy != 0)
				{
					last_image2_pos = pos;

					src_rect2.X += dx; src_rect2.Y += dy;

					if (src_rect2.X < 0) { src_rect2.X = 0; }
					if (src_rect2.X + src_rect2.Width > src_image2.Width) { src_rect2.X = src_image2.Width - src_rect2.Width; }
					if (src_rect2.Y < 0) { src_rect2.Y = 0; }
					if (src_rect2.Y + src_rect2.Height > src_image2.Height) { src_rect2.Y = src_image2.Height - src_rect2.Height; }

					using (Graphics g = Graphics.FromImage(image2))
					{
						Rectangle dest2 = new Rectangle(0, 0, image2.Width, image2.Height);
						g.DrawImage(src_image2, dest2, src_rect2, GraphicsUnit.Pixel);
					}
					openmouth_image_panel.Invalidate();
				}
			}
		}

		private void image1_button_Click(object sender, EventArgs e)
		{
			// The first filter entry, selected by default, covers all four image types. Choosing a
			// non-image through the last entry makes Image.FromFile throw, and the catch reports
			// it.
			OpenFileDialog open = new OpenFileDialog();
			open.CheckFileExists = true;
			open.DefaultExt = "jpg";
			open.Filter = "All images |*.gif;*.jpg;*.png;*.bmp|Compuserve image (*.gif)|*.gif|Jpeg image (*.jpg)|*.jpg|Portable image file (*.png)|*.png|Bitmap image (*.bmp)|*.bmp|All files (*.*)|*.*";
			open.Multiselect = false;
			open.Title = "Open an image of a person's face";

			if (open.ShowDialog() == DialogResult.OK)
			{
				try
				{
					System.Drawing.Image image = System.Drawing.Image.FromFile(open.FileName);
					SetImage1(image);
					// SetImage1 keeps its own copy, so the loaded image can be disposed at once,
					// which releases the file Image.FromFile holds open.
					image.Dispose();
					default_image_panel.Invalidate();
				}
				catch (System.Exception exc)
				{
					MessageBox.Show(string.Format("Unable to open the image, {0}, {1}", open.FileName, exc.Message));
				}
			}
			open.Dispose();
		}

		private void image2_button_Click(object sender, EventArgs e)
		{
			OpenFileDialog open = new OpenFileDialog();
			open.CheckFileExists = true;
			open.DefaultExt = "jpg";
			open.Filter = "All images |*.gif;*.jpg;*.png;*.bmp|Compuserve image (*.gif)|*.gif|Jpeg image (*.jpg)|*.jpg|Portable image file (*.png)|*.png|Bitmap image (*.bmp)|*.bmp|All files (*.*)|*.*";
			open.Multiselect = false;
			open.Title = "Open an image of a person's face with their mouth open";

			if (open.ShowDialog() == DialogResult.OK)
			{
				try
				{
					System.Drawing.Image image = System.Drawing.Image.FromFile(open.FileName);
					SetImage2(image);
					image.Dispose();
					openmouth_image_panel.Invalidate();
					// The marker panel is a child of this panel and is repainted so it shows over
					// the new picture.
					starburst_panel.Invalidate();
				}
				catch (System.Exception exc)
				{
					MessageBox.Show(string.Format("Unable to open the image, {0}, {1}", open.FileName, exc.Message));
				}
			}
			open.Dispose();
		}


		#endregion

		#region Private Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The source copies belong to the form; the display bitmaps, handed out through Image1
			// and Image2, are not disposed here.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
				if (src_image1 != null) { src_image1.Dispose(); }
				if (src_image2 != null) { src_image2.Dispose(); }
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.default_image_panel = new System.Windows.Forms.Panel();
			this.openmouth_image_panel = new System.Windows.Forms.Panel();
			this.starburst_panel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.image1_button = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.image2_button = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.ok_button = new System.Windows.Forms.Button();
			this.cancel_button = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.zoomin_image1_button = new System.Windows.Forms.Button();
			this.zoomout_image1_button = new System.Windows.Forms.Button();
			this.zoomin_image2_button = new System.Windows.Forms.Button();
			this.zoomout_image2_button = new System.Windows.Forms.Button();
			this.openmouth_image_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// default_image_panel
			// 
			this.default_image_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.default_image_panel.Location = new System.Drawing.Point(12, 120);
			this.default_image_panel.Name = "default_image_panel";
			this.default_image_panel.Size = new System.Drawing.Size(308, 356);
			this.default_image_panel.TabIndex = 5;
			this.default_image_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.default_image_panel_MouseDown);
			this.default_image_panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.default_image_panel_MouseMove);
			this.default_image_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.default_image_panel_Paint);
			// 
			// openmouth_image_panel
			// 
			this.openmouth_image_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.openmouth_image_panel.Controls.Add(this.starburst_panel);
			this.openmouth_image_panel.Location = new System.Drawing.Point(326, 120);
			this.openmouth_image_panel.Name = "openmouth_image_panel";
			this.openmouth_image_panel.Size = new System.Drawing.Size(308, 356);
			this.openmouth_image_panel.TabIndex = 6;
			this.openmouth_image_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.openmouth_image_panel_MouseDown);
			this.openmouth_image_panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.openmouth_image_panel_MouseMove);
			this.openmouth_image_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.openmouth_image_panel_Paint);
			// 
			// starburst_panel
			// 
			this.starburst_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.starburst_panel.Location = new System.Drawing.Point(151, 276);
			this.starburst_panel.Name = "starburst_panel";
			this.starburst_panel.Size = new System.Drawing.Size(30, 30);
			this.starburst_panel.TabIndex = 0;
			this.starburst_panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.starburst_panel_MouseDown);
			this.starburst_panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.starburst_panel_MouseMove);
			this.starburst_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.starburst_panel_Paint);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "1) Select the first image:";
			// 
			// image1_button
			// 
			this.image1_button.Location = new System.Drawing.Point(154, 4);
			this.image1_button.Name = "image1_button";
			this.image1_button.Size = new System.Drawing.Size(63, 22);
			this.image1_button.TabIndex = 1;
			this.image1_button.Text = "Image 1";
			this.image1_button.UseVisualStyleBackColor = true;
			this.image1_button.Click += new System.EventHandler(this.image1_button_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(139, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "2) Select the second image:";
			// 
			// image2_button
			// 
			this.image2_button.Location = new System.Drawing.Point(154, 32);
			this.image2_button.Name = "image2_button";
			this.image2_button.Size = new System.Drawing.Size(63, 22);
			this.image2_button.TabIndex = 3;
			this.image2_button.Text = "Image 2";
			this.image2_button.UseVisualStyleBackColor = true;
			this.image2_button.Click += new System.EventHandler(this.image2_button_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 66);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(228, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "3) Drag the starburst to the mouth in the image.";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(74, 479);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(185, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "This image should be a person\'s face.";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(336, 479);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(289, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "This image should be a person\'s face with their mouth open.";
			// 
			// ok_button
			// 
			this.ok_button.Location = new System.Drawing.Point(478, 525);
			this.ok_button.Name = "ok_button";
			this.ok_button.Size = new System.Drawing.Size(75, 23);
			this.ok_button.TabIndex = 9;
			this.ok_button.Text = "OK";
			this.ok_button.UseVisualStyleBackColor = true;
			this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
			// 
			// cancel_button
			// 
			this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancel_button.Location = new System.Drawing.Point(559, 525);
			this.cancel_button.Name = "cancel_button";
			this.cancel_button.Size = new System.Drawing.Size(75, 23);
			this.cancel_button.TabIndex = 10;
			this.cancel_button.Text = "Cancel";
			this.cancel_button.UseVisualStyleBackColor = true;
			this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(371, 496);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(219, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Drag the starburst to the middle of the mouth.";
			// 
			// zoomin_image1_button
			// 
			this.zoomin_image1_button.Location = new System.Drawing.Point(15, 91);
			this.zoomin_image1_button.Name = "zoomin_image1_button";
			this.zoomin_image1_button.Size = new System.Drawing.Size(23, 23);
			this.zoomin_image1_button.TabIndex = 12;
			this.zoomin_image1_button.Text = "+";
			this.zoomin_image1_button.UseVisualStyleBackColor = true;
			this.zoomin_image1_button.Click += new System.EventHandler(this.zoomin_image1_button_Click);
			// 
			// zoomout_image1_button
			// 
			this.zoomout_image1_button.Location = new System.Drawing.Point(44, 91);
			this.zoomout_image1_button.Name = "zoomout_image1_button";
			this.zoomout_image1_button.Size = new System.Drawing.Size(23, 23);
			this.zoomout_image1_button.TabIndex = 13;
			this.zoomout_image1_button.Text = "-";
			this.zoomout_image1_button.UseVisualStyleBackColor = true;
			this.zoomout_image1_button.Click += new System.EventHandler(this.zoomout_image1_button_Click);
			// 
			// zoomin_image2_button
			// 
			this.zoomin_image2_button.Location = new System.Drawing.Point(326, 91);
			this.zoomin_image2_button.Name = "zoomin_image2_button";
			this.zoomin_image2_button.Size = new System.Drawing.Size(23, 23);
			this.zoomin_image2_button.TabIndex = 14;
			this.zoomin_image2_button.Text = "+";
			this.zoomin_image2_button.UseVisualStyleBackColor = true;
			this.zoomin_image2_button.Click += new System.EventHandler(this.zoomin_image2_button_Click);
			// 
			// zoomout_image2_button
			// 
			this.zoomout_image2_button.Location = new System.Drawing.Point(355, 91);
			this.zoomout_image2_button.Name = "zoomout_image2_button";
			this.zoomout_image2_button.Size = new System.Drawing.Size(23, 23);
			this.zoomout_image2_button.TabIndex = 15;
			this.zoomout_image2_button.Text = "-";
			this.zoomout_image2_button.UseVisualStyleBackColor = true;
			this.zoomout_image2_button.Click += new System.EventHandler(this.zoomout_image2_button_Click);
			// 
			// CustomEatImage
			// 
			this.AcceptButton = this.ok_button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancel_button;
			this.ClientSize = new System.Drawing.Size(648, 561);
			this.ControlBox = false;
			this.Controls.Add(this.zoomout_image2_button);
			this.Controls.Add(this.zoomin_image2_button);
			this.Controls.Add(this.zoomout_image1_button);
			this.Controls.Add(this.zoomin_image1_button);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cancel_button);
			this.Controls.Add(this.ok_button);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.image2_button);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.image1_button);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.openmouth_image_panel);
			this.Controls.Add(this.default_image_panel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CustomEatImage";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Custom Images";
			this.openmouth_image_panel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Private Declarations

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel default_image_panel;
		private System.Windows.Forms.Panel openmouth_image_panel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button image1_button;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button image2_button;
		private System.Windows.Forms.Panel starburst_panel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button ok_button;
		private System.Windows.Forms.Button cancel_button;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button zoomin_image1_button;
		private System.Windows.Forms.Button zoomout_image1_button;
		private System.Windows.Forms.Button zoomin_image2_button;
		private System.Windows.Forms.Button zoomout_image2_button;

		/// <summary>
		/// The panels paint these bitmaps, and the Image1 and Image2 properties return them.
		/// </summary>
		private Image image1, image2;

		private Point last_pos;
		private Point last_image1_pos, last_image2_pos;
		/// <summary>
		/// Crops in source-pixel coordinates: zooming resizes them, panning moves them.
		/// </summary>
		private Rectangle src_rect1, src_rect2;
		private Piece piece;
		/// <summary>
		/// Null until a picture is loaded.
		/// </summary>
		private Image src_image1, src_image2;

		#endregion

	}

}
