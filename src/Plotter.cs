using System;
using System.Drawing;

namespace Lormenix.iGrid
{
	/// <summary>
	/// Types of grid.
	/// </summary>
	internal enum GridType
	{
		/// <summary>
		/// Orthogonal grid (graph paper)
		/// </summary>
		Orthogonal = 0,
		/// <summary>
		/// Axonometric proections grid
		/// </summary>
		Axonometric,
		/// <summary>
		/// Grid for handwriting practice
		/// </summary>
		Handwriting
	};

	/// <summary>
	/// Renders a grid on a Graphics surface.
	/// </summary>
	public static class Plotter
	{
		/// <summary>
		/// Predefined axonometric projections.
		/// </summary>
		public enum AxonometricPreset
		{
			/// <summary>
			/// Isometric projection, angles are 30° and 30°
			/// </summary>
			Isometric3030 = 0,
			/// <summary>
			/// Isometric projection, angles are arctg(0.5) and arctg(0.5)
			/// </summary>
			Isometric12,
			/// <summary>
			/// Isometric projection, angles are 30° and 60°
			/// </summary>
			Isometric3060,
			/// <summary>
			/// Isometric projection, angles are 45° and 45°
			/// </summary>
			Isometric45Military,
			/// <summary>
			/// Dimetric projection, angles are 7° and 47°
			/// </summary>
			Dimetric742,
			/// <summary>
			/// Dimetric projection, angles are 0° and 30°
			/// </summary>
			Dimetric30ChinesePerspective,
			/// <summary>
			/// Dimetric projection, angles are 0° and arctg(0.5)
			/// </summary>
			DimetricSideView,
			/// <summary>
			/// Dimetric projection, angles are 0° and arctg(2.0)
			/// </summary>
			DimetricTopView
		};

		/// <summary>
		/// Plots orthogonal grid on the given graphics surface. 
		/// </summary>
		/// <param name="g">Destination graphics surface</param>
		/// <param name="p">Stroke pen (width is calculated automatically)</param>
		/// <param name="destRect">Region on the graphics surface to plot grid into</param>
		/// <param name="gridStep">Main grid step</param>
		/// <param name="doubleLineIndex">Period of double-width lines drawing. Set to 0 to avoid drawing double-width lines.</param>
		/// <param name="tripleLineIndex">Period of triple-width lines drawing. Set to 0 to avoid drawing triple-width lines.</param>
		public static void PlotOrthogonal(Graphics g, Pen p, Rectangle destRect, int gridStep,
			int doubleLineIndex, int tripleLineIndex)
		{
			// Lines are counted from 1, starting one step right of Left, so no line is drawn on
			// the Left edge itself. With a double period of 5 and a triple period of 10, lines 5
			// and 15 get width 2 and lines 10 and 20 get width 3. The triple period is checked
			// first, so common multiples get width 3.
			int lineIndex = 0;
			for (int x = gridStep + destRect.Left; x < destRect.Right; x += gridStep)
			{
				lineIndex++;
				if ((tripleLineIndex != 0) && ((lineIndex % tripleLineIndex) == 0))
					p.Width = 3;
				else if ((doubleLineIndex != 0) && ((lineIndex % doubleLineIndex) == 0))
					p.Width = 2;
				else p.Width = 1;
				// The caller's pen is changed in place and keeps the last width used.
				g.DrawLine(p,
					x, destRect.Y,
					x, destRect.Bottom);
			}

			// The count restarts so that the row weights follow the same period as the columns.
			lineIndex = 0;
			for (int y = gridStep + destRect.Top; y < destRect.Bottom; y += gridStep)
			{
				lineIndex++;
				if ((tripleLineIndex != 0) && ((lineIndex % tripleLineIndex) == 0))
					p.Width = 3;
				else if ((doubleLineIndex != 0) && ((lineIndex % doubleLineIndex) == 0))
					p.Width = 2;
				else p.Width = 1;
				g.DrawLine(p,
					destRect.Left, y,
					destRect.Right, y);
			}
		}

