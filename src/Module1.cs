/*
 * Entry point: enables visual styles, sets bb to ushort.MaxValue, runs Form1 until it closes, and
 * returns 0 even after ObjectDisposedException.
 */
using System;
using System.Windows.Forms;
using LwcV3;

internal partial class Module1
{
	[STAThread]
	internal static int main(string[] args)
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		Module1.bb = ushort.MaxValue;
		try
		{
			Application.Run(new Form1());
			return 0;
		}
		catch (ObjectDisposedException)
		{
		}
		return 0;
	}
}
