/*
 * Starts the program in one of two modes, chosen by the command line. With no arguments it builds
 * the shell window and runs a Windows Forms message loop. With any arguments it hands them to the
 * shell mediator for a batch run without a window. Both modes get their IShellMediator from
 * ShellMediator.getInstance, once with the form and once with the argument array.
 * ShowCurrentCulture is separate from Start: it prints culture and folder settings and, as a side
 * effect, replaces the current culture.
 */
using PelroTro.FenteNor;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Summary description for Functions.
/// </summary>
public static class Functions
{

	/// <summary>
	/// Application Methode.
	/// </summary>
	[STAThread]
	public static int Start(string[] CmdLineParams)
	{
		Console.WriteLine(CmdLineParams.Length);
		if (CmdLineParams.Length == 0)
		{
			try
			{
				Application.EnableVisualStyles();
				Application.DoEvents();
				GCRALKIS_Shell oShellForm = new GCRALKIS_Shell();
				// The mediator is built from the form first and then handed back to it through
				// Init, so form and mediator know each other before the message loop starts.
				IShellMediator oShell = ShellMediator.getInstance(oShellForm);
				oShellForm.Init(oShell);
				Console.WriteLine("Start");
				// An exception from an event handler is shown as below, and the window goes on.
				Application.ThreadException += delegate (object sender, ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.ToString(), "GCRNASSTART.EXE:START"); };
				// Run blocks until the form closes; only after that does Start reach its return.
				Application.Run(oShellForm);
			}
			catch (Exception e)
			{
				// Errors while building or running the window are only shown, and Start still
				// falls through to return 0.
				MessageBox.Show(e.ToString(), "GCRNASSTART.EXE:START");
			}
		}
		else
		{
			try
			{
				foreach (string Param in CmdLineParams)
				{
					Console.WriteLine(Param);
				}
				IShellMediator oShell = ShellMediator.getInstance(CmdLineParams);
				oShell.DoBatch();
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("GCRNASSTART.EXE:START");
				Console.Error.WriteLine(e.ToString());
				return 1;
			}
		}
		// The exit code is 0 here; a failed batch run has already returned a nonzero code.
		int iExitCode=0;
        return iExitCode;
	}

	public static void ShowCurrentCulture() {

		Console.WriteLine("Culture of {0} in application domain {1}: {2}",
						  Thread.CurrentThread.Name,
						  AppDomain.CurrentDomain.FriendlyName,
						  CultureInfo.CurrentCulture.Name);
		Console.WriteLine("NumberDecimalSeparator {0}",
						  CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
		Console.WriteLine("NumberGroupSeparator {0}",
						  CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
		// A culture built from the LCID is a writable copy, so its separators can be changed on
		// the next lines.
		System.Globalization.CultureInfo oci = new System.Globalization.CultureInfo(CultureInfo.CurrentCulture.LCID);
		oci.NumberFormat.NumberDecimalSeparator = ".";
		oci.NumberFormat.NumberGroupSeparator = " ";
		Console.WriteLine("NumberDecimalSeparator {0}",
						  oci.NumberFormat.NumberDecimalSeparator);
		Console.WriteLine("NumberDecimalSeparator {0}",
			CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

		// From here on, number formatting and parsing on this thread use '.' as the decimal
		// separator and a blank as the group separator. For example, 1234.5 formatted with N1
		// reads 1 234.5 when the culture groups by three digits.
		System.Globalization.CultureInfo.CurrentCulture = oci;
		Console.WriteLine("NumberDecimalSeparator {0}|",
						  CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
		Console.WriteLine("NumberGroupSeparator {0}|",
						  CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);

		Console.WriteLine("CommonApplicationData {0}|", System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData));
		Console.WriteLine("ApplicationData {0}|", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
		Console.WriteLine("LocalApplicationData {0}|", System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData));
	}

}