		/// <summary>
		/// Plots grid for handwriting practice on the given graphics surface. 
		/// </summary>
		/// <param name="g">Destination graphics surface</param>
		/// <param name="p">Stroke pen (width is calculated automatically)</param>
		/// <param name="destRect">Region on the graphics surface to plot grid into</param>
		/// <param name="gridStep">Main grid step</param>
		/// <param name="drawSecondLine"><b>True</b> to plot the second horisontal line</param>
		/// <param name="secondLinePadding">Second line padding, in % of grid step</param>
		/// <param name="drawSlantingLines"><b>True</b> to plot the slanting lines</param>
		/// <param name="slantingLineStep">Step between slanting lines, in pixels</param>
		/// <param name="slantingLineAngle">Angle of slanting lines, in degrees</param>
		public static void PlotHandwriting(Graphics g, Pen p, Rectangle destRect, int gridStep,
			bool drawSecondLine, double secondLinePadding, bool drawSlantingLines, int slantingLineStep,
			double slantingLineAngle)
		{
			// The clip keeps slanted lines inside destRect. It replaces any clip already on g and
			// is left in place afterwards.
			g.SetClip(destRect);
			int d = 0;
			// The padding is applied as a plain factor of gridStep. For example, 0.3 with a step
			// of 40 puts a second line 12 px above each main line. A result truncated to 0 draws
			// no second line.
			if (drawSecondLine) d = (int)(gridStep * secondLinePadding);
			for (int y = destRect.Top; y < destRect.Bottom; y += gridStep)
			{
				if (d != 0)
				{
					g.DrawLine(p,
						destRect.Left, y - d,
						destRect.Right, y - d);
				}
				g.DrawLine(p,
					destRect.Left, y,
					destRect.Right, y);
			}

			if (drawSlantingLines)
			{
				// An angle of 0 would make the tangent 0 and the x range infinite, so no slanted
				// lines are drawn.
				if (slantingLineAngle != 0)
				{
					double slantingLineAngleRad = Math.PI * slantingLineAngle / 180;
					double slantingLineShiftSlope = Math.Tan(slantingLineAngleRad);
					// Slanted lines lean left by Height/slope from top to bottom, so the start x
					// runs past Right by that amount to fill the lower right corner. For example,
					// a height of 200 at 45° (slope 1) runs to Right + 200.
					for (int x = destRect.Left; x < destRect.Right + (destRect.Height / slantingLineShiftSlope); x += slantingLineStep)
					{
						g.DrawLine(p,
							x, destRect.Top,
							(int)(x - destRect.Height / slantingLineShiftSlope), destRect.Bottom);
					}
				}
			}
		}

