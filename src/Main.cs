using System;

/// <summary>
/// Entry point of GCRNASStart.exe.
/// </summary>
public static class Program
{
	[STAThread]
	public static int Main(string[] a)
	{
		return Functions.Start(a);
	}
}
