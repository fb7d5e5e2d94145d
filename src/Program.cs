/*
 * Starts the application by initializing state, then language support, and then running the
 * launcher.
 */
using System;
using System.Windows.Forms;
using Localization;
using Startup;
using Initialization;

static class Program
{
	/// <summary>
	/// Haupteinstiegspunkt für die Anwendung.
	/// </summary>
	[STAThread]
	static void Main()
	{
        StateInitializer.Initialize();

        LanguageSupport.Initialize();

        AppLauncher.Run();
	}
}
