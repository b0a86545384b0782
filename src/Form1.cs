/*
 * The form plots a fixed set of user-unit points as splines, Bezier curves and ellipses on a
 * picture box, and turns the drawn curves back into points, either by flattening a GraphicsPath or
 * by scanning a bitmap for non-background pixels. PtsData_Bounds sets the shared user window
 * (xLeft, xRight, yTop, yBottom), and the ptConvert methods map linearly between that window and
 * pixels. The routines that draw ptsOrg call PtsData_Bounds before converting, so conversions and
 * the mouse readout follow the last points it was given. Flattened vertices go through Stake,
 * which lists a distance and two angles for each vertex against a baseline. Results accumulate in
 * ListBox1; bitmaps are shown through PictureBox1.Image, while drawing made with CreateGraphics is
 * painted straight onto the control.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;


namespace pathDrawing
{
	public partial class Form1 : Form
	{
		
		[DebuggerNonUserCode()]
		public Form1()
		{
			// Hooked before InitializeComponent, so Form1_Load fills ptsOrg and the window once
			// the form loads.
			Load += Form1_Load;
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		// -----------------------------------------
		// some define consatnts
		//-----------------------------------------
		private const float Ra = (float)Math.PI / 180.0F;
		/// <summary>
		/// Rotate multiplies its degree angle by Ra to get radians; Da is the reverse factor.
		/// </summary>
		private const float Da = 180 / (float)Math.PI;
		private Pen myPen;
		private Graphics myGraphics;
		/// <summary>
		/// Each drawing routine replaces myBmp and myBmpGraphics with new objects, so they never
		/// hold state between clicks.
		/// </summary>
		private Bitmap myBmp;
		private Graphics myBmpGraphics;
		/// <summary>
		/// The user-unit points set in Form1_Load; every curve routine starts from them.
		/// </summary>
		private PointF[] ptsOrg;

		/// <summary>
		/// The user window: yTop lies above yBottom, so a smaller pixel Y means a larger user Y.
		/// </summary>
		private float xLeft;

		private float yTop;

		private float xRight;
		private float yBottom;

		private void Form1_Load(object sender, EventArgs e)
		{
			// 7 points (3n+1, so DrawBeziers takes them) with X from 2 to 10 in a wave
			ptsOrg = new PointF[] { new PointF(2.0F, 2.0F), new PointF(3.0F, 6.0F), new PointF(4.5F, 1.0F), new PointF(6.0F, 5.0F), new PointF(7.5F, 1.5F), new PointF(9.0F, 6.0F), new PointF(10.0F, 3.0F) };
			// the bounds let the mouse show user units before anything is drawn
			Point[] ptsApi = null;
			// The pixel points are discarded; only the window fields are kept.
			PtsData_Bounds(PictureBox1, ptsOrg, ref ptsApi);
		}

		private void ButPathDraw_Click(object sender, EventArgs e)
		{
			// Pens.Green and Pens.Red are shared system pens, so only the Graphics and the path
			// are disposed.
			myPen = Pens.Green;
			myGraphics = PictureBox1.CreateGraphics();
			myGraphics.DrawLine(myPen, 0, 0, 30, 20);
			myGraphics.DrawEllipse(myPen, 20, 20, 20, 40);
			myGraphics.DrawBezier(myPen, 30, 60, 70, 60, 50, 30, 100, 10);


			myPen = Pens.Red;

			// The same three shapes are drawn a second time as one red path, over the green shapes
			// at the same pixels.
			GraphicsPath aGraphicsPath =  new GraphicsPath();
			aGraphicsPath.AddLine(0,0,30,20);
			aGraphicsPath.AddEllipse(20,20,20,40);
			aGraphicsPath.AddBezier(30,60,70,60,50,30,100,10);
			myGraphics.DrawPath(myPen,aGraphicsPath );
			aGraphicsPath.Dispose();
			myGraphics.Dispose();
		}
		/// <summary> coordinate of 2 boundary point(left bottom, Right Top)
		/// each axis is extended by 45 percent of its largest absolute value
		/// and convert to screen point</summary>
		/// <param name="canvas">Picturebox</param>
		/// <param name="ptsOrg">path pointB</param>
		/// <param name="ptsApi">  screen pt</param>
		private void PtsData_Bounds(PictureBox canvas, PointF[] ptsOrg, ref Point[] ptsApi)
		{
			// UBound gives the last index (Length - 1); for an empty array it is -1, so neither
			// loop runs, the bounds come from the ±999999 starting values, and ptsApi stays null.
			int nUbound = Information.UBound(ptsOrg, 1);

			 // find the maximum and mimimum value of x&y coordinate
			float PMax_X;
			// Starting values for the scan; a coordinate beyond ±999999 would not replace them.
			float PMin_X = 999999;
			float PMax_Y;
			float PMin_Y = 999999;

			// find the max&min value in the path
			PMax_X = -999999;
			PMax_Y = -999999;
			int k=0;
			float extSize_Y;
			while (k <= nUbound) {
				if (ptsOrg[k].X >= PMax_X)
					PMax_X = ptsOrg[k].X;
				if (ptsOrg[k].Y >= PMax_Y)
					PMax_Y = ptsOrg[k].Y;
				if (ptsOrg[k].X < PMin_X)
					PMin_X = ptsOrg[k].X;
				if (ptsOrg[k].Y < PMin_Y)
					PMin_Y = ptsOrg[k].Y;
				k = k + 1;
			}

			// Each axis is widened by 45% of its largest absolute coordinate: with X from 2 to 10,
			// extSize_X = round(10 * 0.45, 2) = 4.5; with Y from 1 to 6, extSize_Y = 2.7.
			float extSize_X=	(float)Math.Round(Math.Max(Math.Abs(PMax_X),Math.Abs(PMin_X)) * 0.45, 2);
			 extSize_Y = (float)Math.Round(Math.Max(Math.Abs(PMax_Y), Math.Abs(PMin_Y)) * 0.45, 2);

			// For the Load points this yields xLeft = -2.5, xRight = 14.5, yTop = 8.7, yBottom =
			// -1.7.
			xLeft =(float) (Math.Round(PMin_X,2) - extSize_X);
			 xRight =(float) ( Math.Round(PMax_X,2) + extSize_X);
			 yTop = (float)( Math.Round(PMax_Y,2) + extSize_Y);
			yBottom = (float) (Math.Round(PMin_Y,2) - extSize_Y);
			 //convert orginal pt	to reference screen pt
			
			k = 0;
			while (k <= nUbound) {
				// ptsApi grows by one slot per point, ending with as many entries as ptsOrg; a
				// caller's null array becomes a new array.
				Array.Resize(ref ptsApi, k + 1);
				// The Point overload rounds each converted coordinate to a whole pixel.
				ptsApi[k] = ptConvertToPix(canvas,xLeft,xRight,yTop,yBottom,ptsOrg[k]);
				k = k + 1;
			}
		}
		
		private void ButSpline_Click(object sender, EventArgs e)	{
			DrawSpline(PictureBox1,null, ptsOrg);
		}
		/// <summary>
		/// Marks the points, then draws six cardinal splines through them directly on the canvas,
		/// with tensions 0, 0.2, ..., 1.0; a null mPen gives each tension its own colour, otherwise
		/// all six use mPen.
		/// </summary>
		private void DrawSpline(PictureBox Canvas,  Pen mPen, PointF[] ptsOrgIn)
		{
			Pen newPen = mPen;
			Point[] ptsApi = null;
			PtsData_Bounds(Canvas, ptsOrgIn, ref ptsApi);

			myBmp = new Bitmap(Canvas.Size.Width, Canvas.Size.Height);
			myBmpGraphics = Graphics.FromImage(myBmp);

			myGraphics = Canvas.CreateGraphics();

			//   Print Api
			int k = 0;
			while (k <= Information.UBound(ptsApi, 1)) {
				// Offset by 5 so the 10-pixel circle is centred on the point.
				myGraphics.DrawEllipse(Pens.Blue, ptsApi[k].X - 5, ptsApi[k].Y - 5, 10, 10);
				k = k + 1;
			} 
	

			//       Draw mutiple Spline
			int ipen=0;
			do {
				//-------  set border  -----
			
				if (mPen is null) {
					switch (ipen) {
					    case 0:
						    newPen = Pens.Red;
						    break;
					    case 1:
						    newPen = Pens.Green;
						    break;
					    case 2:
						    newPen = Pens.Blue;
						    break;
					    case 3:
						    newPen = Pens.Cyan;
						    break;
					    case 4:
						    newPen = Pens.Violet;
						    break;
					    case 5:
						    newPen = Pens.Magenta;
						    break;
					}
				}
				
				// Tension is ipen * 0.2, so ipen = 3 draws at 0.6; tension 0 joins the points with
				// straight segments.
				myGraphics.DrawCurve(newPen, ptsApi,(float) ( ipen * 0.2));
				ipen = ipen + 1;
			} while (ipen <= 5);
			
			myBmpGraphics.Dispose();
			myBmp.Dispose();
			myGraphics.Dispose();

		}
		/// <summary>
		/// DrawBeziers needs 3n + 1 points: the seven Load points make two cubic segments, points
		/// 0–3 and 3–6, with points 3 and 6 as segment ends.
		/// </summary>
		private void DrawBezierA(PictureBox Canvas, Pen mPen, PointF[] ptsOrgIn)
		{
			Point[] ptsApi = null;
			PtsData_Bounds(Canvas, ptsOrgIn, ref ptsApi);

			//   ======   plan Draw  ==========
			myBmp = new Bitmap(Canvas.Size.Width, Canvas.Size.Height);
			myBmpGraphics = Graphics.FromImage(myBmp);

			myGraphics = Canvas.CreateGraphics();

			//print Api
			int k = 0;
			while (k <= Information.UBound(ptsApi, 1)) {
				myGraphics.DrawEllipse(Pens.Blue, ptsApi[k].X - 5, ptsApi[k].Y - 5, 10, 10);
				k = k + 1;
			}

			Pen newPen = null;
			if (Information.IsNothing(mPen)) {
				newPen = Pens.Red;
			} else {
				newPen = mPen;
			}
			myGraphics.DrawBeziers(newPen, ptsApi);
			myBmpGraphics.Dispose();
			myBmp.Dispose();
			myGraphics.Dispose();

		}

		private void ButptsOnSpline_Click(object sender, EventArgs e)
		{
			DrawSpline_getPixel();
		}
		private void DrawSpline_getPixel()
		{
			DrawPath_getPixel(false);
		}
		private void DrawBezier_getPixel()
		{
			DrawPath_getPixel(true);
		}
		/// <summary>
		/// Draws the curve onto a new bitmap, then reads every pixel inside the curve's bounds and
		/// lists each differing pixel in both pixel and user coordinates.
		/// </summary>
		private void DrawPath_getPixel(bool isBezier)
		 {
			 myPen = Pens.Green;
			 myBmp = new Bitmap(PictureBox1.Size.Width, PictureBox1.Size.Height);
			 myBmpGraphics = Graphics.FromImage(myBmp);
			
			 // obtain background color by sampling
			 Color bgColor = myBmp.GetPixel(1, 1);

			Point[] ptsApi = null;
			PtsData_Bounds(PictureBox1, ptsOrg, ref ptsApi);
			
			//print grid point and route
			int k = 0;
			int limit = ptsApi.Length - 1;
			 while (k <= limit ) {
				 // Items are appended; earlier runs stay in the list.
				 ListBox1.Items.Add("org x=" + Conversions.ToString(ptsOrg[k].X) + ";y= " + Conversions.ToString(ptsOrg[k].Y) + " ;api x= " + Conversions.ToString(ptsApi[k].X) + " ;y= " + Conversions.ToString(ptsApi[k].Y));
				 // Blue markers are drawn in pure Color.Blue, which the scan below recognises and
				 // skips.
				 myBmpGraphics.DrawEllipse(Pens.Blue, ptsApi[k].X - 4, ptsApi[k].Y - 4, 8, 8);
				k = k + 1;
			}
			 var newPath = new GraphicsPath();
			 myPen = Pens.Red;
			 // Used only for the spline; AddBeziers takes no tension.
			 float tension = 0.5f;

			 //draw spline begins
			if (isBezier)
				newPath.AddBeziers(ptsApi);
			else
				newPath.AddCurve(ptsApi, tension);

			 //draw surrounding rectangle	in apiPt
			 RectangleF pathBounds = newPath.GetBounds();
			 // The green rectangle lies on the bounds' edge; the scan starts two pixels inside
			 // each edge so its pixels are not counted.
			 myBmpGraphics.DrawRectangle(Pens.Green, (int)Math.Round(pathBounds.X), (int)Math.Round(pathBounds.Y), (int)Math.Round(pathBounds.Width), (int)Math.Round(pathBounds.Height));

			 myBmpGraphics.DrawPath(myPen, newPath);
			 //when pixval not equalto bg value ie new val, reocrd it in arry
			 int apiSpline = 0;

			PointF[] ptsSplineUser = null;
			 
			 // Rows run from two pixels below the bounds' top to two pixels above their bottom;
			 // for Y = 40.3 and Height = 100, j runs 42 to 138.
			 int j = Convert.ToInt32(Math.Round(pathBounds.Y)) + 2;
			 int jLimit = Convert.ToInt32(Math.Round(pathBounds.Height + pathBounds.Y)) - 2;
			 while (j <= jLimit) {

				 int iStart = Convert.ToInt32(Math.Round(pathBounds.X)) + 2;
				 int iLimit=Convert.ToInt32(Math.Round(pathBounds.Width + pathBounds.X)) - 2;
				k = iStart;
				while (k <= iLimit) {
					// Every pixel that differs from the background counts, except those of the
					// blue point markers, so only the curve's own pixels are listed.
					Color pixColor = myBmp.GetPixel(k, j);
					if (!(pixColor == bgColor) && pixColor.ToArgb() != Color.Blue.ToArgb()) {
						Array.Resize(ref ptsSplineUser, apiSpline + 1);
						// Pixel (k, j) goes through the int overload, so each entry is the user
						// position of that pixel's top-left corner.
						ptsSplineUser[apiSpline] =  ptConvertToUser(PictureBox1, xLeft, xRight, yTop, yBottom,k,j);
						 ListBox1.Items.Add(" x=" + Conversions.ToString(k) + " ;y=" + Conversions.ToString(j) + " ;xuser= " + Conversions.ToString(ptsSplineUser[apiSpline].X) + " ;yuser=" + Conversions.ToString(ptsSplineUser[apiSpline].Y));

						apiSpline = apiSpline + 1 ;
					}
					k = k + 1;
				}
				j= j + 1;
			}
			 newPath.Dispose();
			 myBmpGraphics.Dispose();
			 // The bitmap stays undisposed because the picture box now displays it.
			 PictureBox1.Image = myBmp;

		}
		private void SplineToolStripMenuItem_Click(object sender, EventArgs e)
		{

			DrawSpline(PictureBox1, null, ptsOrg);

		}
		private void BezerCurveToolStripMenuItem_Click(object sender, EventArgs e)

		{
			DrawBezierA(PictureBox1, null, ptsOrg);
		}

		private void SPlineToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			DrawSpline_Flatten();

		}

		private void SplineToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			DrawSpline_getPixel();
		}

		/// <summary>
		/// For each path point, gives its distance from the baseline start, the angle between the
		/// baseline and the line to it (0 to 180 degrees), and the direction from the baseline end
		/// to it (0 to 360 degrees). Example: baseline (0,0) to (2,2) and point (2,0) give distance
		/// 2, acos(4 / 2.828 / 2) = 45 degrees, and atan2(-2, 0) = -90, stored as 270.
		/// </summary>
		private void Stake(PictureBox canvas, PointF[] ptsPathUser, PointF[] ptsBaseLineAPI, ref  double[]Ldist,ref  double[] angsIncl,ref double[] angsPtI)
		//retrun 2 angle and distance
		{
			double a;
			double b;
			double c;
			double aa;
			double bb;
			PointF[] ptBaseLineUser = new PointF[2];

			//one of angles on [0] is 90 degree
			int limit = ptsPathUser.Length - 1;
			int iBase = 0;
			do {
				//convert api to user coordinate starting point
				ptBaseLineUser[iBase] = ptConvertToUser(canvas, xLeft, xRight, yTop, yBottom, (int)Math.Round(ptsBaseLineAPI[iBase].X),
					(int)Math.Round(ptsBaseLineAPI[iBase].Y));
				// The baseline ends arrive as pixels and are rounded to whole pixels before
				// conversion, so they carry pixel rounding.
				ListBox1.Items.Add("pt_ " + Conversions.ToString(iBase) + " ;baseLine= " + Conversions.ToString(ptBaseLineUser[iBase].X) + ";" + Conversions.ToString(ptBaseLineUser[iBase].Y));
				iBase = iBase + 1;
			} while (iBase <= 1);

			//calculate 2 vectors
			a = ptBaseLineUser[1].X - ptBaseLineUser[0].X;
			b = ptBaseLineUser[1].Y - ptBaseLineUser[0].Y;
			// c is the baseline length; a zero-length baseline, or a point on the baseline start
			// (d1 = 0), makes the Acos argument NaN.
			c = Math.Sqrt(a * a + b * b);


			int i = 0;
			while (i <= limit) {
				//selected pt minus first pt


				aa = ptsPathUser[i].X - ptBaseLineUser[0].X;
				bb = ptsPathUser[i].Y - ptBaseLineUser[0].Y;
				double d1;

				//convert slope distance to horizontal distance
				d1 = Math.Sqrt(aa * aa + bb * bb);
				// Output arrays grow with i, ending with one entry per path point.
				Array.Resize(ref angsIncl, i + 1);
				Array.Resize(ref Ldist, i + 1);
				Array.Resize(ref angsPtI, i + 1);

				//2 vectors uses dot product and transform to degree
				angsIncl[i] = Math.Acos((a * aa + b * bb) / c / d1) * 180 / Math.PI;
				// (aa - a, bb - b) equals the point minus the baseline end, because aa, bb and a,
				// b share the baseline start as origin.
				angsPtI[i] = Math.Atan2(bb - b, aa - a) * 180 / Math.PI;
				if (angsPtI[i] < 0) angsPtI[i] = angsPtI[i] + 360;

				Ldist[i] = d1;

				ListBox1.Items.Add(" pt_ " + Conversions.ToString(i) + " ;X= " + Conversions.ToString(Math.Round(ptsPathUser[i].X, 5)) + " ;Y= " + Conversions.ToString(Math.Round(ptsPathUser[i].Y, 5)) + " ;ldist= " + Conversions.ToString(Math.Round(Ldist[i], 5)) + " ;ang= " + Conversions.ToString(Math.Round(angsIncl[i], 5)) + " ;angPtI= " + Conversions.ToString(Math.Round(angsPtI[i], 5)));

				i = i + 1;
			}

		}
		private void PictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			// Uses whatever window PtsData_Bounds set last, from Load or the latest drawing.
			PointF X_Y_User = ptConvertToUser(PictureBox1, xLeft, xRight, yTop, yBottom, e.X, e.Y);
			Lblxy.Text = " X_pix= " + Conversions.ToString(e.X) + " Y_pix= " + Conversions.ToString(e.Y) + " ;xuser= " + Conversions.ToString(Math.Round(X_Y_User.X, 5)) + ";yuser= " + Conversions.ToString(Math.Round(X_Y_User.Y, 5));
		}
		// Factory functions which return a new point specified from the existing point
		public PointF ptConvertToUser(PictureBox canvas, float xLeft, float xRight, float yTop, float yBottom, int xPix, int yPix)
		{
			PointF ptUser = default;
			// Linear map: pixel 0 gives xLeft and the client width gives xRight; pixel Y 0 gives
			// yTop.
			ptUser.X = (xRight - xLeft) / canvas.ClientSize.Width * xPix + xLeft;
			ptUser.Y = (yBottom - yTop) / canvas.ClientSize.Height * yPix + yTop;
			return ptUser;
		}
		public PointF ptConvertToPix(PictureBox canvas, double xLeft, double xRight, double yTop, double yBottom, float xUser, float yUser)
		//convert user coordinate to screen pt
		{
			PointF ptPix = default;
			// Algebraically (xUser - xLeft) * width / (xRight - xLeft); with the Load window, x =
			// 2 lands 4.5/17 of the way across.
			ptPix.X = (float)((xUser * canvas.ClientSize.Width / (xRight - xLeft)) - (xLeft * canvas.ClientSize.Width / (xRight - xLeft)));
			ptPix.Y = (float)((yUser * canvas.ClientSize.Height / (yBottom - yTop)) - (yTop * canvas.ClientSize.Height / (yBottom - yTop)));
			return ptPix;
		}
		public PointF ptConvertToUser(PictureBox canvas,float xLeft,float xRight,float yTop,float yBottom,Point ptPix)
		{
			PointF ptUser = default;
			ptUser.X = ((xRight - xLeft) / canvas.ClientSize.Width * ptPix.X + xLeft);
			ptUser.Y = ((yBottom - yTop) / canvas.ClientSize.Height * ptPix.Y + yTop);
			return ptUser;
		}
		
		public Point  ptConvertToPix( PictureBox canvas, double xLeft,double xRight,double yTop,double yBottom,PointF PtUser)
		{
			Point ptPix= default;
			// Same mapping as the PointF overload, rounded to whole pixels.
			ptPix.X =(int) System.Math.Round(((PtUser.X * canvas.ClientSize.Width/ (xRight - xLeft)) - (xLeft * canvas.ClientSize.Width / (xRight - xLeft))));
			ptPix.Y =(int) System.Math.Round(((PtUser.Y * canvas.ClientSize.Height/ (yBottom - yTop)) - (yTop * canvas.ClientSize.Height/ (yBottom - yTop))));
			return ptPix;
		}

		private void BezierCurveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DrawBezier_Flatten();
		}

		private void BezierCurveToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			DrawBezier_getPixel();
		}

		private void OpenEllipseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DrawEllipse_Flatten();
		}
		/// <summary>
		/// shift pt coordinate based on theta angle
		/// </summary>
		/// <param name="Pt"> point to rotate</param>
		/// <param name="theta">angle</param>
		/// <returns></returns>
		private Point Rotate(Point Pt, float theta)
		{
			// Turns Pt about the origin by theta degrees; with Y pointing down on screen, a
			// positive theta appears clockwise.
			int xlocation = (int)Math.Round(Pt.X * Math.Cos(theta * Ra) - Pt.Y * Math.Sin(theta * Ra));
			int ylocation = (int)Math.Round(Pt.Y * Math.Cos(theta * Ra) + Pt.X * Math.Sin(theta * Ra));
			return new Point(xlocation, ylocation);
		}
		private PointF Rotate(PointF pt, float theta)
		{
			float xlocation = (float)(pt.X * Math.Cos(theta * Ra) - pt.Y * Math.Sin(theta * Ra));
			float ylocation = (float)(pt.Y * Math.Cos(theta * Ra) + pt.X * Math.Sin(theta * Ra));
			return new PointF(xlocation, ylocation);
		}

		private void OpenEllipseInclindToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DrawEllipseInclind_Flatten();
		}

		private void DrawSpline_Flatten()
		{
			DrawPath_Flatten((aPath, ptsApi) => aPath.AddCurve(ptsApi));
		}
		private void DrawBezier_Flatten()
		{
			DrawPath_Flatten((aPath, ptsApi) => aPath.AddBeziers(ptsApi));
		}
		private void DrawEllipse_Flatten()
		{
			DrawPath_Flatten(AddEllipseOfPoints);
		}
		private void DrawEllipseInclind_Flatten()
		{
			// Builds the ellipse, then turns its outline 30 degrees about the centre of its
			// bounds.
			DrawPath_Flatten((aPath, ptsApi) => {
				AddEllipseOfPoints(aPath, ptsApi);
				RectangleF pathBounds = aPath.GetBounds();
				PointF ptCentre = new PointF(pathBounds.X + pathBounds.Width / 2, pathBounds.Y + pathBounds.Height / 2);
				// Flattening first matters: the ellipse's raw PathPoints are Bezier control
				// points, and a polygon through them would not follow the ellipse.
				aPath.Flatten();
				PointF[] ptsX = aPath.PathPoints;
				int k = 0;
				while (k <= Information.UBound(ptsX, 1)) {
					// Rotate turns about the origin, so each vertex is shifted to the centre and back.
					PointF ptTurned = Rotate(new PointF(ptsX[k].X - ptCentre.X, ptsX[k].Y - ptCentre.Y), 30.0F);
					ptsX[k] = new PointF(ptTurned.X + ptCentre.X, ptTurned.Y + ptCentre.Y);
					k = k + 1;
				}
				// Reset drops the upright ellipse so only the turned polygon is drawn and
				// returned.
				aPath.Reset();
				aPath.AddPolygon(ptsX);
			});
		}
		private void AddEllipseOfPoints(GraphicsPath aPath, Point[] ptsApi)
		{
			// the ellipse fills the rectangle that the points span in pixels
			GraphicsPath ptsSpan = new GraphicsPath();
			ptsSpan.AddLines(ptsApi);
			// GetBounds of the lines through all the points gives their pixel bounding box, so the
			// ellipse is inscribed in the points' span.
			aPath.AddEllipse(ptsSpan.GetBounds());
			ptsSpan.Dispose();
		}
		/// <summary> stakes the vertices of the flattened path from the baseline (0, 0) to the first point</summary>
		private void DrawPath_Flatten(Action<GraphicsPath, Point[]> addPath)
		{
			PointF[] ptsX = DrawFlattenedPath(addPath);
			PointF[] ptsPathUser = new PointF[ptsX.Length];
			int k = 0;
			while (k <= Information.UBound(ptsX, 1)) {
				// Vertices are rounded to whole pixels before conversion to user units.
				ptsPathUser[k] = ptConvertToUser(PictureBox1, xLeft, xRight, yTop, yBottom, Point.Round(ptsX[k]));
				k = k + 1;
			}

			// The baseline runs from the user origin to the first Load point; its ends are handed
			// over as pixels.
			PointF[] ptsBaseLineAPI = { ptConvertToPix(PictureBox1, xLeft, xRight, yTop, yBottom, 0.0F, 0.0F), ptConvertToPix(PictureBox1, xLeft, xRight, yTop, yBottom, ptsOrg[0].X, ptsOrg[0].Y) };
			double[] Ldist = null;
			double[] angsIncl = null;
			double[] angsPtI = null;
			Stake(PictureBox1, ptsPathUser, ptsBaseLineAPI, ref Ldist, ref angsIncl, ref angsPtI);
		}
		/// <summary> draws the path that addPath builds from the points in pixels, flattens it, marks and
		/// numbers its vertices, shows the picture and returns the vertices in pixels</summary>
		private PointF[] DrawFlattenedPath(Action<GraphicsPath, Point[]> addPath)
		{
			//plan draw 
			Point[] ptsApi = null;
			myBmp = new Bitmap(PictureBox1.Size.Width, PictureBox1.Size.Height);
			myBmpGraphics = Graphics.FromImage(myBmp);

			//get api from base ptOrg
			PtsData_Bounds(PictureBox1, ptsOrg, ref ptsApi);

			GraphicsPath aGraph = new GraphicsPath();
			addPath(aGraph, ptsApi);
			myBmpGraphics.DrawPath(Pens.Red, aGraph);
			// Flatten replaces curves with line segments, so PathPoints become points on the drawn
			// outline instead of control points.
			aGraph.Flatten();
			PointF[] ptsX = aGraph.PathPoints;
			int k = 0;
			while (k <= Information.UBound(ptsX, 1)) {
				// A 1-pixel ellipse marks each vertex, and its index is written 10 pixels to the
				// right.
				myBmpGraphics.DrawEllipse(Pens.Green, ptsX[k].X, ptsX[k].Y, 1, 1);

				myBmpGraphics.DrawString(Conversions.ToString(k), this.Font, Brushes.Black, ptsX[k].X + 10, ptsX[k].Y);
				k = k + 1;
			}
			aGraph.Dispose();
			myBmpGraphics.Dispose();
			PictureBox1.Image = myBmp;
			return ptsX;
		}

		/// <summary>
		/// Draws a line, a spline and a polygon as one path, then lists the flattened vertices in
		/// pixel coordinates.
		/// </summary>
		private void ButComBinedDraw_Click(object sender, EventArgs e)
		{

			//================  drawing comcinated methods     ========================
			myPen = Pens.Green;

			//--------2 IN 1
			PointF[] ptsX = DrawFlattenedPath((aGraph, ptsApi) => {
				// These coordinates are pixels, not user units.
				aGraph.AddLine(30, 30, 200, 200);
				// Tension 0 joins the points with straight segments; the curve joins on to the end
				// of the preceding line in the same figure.
				aGraph.AddCurve(ptsApi, 0f);
				// AddPolygon starts its own closed figure through the same points.
				aGraph.AddPolygon(ptsApi);
			});
			int k = 0;
			while (k <= Information.UBound(ptsX, 1)) {
				ListBox1.Items.Add("x= " + Conversions.ToString(ptsX[k].X) + ";" + Conversions.ToString(ptsX[k].Y));
				k = k + 1;
			}

		}
	}
}
