// Stand-in for the Ultima SDK, which reads the game client's data files (none here): blank images behind
// the SDK's own signatures, so that the real DLL can replace this file.
using System.Drawing;

namespace Ultima
{
	public class Frame
	{
		public Bitmap Bitmap { get; set; }
		public Point Center { get; set; }
	}

	public static class Art
	{
		public static Bitmap GetStatic(int index) { return index >= 0 && index <= 0x3FFF ? new Bitmap(44, 44) : null; }

		public static Bitmap GetLand(int index) { return GetStatic(index); }
	}

	public static class Animations
	{
		public static Frame[] GetAnimation(int body, int action, int direction, ref int hue, bool preserveHue, bool firstFrame)
		{
			if (body <= 0 || body > 0x3FF)
				return null;
			Frame[] frames = new Frame[firstFrame ? 1 : 5];
			for (int i = 0; i < frames.Length; i++)
				frames[i] = new Frame { Bitmap = new Bitmap(40, 60), Center = new Point(20, 60) };
			return frames;
		}
	}

	public class Map
	{
		public static readonly Map Felucca = new Map { Width = 6144, Height = 4096 };

		public int Width { get; private set; }
		public int Height { get; private set; }

		// x, y, width and height in 8x8 blocks
		public Bitmap GetImage(int x, int y, int width, int height) { return new Bitmap(width * 8, height * 8); }
	}
}
