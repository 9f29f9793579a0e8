namespace Torrimex.Toolkit.Calculations.Example
{
	using System;
	using System.Drawing;

	/// <summary>
	/// Prints how far a vessel lies from the corners of a map.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Takes the map's width and height and the vessel's x and y.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length != 4)
			{
				Console.Error.WriteLine("usage: Example <width> <height> <x> <y>");
				return 1;
			}
			int width = int.Parse(args[0]);
			int height = int.Parse(args[1]);
			int x = int.Parse(args[2]);
			int y = int.Parse(args[3]);
			Console.WriteLine("distance to bottom-right: {0:F1}", PixelCalc.Distance(x, y, width, height));
			Console.WriteLine("squared: {0}", PixelCalc.SqDistance(x, y, width, height));
			Console.WriteLine("max pixels: {0:F1}", PixelCalc.MaxPixels(new Size(width, height), new Point(x, y)));
			return 0;
		}
	}
}
