/*
 * Renders grids into a 200-pixel white bitmap with a black pen and reads the pixels back. Line
 * thickness shows how Common.Draw weighs every DoubleLine-th and TripleLine-th line, and dark or
 * blank rows test the handwriting and axonometric options. A pixel comparison ties each
 * axonometric preset in Settings to Plotter.PlotAxonometricPreset.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using Xunit;

namespace Lormenix.iGrid.Tests
{
	public class DrawingTests
	{
		const int Size = 200;

		static Bitmap Draw(Settings s)
		{
			return Plot((g, p) => Common.Draw(g, p, Size, Size, s));
		}

		static Bitmap Plot(Action<Graphics, Pen> plot)
		{
			Bitmap b = new Bitmap(Size, Size);
			using (Graphics g = Graphics.FromImage(b))
			using (Pen p = new Pen(Color.Black))
			{
				g.Clear(Color.White);
				plot(g, p);
			}
			return b;
		}

		/// <summary>
		/// A pixel counts as drawn when its red channel is below half, since lines are black on
		/// white.
		/// </summary>
		static bool Dark(Bitmap b, int x, int y)
		{
			return b.GetPixel(x, y).R < 128;
		}

		/// <summary>The width of the column drawn near x, read along row y.</summary>
		static int ColumnWidth(Bitmap b, int x, int y)
		{
			return Enumerable.Range(x - 3, 7).Count(i => Dark(b, i, y));
		}

		/// <summary>
		/// Counts dark pixels from y-3 to y+3 down column x, giving a horizontal line's thickness,
		/// at most 7.
		/// </summary>
		static int RowWidth(Bitmap b, int y, int x)
		{
			return Enumerable.Range(y - 3, 7).Count(i => Dark(b, x, i));
		}

		static bool WholeColumn(Bitmap b, int x)
		{
			return Enumerable.Range(0, Size).All(y => Dark(b, x, y));
		}

		[Fact]
		public void OrthogonalLinesAreWeighedByTheirPeriods()
		{
			using (Bitmap b = Draw(new Settings { GridStep = 10, DoubleLine = 5, TripleLine = 10 }))
			{
				// With step 10 the 5th line, at 50, is double and the 10th, at 100, is triple,
				// while the first line at 10 stays single.
				Assert.Equal(new[] { 1, 2, 3 }, new[] { ColumnWidth(b, 10, 5), ColumnWidth(b, 50, 5), ColumnWidth(b, 100, 5) });
				Assert.Equal(new[] { 1, 2, 3 }, new[] { RowWidth(b, 10, 5), RowWidth(b, 50, 5), RowWidth(b, 100, 5) });
				Assert.False(Dark(b, 5, 5));
			}
		}

		[Fact]
		public void APeriodOfOneWeighsColumnsAsRows()
		{
			using (Bitmap b = Draw(new Settings { GridStep = 10, DoubleLine = 1, TripleLine = 0 }))
			{
				// A period of one makes every line double, so the line at 30 is two pixels thick
				// in both directions.
				Assert.Equal(2, RowWidth(b, 30, 5));
				Assert.Equal(2, ColumnWidth(b, 30, 5));
			}
		}

		[Fact]
		public void HandwritingHasASecondLineAndSlantsOnlyWhenAsked()
		{
			Settings s = new Settings { GridType = GridType.Handwriting, GridStep = 50, SecondLine = true, SecondPadding = 0.36 };
			using (Bitmap b = Draw(s))
			{
				Assert.True(Dark(b, 10, 50));
				Assert.True(Dark(b, 10, 50 - 18));
				Assert.False(Dark(b, 10, 40));
				// Without slanting lines, row 20 lies between ruled lines and stays blank.
				Assert.DoesNotContain(Enumerable.Range(0, Size), x => Dark(b, x, 20));
			}
			s.SlantingLines = true;
			s.SlantingStep = 40;
			using (Bitmap b = Draw(s))
			{
				Assert.Contains(Enumerable.Range(0, Size), x => Dark(b, x, 20));
			}
		}

		[Fact]
		public void AxonometricDrawsDiagonalsAndYLines()
		{
			Settings s = new Settings { GridType = GridType.Axonometric };
			s.SetDefaults(GridType.Axonometric, 0);
			// One X step and one Z step across at 30°/30°: 50 * (cos 30° + cos 30°), truncated.
			int yStep = 86;
			using (Bitmap b = Draw(s))
			{
				Assert.True(WholeColumn(b, yStep));
				// Diagonals cross column 40, but no vertical Y line runs through it.
				Assert.False(WholeColumn(b, 40));
				Assert.Contains(Enumerable.Range(0, Size), y => Dark(b, 40, y));
			}
			s.YStep = 0;
			using (Bitmap b = Draw(s))
			{
				Assert.False(WholeColumn(b, yStep));
			}
			// At X 0° and Z 1° the rows would lie under a pixel apart: the drawing still ends.
			s.XAngle = 0;
			s.ZAngle = 1;
			// Draws on a background thread with a ten-second limit, so a drawing loop that never
			// ends fails the test instead of hanging it.
			Thread draw = new Thread(() => Draw(s).Dispose()) { IsBackground = true };
			draw.Start();
			Assert.True(draw.Join(10000));
		}

		[Fact]
		public void EachAxonometricPresetDrawsAsTheSettingsPreset()
		{
			Rectangle all = new Rectangle(0, 0, Size, Size);
			for (int i = 0; i < 8; i++)
			{
				Settings s = new Settings { GridType = GridType.Axonometric };
				s.SetDefaults(GridType.Axonometric, i);
				using (Bitmap expected = Draw(s))
				using (Bitmap b = Plot((g, p) => Plotter.PlotAxonometricPreset((Plotter.AxonometricPreset)i, g, p, all, s.GridStep, s.DoubleLine, s.TripleLine, s.YStep)))
				{
					// Samples every third pixel in each direction.
					for (int x = 0; x < Size; x += 3)
						for (int y = 0; y < Size; y += 3)
							Assert.True(Dark(expected, x, y) == Dark(b, x, y), "preset " + i + " at " + x + "," + y);
				}
			}
		}
	}
}
