/*
 * Starts the program through its assembly entry point and checks the title and button captions,
 * which Ui.Use reads once the window shows before closing it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PRIDEVIO.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainShowsTheMainWindowWithItsCommands()
        {
            string[] captions = null;
            Ui.Use<MainForm>(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null), main =>
                captions = new[] { main.Text, main.btnSettings.Text, main.btnDeviceConfiguration.Text, main.btnImport.Text });
            Assert.Equal(new[] { "MITEZA-RT 2200", "Settings", "Device configuration", "Import" }, captions);
        }
    }
}
