/*
 * Enables visual styles, then runs the main window's message loop until that window closes.
 */
using System.Windows.Forms;
using PRIDEVIO;

namespace Startup
{
    public static class AppLauncher
    {
        public static void Run()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