		/// <summary>
		/// Plots the axonometric grid on the given graphics surface.
		/// </summary>
		/// <param name="g">Destination graphics surface</param>
		/// <param name="p">Stroke pen (width is calculated automatically)</param>
		/// <param name="destRect">Region on the graphics surface to plot grid into</param>
		/// <param name="gridStep">Main grid step</param>
		/// <param name="doubleLineIndex">Period of double-width lines drawing. Set to 0 to avoid drawing double-width lines.</param>
		/// <param name="tripleLineIndex">Period of triple-width lines drawing. Set to 0 to avoid drawing triple-width lines.</param>
		/// <param name="xAxisAngle">X Axis angle, in degrees</param>
		/// <param name="zAxisAngle">Z Axis angle, in degrees</param>
		/// <param name="zAxisScale">Z Axis scale</param>
		/// <param name="yAxisStep">Perpendicular to horizontal distance between vertical (Y) lines, in grid step units</param>
		public static void PlotAxis(Graphics g, Pen p, Rectangle destRect, int gridStep,
			int doubleLineIndex, int tripleLineIndex, double xAxisAngle, double zAxisAngle,
			double zAxisScale, int yAxisStep)
		{
			// The clip trims the diagonal lines, which start and end outside destRect. It stays
			// set on g after the call.
			g.SetClip(destRect);
			int lineIndex = 0;
			double slope = 0;
			int step = 0;
			// The angles are converted to radians once here. Every later trigonometric call and
			// comparison uses the radian values.
			xAxisAngle = xAxisAngle * Math.PI / 180;
			zAxisAngle = zAxisAngle * Math.PI / 180;

			// The exact comparisons only match when the converted radians equal PI/2 or 0 exactly.
			// Any other angle takes the slope branch below. A step that truncates to 0 (lines less
			// than a pixel apart) draws no lines of its kind.
			if (xAxisAngle == Math.PI / 2)
			{
				// When the X axis is vertical, its lines are columns spaced gridStep * zAxisScale
				// apart.
				step = (int)(gridStep * zAxisScale);
				for (int x = step + destRect.Left; step > 0 && x < destRect.Right; x += step)
				{
					lineIndex++;
					if ((tripleLineIndex != 0) && ((lineIndex % tripleLineIndex) == 0))
						p.Width = 3;
					else if ((doubleLineIndex != 0) && ((lineIndex % doubleLineIndex) == 0))
						p.Width = 2;
					else p.Width = 1;
					g.DrawLine(p,
						x, destRect.Top,
						x, destRect.Bottom);
				}
			}
			else if (xAxisAngle == 0)
			{
				// When the X axis is horizontal, its lines are rows spaced by the vertical rise of
				// one scaled Z step.
				step = (int)(gridStep * zAxisScale * Math.Sin(zAxisAngle));
				for (int y = step + destRect.Top; step > 0 && y < destRect.Bottom; y += step)
				{
					lineIndex++;
					if ((tripleLineIndex != 0) && ((lineIndex % tripleLineIndex) == 0))
						p.Width = 3;
					else if ((doubleLineIndex != 0) && ((lineIndex % doubleLineIndex) == 0))
						p.Width = 2;
					else p.Width = 1;
					g.DrawLine(p,
						destRect.Left, y,
						destRect.Right, y);
				}
			}
			else
			{
				slope = Math.Tan(xAxisAngle);
				// This is the horizontal spacing between lines parallel to the X axis, measured
				// along one Z step. For example, with gridStep 20, zScale 1 and both angles 30°,
				// it is 20 * (0.866 + 0.5/0.577) = 20 * 1.732, which truncates to 34.
				step = (int)(gridStep * zAxisScale * (Math.Cos(zAxisAngle) + Math.Sin(zAxisAngle) / slope));
				lineIndex = 0;
				// i is an offset from Left. Each pass draws one line at +i and one mirrored at -i.
				// lineIndex starts at 0, and 0 % n == 0, so the first pair is drawn at the
				// heaviest enabled width.
				for (int i = 0; step > 0 && i < destRect.Right + destRect.Height / slope - destRect.Left; i += step)
				{
					if ((tripleLineIndex != 0) && ((lineIndex % tripleLineIndex) == 0))
						p.Width = 3;
					else if ((doubleLineIndex != 0) && ((lineIndex % doubleLineIndex) == 0))
						p.Width = 2;
					else p.Width = 1;
					g.DrawLine(p,
						i + destRect.Left, destRect.Top,
						i + destRect.Left + (int)(destRect.Height / slope), destRect.Bottom);
					if ((tripleLineIndex != 0) && ((lineIndex % tripleLineIndex) == 0))
						p.Width = 3;
					else if ((doubleLineIndex != 0) && ((lineIndex % doubleLineIndex) == 0))
						p.Width = 2;
					else p.Width = 1;
					g.DrawLine(p,
						-i + destRect.Left, destRect.Top,
						-i + destRect.Left + (int)(destRect.Height / slope), destRect.Bottom);
					lineIndex++;
				}
			}

			if (zAxisAngle == Math.PI / 2)
			{
				lineIndex = 0;
				for (int x = gridStep + destRect.Left; x < destRect.Right; x += gridStep)
				{
					if ((tripleLineIndex != 0) && ((lineIndex % tripleLineIndex) == 0))
						p.Width = 3;
					else if ((doubleLineIndex != 0) && ((lineIndex % doubleLineIndex) == 0))
						p.Width = 2;
					else p.Width = 1;
					g.DrawLine(p,
						x, destRect.Top,
						x, destRect.Bottom);
					lineIndex++;
				}
			}
			else if (zAxisAngle == 0)
			{
				// When the Z axis is horizontal, the rows are spaced by the vertical rise of one X
				// step.
				step = (int)(gridStep * Math.Sin(xAxisAngle));
				lineIndex = 0;
				for (int y = step + destRect.Top; step > 0 && y < destRect.Bottom; y += step)
				{
					lineIndex++;
					if ((tripleLineIndex != 0) && ((lineIndex % tripleLineIndex) == 0))
						p.Width = 3;
					else if ((doubleLineIndex != 0) && ((lineIndex % doubleLineIndex) == 0))
						p.Width = 2;
					else p.Width = 1;
					g.DrawLine(p,
						destRect.Left, y,
						destRect.Right, y);
				}
			}
			else
			{
				slope = Math.Tan(zAxisAngle);
				// This mirrors the X-axis spacing with the roles of the two angles swapped, and
				// without zAxisScale.
				step = (int)(gridStep * (Math.Cos(xAxisAngle) + Math.Sin(xAxisAngle) / slope));
				lineIndex = 0;
				for (int x = destRect.Left; step > 0 && x < destRect.Right + destRect.Height / slope; x += step)
				{
					if ((tripleLineIndex != 0) && ((lineIndex % tripleLineIndex) == 0))
						p.Width = 3;
					else if ((doubleLineIndex != 0) && ((lineIndex % doubleLineIndex) == 0))
						p.Width = 2;
					else p.Width = 1;
					g.DrawLine(p,
						x, destRect.Top,
						x - (int)(destRect.Height / slope), destRect.Bottom);
					g.DrawLine(p,
						-x, destRect.Top,
						-x - (int)(destRect.Height / slope), destRect.Bottom);
					lineIndex++;
				}
			}

			// A value of 0 or less turns off the vertical Y lines.
			if (yAxisStep > 0)
			{
				// This is the horizontal width of one X step plus one scaled Z step. For example,
				// at 30°/30° with gridStep 20 and zScale 1, it is 20 * (0.866 + 0.866), which
				// truncates to 34. Only every yAxisStep-th position gets a line.
				int yStep = (int)(gridStep * (
					Math.Cos(xAxisAngle) + zAxisScale * Math.Cos(zAxisAngle)));
				p.Width = 1;
				lineIndex = 0;
				for (int x = destRect.Left; yStep > 0 && x < destRect.Right; x += yStep)
				{
					lineIndex++;
					if (yAxisStep > 0)
						if ((lineIndex % yAxisStep) == 0)
							g.DrawLine(p,
								x, destRect.Top,
								x, destRect.Bottom);
				}
			}
		}

