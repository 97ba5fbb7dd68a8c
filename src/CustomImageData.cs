/*
 * Saves two images and two integers to one binary file at a fixed path and reads them back. Save
 * packs image1, image2, x and y with the Util writers into a preallocated buffer; Read loads the
 * whole file and unpacks the same four values in the same order, so the two methods must change
 * together.
 */
using System.Drawing;
using System.IO;

namespace ElriLix
{
	/// <summary>
	/// Summary description for CustomImageData.
	/// </summary>
	public class CustomImageData
	{
		private static string GlobalAppDataFilepath
		{
			get
			{
                // Do a work-around, because we are experiencing unauthorized 
                // exceptions while accessing the program's Files directory.
				return @"c:\CustomImageData.bin";
			}
		}

		public static void Save(Image image1, Image image2, int x, int y)
		{
			byte[] data = new byte[504014];// bytes to allocate.  This is enough.
			int index = 0;
			Util.WriteImage(data, ref index, image1);
			Util.WriteImage(data, ref index, image2);
			Util.WriteInt(data, ref index, x);
			Util.WriteInt(data, ref index, y);

			string filepath = GlobalAppDataFilepath;
			FileStream fs = new FileStream(filepath, FileMode.Create);
			// Only the first index bytes are written, index being where the last Util writer
			// stopped.
			fs.Write(data, 0, index);
			fs.Close();
		}

		/// <summary>
		/// Callers check this before Read, since Read opens the file with FileMode.Open, which
		/// throws when the file is absent.
		/// </summary>
		public static bool Exists()
		{
			string filepath = GlobalAppDataFilepath;
			return File.Exists(filepath);
		}

		public static void Read(ref Image image1, ref Image image2, ref int x, ref int y)
		{
			string filepath = GlobalAppDataFilepath;
			FileStream fs = new FileStream(filepath, FileMode.Open);
			byte[] data = new byte[(int)fs.Length];
			fs.Read(data, 0, (int)fs.Length);
			fs.Close();
			int index = 0;
			image1 = Util.ReadImage(data, ref index);
			image2 = Util.ReadImage(data, ref index);
			x = Util.ReadInt(data, ref index);
			y = Util.ReadInt(data, ref index);
		}
	}
}
