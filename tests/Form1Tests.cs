/*
 * Drives a real, visible Form1 through its menu items, button and mouse-move handler, then checks
 * the results three ways: the list box lines, parsed back into numbers; the picture box's Image
 * bitmap; and a screen capture of the picture box. xUnit builds a new instance for each test, so
 * every test gets its own shown form, which Dispose closes. The small helpers turn list lines into
 * points and compare them with a tolerance, or count exact-colour pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using pathDrawing;
using Xunit;

// Each test shows Form1 (so Load sets the points), clicks a real menu item or button
// and checks the list, the picture box's image or what was drawn on screen.
public class Form1Tests : IDisposable
{
	/// <summary>
	/// A new form for each test instance, so list contents and drawings never carry over from one
	/// test to the next.
	/// </summary>
	readonly Form1 form = new Form1();
	// user units of one pixel, the tolerance for points that passed through pixels
	const float Pix = 0.1F;

	public Form1Tests()
	{
		form.Show();
		// Show raises Load. DoEvents then runs the queued messages, such as painting, before a
		// test clicks anything or takes a screenshot.
		Application.DoEvents();
	}

	public void Dispose()
	{
		form.Close();
	}

	// the (X, Y) pairs of the list lines that match pattern, in order
	List<PointF> Listed(string pattern)
	{
		var pts = new List<PointF>();
		foreach (object item in form.ListBox1.Items) {
			// Lines that don't match are skipped. Group 1 becomes X and group 2 becomes Y, so each
			// pattern must capture exactly two numbers in that order.
			Match m = Regex.Match(item.ToString(), pattern);
			if (m.Success)
				pts.Add(new PointF(float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture)));
		}
		return pts;
	}

	List<PointF> Staked(ToolStripMenuItem item)
	{
		// Clearing first keeps only this click's lines. Without it, the second Staked call in the
		// inclined-ellipse test would also parse the upright points.
		form.ListBox1.Items.Clear();
		item.PerformClick();
		return Listed(@"^ pt_ \d+ ;X= (\S+) ;Y= (\S+) ;");
	}

	static bool Near(PointF a, float x, float y)
	{
		// Both axes must be within Pix, inclusive. For example, (2.05, 1.95) is near (2, 2), but
		// (2.2, 2) is not.
		return Math.Abs(a.X - x) <= Pix && Math.Abs(a.Y - y) <= Pix;
	}

	static bool OnPath(List<PointF> path, float x, float y)
	{
		return path.Any(p => Near(p, x, y));
	}

	Bitmap Screen()
	{
		// This copies the actual screen, so the form must be on top and unobscured. Any window
		// over the picture box would end up in the shot.
		var shot = new Bitmap(form.PictureBox1.ClientSize.Width, form.PictureBox1.ClientSize.Height);
		using (Graphics g = Graphics.FromImage(shot))
			g.CopyFromScreen(form.PictureBox1.PointToScreen(Point.Empty), Point.Empty, shot.Size);
		return shot;
	}

	static int Count(Bitmap bmp, Color color)
	{
		int n = 0;
		for (int y = 0; y < bmp.Height; y++)
			for (int x = 0; x < bmp.Width; x++)
				if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb())
					n++;
		return n;
	}

	[Fact]
	public void DrawSplineDrawsSixCurvesAndMarkersOnScreen()
	{
		form.SplineToolStripMenuItem.PerformClick();
		Bitmap shot = Screen();
		Assert.True(Count(shot, Color.Red) > 300);
		Assert.True(Count(shot, Color.Magenta) > 300);
		Assert.True(Count(shot, Color.Blue) > 50);
	}

	[Fact]
	public void DrawBezierDrawsRedCurveOnScreen()
	{
		form.BezerCurveToolStripMenuItem.PerformClick();
		Assert.True(Count(Screen(), Color.Red) > 300);
	}

	[Fact]
	public void SplineByPathPointStakesEveryDataPointFromTheBaseline()
	{
		List<PointF> path = Staked(form.SPlineToolStripMenuItem1);
		Assert.True(path.Count > 20);
		Assert.True(Near(path[0], 2, 2));
		Assert.True(Near(path[path.Count - 1], 10, 3));
		Assert.True(OnPath(path, 3, 6) && OnPath(path, 4.5F, 1) && OnPath(path, 9, 6));
		Assert.True(Count((Bitmap)form.PictureBox1.Image, Color.Red) > 300);
		// These baseline lines have no leading space, which keeps them apart from the " pt_" lines
		// parsed by Staked.
		List<PointF> baseLine = Listed(@"^pt_ \d+ ;baseLine= (\S+);(\S+)$");
		Assert.True(Near(baseLine[0], 0, 0) && Near(baseLine[1], 2, 2));
		// the first staked point is the baseline's end: 2.83 from the origin, angle 0
		Assert.Contains(form.ListBox1.Items.Cast<object>(), i => Regex.IsMatch(i.ToString(), @"^ pt_ 0 ;.* ;ldist= 2\.8\d* ;ang= 0 "));
	}

	[Fact]
	public void BezierByPathPointPassesEndPointsNotControlPoints()
	{
		List<PointF> path = Staked(form.BezierCurveToolStripMenuItem);
		Assert.True(Near(path[0], 2, 2));
		Assert.True(OnPath(path, 6, 5));
		Assert.True(Near(path[path.Count - 1], 10, 3));
		Assert.False(OnPath(path, 3, 6));
	}

	[Fact]
	public void OpenEllipseFillsTheRectangleOfThePoints()
	{
		List<PointF> path = Staked(form.OpenEllipseToolStripMenuItem);
		Assert.InRange(path.Min(p => p.X), 2 - Pix, 2 + Pix);
		Assert.InRange(path.Max(p => p.X), 10 - Pix, 10 + Pix);
		Assert.InRange(path.Min(p => p.Y), 1 - Pix, 1 + Pix);
		Assert.InRange(path.Max(p => p.Y), 6 - Pix, 6 + Pix);
	}

	[Fact]
	public void OpenEllipseInclindTurnsTheEllipseAboutItsCentre()
	{
		List<PointF> upright = Staked(form.OpenEllipseToolStripMenuItem);
		List<PointF> inclined = Staked(form.OpenEllipseInclindToolStripMenuItem);
		Assert.Equal(upright.Count, inclined.Count);
		Assert.InRange(inclined.Average(p => p.X), upright.Average(p => p.X) - Pix, upright.Average(p => p.X) + Pix);
		Assert.InRange(inclined.Average(p => p.Y), upright.Average(p => p.Y) - Pix, upright.Average(p => p.Y) + Pix);
		// The upright ellipse spans x from 2 to 10, a width of 8. A width above 8.5 with the same
		// centre and point count therefore shows a rotation, not a shift.
		Assert.True(inclined.Max(p => p.X) - inclined.Min(p => p.X) > 8.5);
	}

	// every listed pixel is a pixel of the red curve, none of a blue marker
	List<PointF> ScannedCurvePixels(ToolStripMenuItem item)
	{
		item.PerformClick();
		List<PointF> pixels = Listed(@"^ x=(\d+) ;y=(\d+) ;");
		var image = (Bitmap)form.PictureBox1.Image;
		Assert.True(pixels.Count > 300);
		// The pattern captures only digits, so the int casts are exact pixel indices into the
		// image.
		Assert.All(pixels, p => Assert.Equal(Color.Red.ToArgb(), image.GetPixel((int)p.X, (int)p.Y).ToArgb()));
		return pixels;
	}

	[Fact]
	public void SplineByGetPixelListsOnlyCurvePixels()
	{
		List<PointF> pixels = ScannedCurvePixels(form.SplineToolStripMenuItem2);
		// Exactly seven "org" lines are expected.
		Assert.Equal(7, Listed(@"^org x=(\S+);y= (\S+) ;").Count);
		Assert.True(OnPath(Listed(@";xuser= (\S+) ;yuser=(\S+)$"), 4.5F, 1));
	}

	[Fact]
	public void BezierByGetPixelScansTheBezierPath()
	{
		ScannedCurvePixels(form.BezierCurveToolStripMenuItem1);
		Assert.False(OnPath(Listed(@";xuser= (\S+) ;yuser=(\S+)$"), 3, 6));
	}

	[Fact]
	public void PathDrawButtonDrawsLineEllipseAndBezier()
	{
		Assert.True(form.ButPathDraw.Visible);
		form.ButPathDraw.PerformClick();
		Bitmap shot = Screen();
		// the red path covers the green shapes, which are the same: line from (0, 0), ellipse
		// down to y 60, Bezier out to x 100
		var red = new List<Point>();
		// Only the top-left 110 × 70 corner is scanned. The last assert checks that every red
		// pixel on screen lies inside it.
		for (int y = 0; y < 70; y++)
			for (int x = 0; x < 110; x++)
				if (shot.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
					red.Add(new Point(x, y));
		// A minimum X + Y of 0 to 2 means some red pixel is at, or right next to, the top-left
		// pixel.
		Assert.InRange(red.Min(p => p.X + p.Y), 0, 2);
		Assert.InRange(red.Max(p => p.X), 98, 101);
		Assert.InRange(red.Max(p => p.Y), 58, 61);
		Assert.Equal(red.Count, Count(shot, Color.Red));
	}

	[Fact]
	public void MouseMoveShowsUserCoordinates()
	{
		// pixel 0 is the top left corner: xLeft = -2.5 and yTop = 6 + 0.45 * 6 = 8.7
		Cursor.Position = form.PictureBox1.PointToScreen(Point.Empty);
		// Polls up to 20 times at 50 ms, about one second, because the mouse-move message arrives
		// asynchronously. It stops as soon as the label shows pixel 0.
		for (int i = 0; i < 20 && !form.Lblxy.Text.Contains("X_pix= 0 "); i++) {
			System.Threading.Thread.Sleep(50);
			Application.DoEvents();
		}
		Assert.Equal(" X_pix= 0 Y_pix= 0 ;xuser= -2.5;yuser= 8.7", form.Lblxy.Text);
	}
}
