namespace Torrimex.Toolkit.Calculations.Tests
{
	using System.Drawing;
	using Xunit;

	/// <summary>
	/// Tests of the three jobs of <see cref="PixelCalc"/>.
	/// </summary>
	public class PixelCalcTests
	{
		/// <summary>
		/// The farthest corner wins wherever it lies, the vessel on the map or off it.
		/// </summary>
		[Theory]
		[InlineData(10, 10, 98.49)]
		[InlineData(60, 40, 72.11)]
		[InlineData(-30, 80, 152.64)]
		public void MaxPixelsIsTheFarthestCorner(int x, int y, double expected)
		{
			Assert.Equal(expected, PixelCalc.MaxPixels(new Size(100, 50), new Point(x, y)), 2);
		}

		/// <summary>
		/// A 3-4-5 triangle, whichever point comes first.
		/// </summary>
		[Fact]
		public void DistanceIsPythagorean()
		{
			Assert.Equal(5, PixelCalc.Distance(1, 2, 4, 6));
			Assert.Equal(5, PixelCalc.Distance(4, 6, 1, 2));
		}

		/// <summary>
		/// The square of the 3-4-5 distance.
		/// </summary>
		[Fact]
		public void SqDistanceIsTheSquare()
		{
			Assert.Equal(25, PixelCalc.SqDistance(1, 2, 4, 6));
		}
	}
}