		/// <summary>
		/// Plots one of predefined axonometric grids.
		/// </summary>
		/// <param name="preset"><see cref="AxonometricPreset">Axonometric preset</see></param>
		/// <param name="g">Destination graphics surface</param>
		/// <param name="p">Stroke pen (width is calculated automatically)</param>
		/// <param name="destRect">Region on the graphics surface to plot grid into</param>
		/// <param name="gridStep">Main grid step</param>
		/// <param name="doubleLineIndex">Period of double-width lines drawing. Set to 0 to avoid drawing double-width lines.</param>
		/// <param name="tripleLineIndex">Period of triple-width lines drawing. Set to 0 to avoid drawing triple-width lines.</param>
		/// <param name="yAxisStep">Perpendicular to horizontal distance between vertical (Y) lines, in grid step units</param>
		public static void PlotAxonometricPreset(Plotter.AxonometricPreset preset, Graphics g,
			Pen p, Rectangle destRect, int gridStep, int doubleLineIndex, int tripleLineIndex, int yAxisStep)
		{
			// The presets supply angles in degrees, and PlotAxis converts them.
			double x, z, zScale;
			switch(preset)
			{
				case Plotter.AxonometricPreset.Isometric3030:
					x = 30;
					z = 30;
					zScale = 1;
					break;
				case Plotter.AxonometricPreset.Isometric12:
					// The angle atan(0.5), about 26.57°, rises one pixel for every two across.
					x = 180 * Math.Atan(0.5) / Math.PI;
					z = 180 * Math.Atan(0.5) / Math.PI;
					zScale = 1;
					break;
				case Plotter.AxonometricPreset.Isometric3060:
					x = 30;
					z = 60;
					zScale = 1;
					break;
				case Plotter.AxonometricPreset.Isometric45Military:
					x = 45;
					z = 45;
					zScale = 1;
					break;
				case Plotter.AxonometricPreset.Dimetric742:
					x = 7;
					z = 47;
					zScale = 0.5;
					break;
				// An X angle of 0 selects the horizontal-row branch for the X axis in PlotAxis.
				case Plotter.AxonometricPreset.Dimetric30ChinesePerspective:
					x = 0;
					z = 30;
					zScale = 0.5;
					break;
				case Plotter.AxonometricPreset.DimetricSideView:
					x = 0;
					z = 180 * Math.Atan(0.5) / Math.PI;
					zScale = 0.5;
					break;
				case Plotter.AxonometricPreset.DimetricTopView:
				// Any unrecognised preset value falls through to the top-view settings.
				default:
					double a = 180 * Math.Atan(2) / Math.PI;
					x = 0;
					z = a;
					zScale = 0.4 / Math.Sin(Math.PI * a / 180);
					break;
			}
			Plotter.PlotAxis(g, p, destRect, gridStep, doubleLineIndex, tripleLineIndex, x, z, zScale, yAxisStep);		
		}
	}
}
