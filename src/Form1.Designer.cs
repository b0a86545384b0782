using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;


namespace pathDrawing
{
	[DesignerGenerated()]
	public partial class Form1 : Form
	{

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
				    components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);}
		}
		private IContainer components;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			PictureBox1 = new PictureBox();
			ListBox1 = new ListBox();
			Lblxy = new Label();
			MenuStrip1 = new MenuStrip();
			DataInputToolStripMenuItem = new ToolStripMenuItem();
			DrawToolStripMenuItem = new ToolStripMenuItem();
			SplineToolStripMenuItem = new ToolStripMenuItem();
			BezerCurveToolStripMenuItem = new ToolStripMenuItem();
			ExtractPointToolStripMenuItem = new ToolStripMenuItem();
			ByPathPointToolStripMenuItem = new ToolStripMenuItem();
			SPlineToolStripMenuItem1 = new ToolStripMenuItem();
			BezierCurveToolStripMenuItem = new ToolStripMenuItem();
			OpenEllipseToolStripMenuItem = new ToolStripMenuItem();
			OpenEllipseInclindToolStripMenuItem = new ToolStripMenuItem();
			ByToolStripMenuItem = new ToolStripMenuItem();
			SplineToolStripMenuItem2 = new ToolStripMenuItem();
			BezierCurveToolStripMenuItem1 = new ToolStripMenuItem();
			ButComBinedDraw = new Button();
			ButPathDraw = new Button();
			((ISupportInitialize)PictureBox1).BeginInit();
			MenuStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// PictureBox1 
			// 
			PictureBox1.BorderStyle = BorderStyle.FixedSingle;
			PictureBox1.Location = new Point(12, 29);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new Size(418, 523);
			PictureBox1.TabIndex = 0;
			PictureBox1.TabStop = false;
			// 
			// ListBox1 
			// 
			ListBox1.FormattingEnabled = true;
			ListBox1.ItemHeight = 12;
			ListBox1.Location = new Point(436, 44);
			ListBox1.Name = "ListBox1";
			ListBox1.Size = new Size(524, 436);
			ListBox1.TabIndex = 3;
			// 
			// Lblxy 
			// 
			Lblxy.AutoSize = true;
			Lblxy.Location = new Point(436, 29);
			Lblxy.Name = "Lblxy";
			Lblxy.Size = new Size(37, 12);
			Lblxy.TabIndex = 4;
			Lblxy.Text = "Label1";
			// 
			// MenuStrip1 
			// 
			MenuStrip1.Items.AddRange(new ToolStripItem[] { DataInputToolStripMenuItem, DrawToolStripMenuItem, ExtractPointToolStripMenuItem });
			MenuStrip1.Location = new Point(0, 0);
			MenuStrip1.Name = "MenuStrip1";
			MenuStrip1.Size = new Size(987, 24);
			MenuStrip1.TabIndex = 7;
			MenuStrip1.Text = "MenuStrip1";
			// 
			// DataInputToolStripMenuItem 
			// 
			DataInputToolStripMenuItem.Name = "DataInputToolStripMenuItem";
			DataInputToolStripMenuItem.Size = new Size(82, 20);
			DataInputToolStripMenuItem.Text = "DataInput";
			// 
			// DrawToolStripMenuItem 
			// 
			DrawToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { SplineToolStripMenuItem, BezerCurveToolStripMenuItem });
			DrawToolStripMenuItem.Name = "DrawToolStripMenuItem";
			DrawToolStripMenuItem.Size = new Size(54, 20);
			DrawToolStripMenuItem.Text = "Draw";
			// 
			// SplineToolStripMenuItem 
			// 
			SplineToolStripMenuItem.Name = "SplineToolStripMenuItem";
			SplineToolStripMenuItem.Size = new Size(152, 22);
			SplineToolStripMenuItem.Text = "Spline";
			// 
			// BezerCurveToolStripMenuItem 
			// 
			BezerCurveToolStripMenuItem.Name = "BezerCurveToolStripMenuItem";
			BezerCurveToolStripMenuItem.Size = new Size(152, 22);
			BezerCurveToolStripMenuItem.Text = "BezerCurve";
			// 
			// ExtractPointToolStripMenuItem 
			// 
			ExtractPointToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ByPathPointToolStripMenuItem, ByToolStripMenuItem });
			ExtractPointToolStripMenuItem.Name = "ExtractPointToolStripMenuItem";
			ExtractPointToolStripMenuItem.Size = new Size(96, 20);
			ExtractPointToolStripMenuItem.Text = "ExtractPoint";
			// 
			// ByPathPointToolStripMenuItem 
			// 
			ByPathPointToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { SPlineToolStripMenuItem1, BezierCurveToolStripMenuItem, OpenEllipseToolStripMenuItem, OpenEllipseInclindToolStripMenuItem });
			ByPathPointToolStripMenuItem.Name = "ByPathPointToolStripMenuItem";
			ByPathPointToolStripMenuItem.Size = new Size(151, 22);
			ByPathPointToolStripMenuItem.Text = "byPathPoint";
			// 
			// SPlineToolStripMenuItem1 
			// 
			SPlineToolStripMenuItem1.Name = "SPlineToolStripMenuItem1";
			SPlineToolStripMenuItem1.Size = new Size(154, 22);
			SPlineToolStripMenuItem1.Text = "SPline";
			// 
			// BezierCurveToolStripMenuItem 
			// 
			BezierCurveToolStripMenuItem.Name = "BezierCurveToolStripMenuItem";
			BezierCurveToolStripMenuItem.Size = new Size(154, 22);
			BezierCurveToolStripMenuItem.Text = "BezierCurve";
			// 
			// OpenEllipseToolStripMenuItem 
			// 
			OpenEllipseToolStripMenuItem.Name = "OpenEllipseToolStripMenuItem";
			OpenEllipseToolStripMenuItem.Size = new Size(154, 22);
			OpenEllipseToolStripMenuItem.Text = "OpenEllipse";
			// 
			// OpenEllipseInclindToolStripMenuItem 
			// 
			OpenEllipseInclindToolStripMenuItem.Name = "OpenEllipseInclindToolStripMenuItem";
			OpenEllipseInclindToolStripMenuItem.Size = new Size(154, 22);
			OpenEllipseInclindToolStripMenuItem.Text = "OpenEllipseInclind";
			// 
			// ByToolStripMenuItem 
			// 
			ByToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { SplineToolStripMenuItem2, BezierCurveToolStripMenuItem1 });
			ByToolStripMenuItem.Name = "ByToolStripMenuItem";
			ByToolStripMenuItem.Size = new Size(151, 22);
			ByToolStripMenuItem.Text = "byGetPixel";
			// 
			// SplineToolStripMenuItem2 
			// 
			SplineToolStripMenuItem2.Name = "SplineToolStripMenuItem2";
			SplineToolStripMenuItem2.Size = new Size(152, 22);
			SplineToolStripMenuItem2.Text = "Spline";
			// 
			// BezierCurveToolStripMenuItem1 
			// 
			BezierCurveToolStripMenuItem1.Name = "BezierCurveToolStripMenuItem1";
			BezierCurveToolStripMenuItem1.Size = new Size(152, 22);
			BezierCurveToolStripMenuItem1.Text = "bezierCurve";
			// 
			// ButComBinedDraw 
			// 
			ButComBinedDraw.Location = new Point(476, 486);
			ButComBinedDraw.Name = "ButComBinedDraw";
			ButComBinedDraw.Size = new Size(93, 30);
			ButComBinedDraw.TabIndex = 8;
			ButComBinedDraw.Text = "ComBinedDraw";
			ButComBinedDraw.UseVisualStyleBackColor = true;
			ButComBinedDraw.Visible = false;
			// 
			// ButPathDraw 
			// 
			ButPathDraw.Location = new Point(575, 486);
			ButPathDraw.Name = "ButPathDraw";
			ButPathDraw.Size = new Size(93, 30);
			ButPathDraw.TabIndex = 9;
			ButPathDraw.Text = "PathDraw";
			ButPathDraw.UseVisualStyleBackColor = true;
			// 
			// Form1 
			// 
			AutoScaleDimensions = new SizeF(6.0F, 12.0F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(987, 550);
			Controls.Add(ButPathDraw);
			Controls.Add(ButComBinedDraw);
			Controls.Add(Lblxy);
			Controls.Add(ListBox1);
			Controls.Add(PictureBox1);
			Controls.Add(MenuStrip1);
			MainMenuStrip = MenuStrip1;
			Name = "Form1";
			Text = "Form1";
			((ISupportInitialize)PictureBox1).EndInit();
			MenuStrip1.ResumeLayout(false);
			MenuStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		private PictureBox _PictureBox1;

		internal virtual PictureBox PictureBox1 {
			[DebuggerNonUserCode()]
			get {
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				MouseEventHandler handler =  this.PictureBox1_MouseMove;
				if (_PictureBox1 != null) {
					_PictureBox1.MouseMove -= handler;
				}
				_PictureBox1 = value;
				if (_PictureBox1 != null) {
					_PictureBox1.MouseMove += handler;
				}
			}
		}

		private ListBox _ListBox1;

		internal virtual ListBox ListBox1 {
			[DebuggerNonUserCode()]
			get {
				return _ListBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_ListBox1 = value;
			}
		}

		private Label _Lblxy;

		internal virtual Label Lblxy {
			[DebuggerNonUserCode()]
			get {
				return _Lblxy;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Lblxy = value;
			}
		}

		private MenuStrip _MenuStrip1;

		internal virtual MenuStrip MenuStrip1 {
			[DebuggerNonUserCode()]
			get {
				return _MenuStrip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_MenuStrip1 = value;
			}
		}

		private ToolStripMenuItem _DataInputToolStripMenuItem;
		internal virtual ToolStripMenuItem DataInputToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _DataInputToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_DataInputToolStripMenuItem = value;
			}
		}

		private ToolStripMenuItem _DrawToolStripMenuItem;
		internal virtual ToolStripMenuItem DrawToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _DrawToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_DrawToolStripMenuItem = value;
			}
		}

		private ToolStripMenuItem _SplineToolStripMenuItem;

		internal virtual ToolStripMenuItem SplineToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _SplineToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  SplineToolStripMenuItem_Click;
				if (_SplineToolStripMenuItem != null) {
					_SplineToolStripMenuItem.Click -= handler;
				}
				_SplineToolStripMenuItem = value;
				if (_SplineToolStripMenuItem != null) {
					_SplineToolStripMenuItem.Click += handler;
				}
			}
		}

		private ToolStripMenuItem _ExtractPointToolStripMenuItem;
		internal virtual ToolStripMenuItem ExtractPointToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _ExtractPointToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_ExtractPointToolStripMenuItem = value;
			}
		}

		private ToolStripMenuItem _BezerCurveToolStripMenuItem;

		internal virtual ToolStripMenuItem BezerCurveToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _BezerCurveToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  BezerCurveToolStripMenuItem_Click;
				if (_BezerCurveToolStripMenuItem != null) {
					_BezerCurveToolStripMenuItem.Click -= handler;
				}
				_BezerCurveToolStripMenuItem = value;
				if (_BezerCurveToolStripMenuItem != null) {
					_BezerCurveToolStripMenuItem.Click += handler;
				}
			}
		}
		private ToolStripMenuItem _ByPathPointToolStripMenuItem;
		internal virtual ToolStripMenuItem ByPathPointToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _ByPathPointToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_ByPathPointToolStripMenuItem = value;
			}
		}

		private ToolStripMenuItem _ByToolStripMenuItem;
		internal virtual ToolStripMenuItem ByToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _ByToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_ByToolStripMenuItem = value;
			}
		}

		private ToolStripMenuItem _SPlineToolStripMenuItem1;

		internal virtual ToolStripMenuItem SPlineToolStripMenuItem1 {
			[DebuggerNonUserCode()]
			get {
				return _SPlineToolStripMenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  SPlineToolStripMenuItem1_Click;
				if (_SPlineToolStripMenuItem1 != null) {
					_SPlineToolStripMenuItem1.Click -= handler;
				}
				_SPlineToolStripMenuItem1 = value;
				if (_SPlineToolStripMenuItem1 != null) {
					_SPlineToolStripMenuItem1.Click += handler;
				}
			}
		}

		private ToolStripMenuItem _BezierCurveToolStripMenuItem;

		internal virtual ToolStripMenuItem BezierCurveToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _BezierCurveToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  BezierCurveToolStripMenuItem_Click;
				if (_BezierCurveToolStripMenuItem != null) {
					_BezierCurveToolStripMenuItem.Click -= handler;
				}
				_BezierCurveToolStripMenuItem = value;
				if (_BezierCurveToolStripMenuItem != null) {
					_BezierCurveToolStripMenuItem.Click += handler;
				}
			}
		}

		private ToolStripMenuItem _SplineToolStripMenuItem2;

		internal virtual ToolStripMenuItem SplineToolStripMenuItem2 {
			[DebuggerNonUserCode()]
			get {
				return _SplineToolStripMenuItem2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  SplineToolStripMenuItem2_Click;
				if (_SplineToolStripMenuItem2 != null) {
					_SplineToolStripMenuItem2.Click -= handler;
				}
				_SplineToolStripMenuItem2 = value;
				if (_SplineToolStripMenuItem2 != null) {
					_SplineToolStripMenuItem2.Click += handler;
				}
			}
		}

		private ToolStripMenuItem _BezierCurveToolStripMenuItem1;

		internal virtual ToolStripMenuItem BezierCurveToolStripMenuItem1 {
			[DebuggerNonUserCode()]
			get {
				return _BezierCurveToolStripMenuItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  BezierCurveToolStripMenuItem1_Click;
				if (_BezierCurveToolStripMenuItem1 != null) {
					_BezierCurveToolStripMenuItem1.Click -= handler;
				}
				_BezierCurveToolStripMenuItem1 = value;
				if (_BezierCurveToolStripMenuItem1 != null) {
					_BezierCurveToolStripMenuItem1.Click += handler;
				}
			}
		}

		private ToolStripMenuItem _OpenEllipseToolStripMenuItem;

		internal virtual ToolStripMenuItem OpenEllipseToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _OpenEllipseToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  OpenEllipseToolStripMenuItem_Click;
				if (_OpenEllipseToolStripMenuItem != null) {
					_OpenEllipseToolStripMenuItem.Click -= handler;
				}
				_OpenEllipseToolStripMenuItem = value;
				if (_OpenEllipseToolStripMenuItem != null) {
					_OpenEllipseToolStripMenuItem.Click += handler;
				}
			}
		}

		private ToolStripMenuItem _OpenEllipseInclindToolStripMenuItem;

		internal virtual ToolStripMenuItem OpenEllipseInclindToolStripMenuItem {
			[DebuggerNonUserCode()]
			get {
				return _OpenEllipseInclindToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  OpenEllipseInclindToolStripMenuItem_Click;
				if (_OpenEllipseInclindToolStripMenuItem != null) {
					_OpenEllipseInclindToolStripMenuItem.Click -= handler;
				}
				_OpenEllipseInclindToolStripMenuItem = value;
				if (_OpenEllipseInclindToolStripMenuItem != null) {
					_OpenEllipseInclindToolStripMenuItem.Click += handler;
				}
			}
		}

		private Button _ButComBinedDraw;

		internal virtual Button ButComBinedDraw {
			[DebuggerNonUserCode()]
			get {
				return _ButComBinedDraw;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  ButComBinedDraw_Click;
				if (_ButComBinedDraw != null) {
					_ButComBinedDraw.Click -= handler;
				}
				_ButComBinedDraw = value;
				if (_ButComBinedDraw != null) {
					_ButComBinedDraw.Click += handler;
				}
			}
		}

		private Button _ButPathDraw;

		internal virtual Button ButPathDraw {
			[DebuggerNonUserCode()]
			get {
				return _ButPathDraw;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler handler =  ButPathDraw_Click;
				if (_ButPathDraw != null) {
					_ButPathDraw.Click -= handler;
				}
				_ButPathDraw = value;
				if (_ButPathDraw != null) {
					_ButPathDraw.Click += handler;
				}
			}
		}
	}
}
