/*
 * Runs the Windows Forms message loop with Form1 as the main window, until it closes.
 */
using System;
using System.Windows.Forms;

namespace pathDrawing
{
	static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for clipboard, drag-and-drop and common
		/// dialogs.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
