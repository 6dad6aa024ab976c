using System.Drawing;

namespace SyveTia.Imaging
{
	/// <summary>
	/// The size in pixels of an image file, read through System.Drawing.
	/// </summary>
	public class ImageInfo
	{
		public ImageInfo(string path)
		{
			using (Image image = Image.FromFile(path))
			{
				Width = image.Width;
				Height = image.Height;
			}
		}

		public int Width { get; }

		public int Height { get; }
	}
}
