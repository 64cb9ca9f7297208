using System;

// The rest of Module1: the global it sets and the program's entry point.
internal partial class Module1
{
	internal static ushort bb;

	[STAThread]
	private static int Main(string[] args)
	{
		return main(args);
	}
}
