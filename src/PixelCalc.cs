namespace Torrimex.Toolkit.Calculations
{
	using System;
	using System.Drawing;
	
	/// <summary>
	/// <see cref="PixelCalc"/> provides static calculatation routines for physical
	/// measurements - chiefly distance - that are frequently computed on the map.
	/// </summary>
	public static class PixelCalc
	{
		/// <summary>
		/// Returns the largest distance from the vessel to any corner
		/// of a map with the given size.
		/// </summary>
		public static double MaxPixels(Size size, Point vessel)
		{
			int gpsX = vessel.X;
			int gpsY = vessel.Y;

			// The vessel may lie outside the map, since corners are measured the same way either
			// way.
			double distanceAtTopLeft = Distance(gpsX, gpsY, 0, 0);
			double distanceAtTopRight = Distance(gpsX, gpsY, size.Width, 0);
			double distanceAtBottomLeft = Distance(gpsX, gpsY, 0, size.Height);
			double distanceAtBottomRight = Distance(gpsX, gpsY, size.Width, size.Height);

			// The farthest point of a rectangle from any position is always one of its corners.
			// For example, a 100x50 map with the vessel at (10,10) gives bottom-right
			// sqrt(90²+40²) ≈ 98.5.
			return Math.Max(distanceAtTopLeft,
					Math.Max(distanceAtTopRight,
						Math.Max(distanceAtBottomLeft,
						distanceAtBottomRight)));
		}

		/// <summary>
		/// Computes the pythagorean distance between two points.
		/// </summary>
		public static double Distance (int x0,
									   int y0,
									   int x1,
									   int y1)
		{
			double xDelta = (x0 - x1);
			double yDelta = (y0 - y1);
			return Math.Sqrt((xDelta * xDelta) + (yDelta * yDelta));
		}
		
		/// <summary>
		/// Returns the square (not root) of the distance formula. Slightly
		/// faster than <code>Distance</code> and suitable for comparisons.
		/// </summary>
		public static double SqDistance (int x0,
										 int y0,
										 int x1,
										 int y1)
		{
			double xDelta = (x0 - x1);
			double yDelta = (y0 - y1);
			// This keeps the same ordering as Distance because the square root is monotonic.
			return (xDelta * xDelta) + (yDelta * yDelta);
		}
	}
}
