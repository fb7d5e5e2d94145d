using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace PRIDEVIO.Tests
{
    /// <summary>
    /// Runs stubs/tester.py with three measurements and the configuration DIN_34, LEN_080, LEN_3.
    /// </summary>
    public sealed class StandInTester : IDisposable
    {
        private readonly Process process;

        public string Port { get; }

        public StandInTester()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output directory to the folder holding stubs/tester.py, which
            // becomes the working directory.
            while (!File.Exists(Path.Combine(root, "stubs", "tester.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { Line("SN000001", "1.6", "6.1"), Line("SN000002", "0.8", "4.2"), Line("SN000003", "3.2", "12.5") });
            process = Process.Start(new ProcessStartInfo("python3", "stubs/tester.py " + file + " --parameter 24 --sampling 1 --evaluation 2")
            {
                WorkingDirectory = root,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The first printed line is taken as the port; the constructor waits until it arrives.
            Port = process.StandardOutput.ReadLine();
        }

        private static string Line(string serial, string ra, string rz)
        {
            // Serial, Ra, two zeros, Rz and seventeen more zeros, separated by single spaces.
            return serial + " " + ra + " 0 0 " + rz + string.Concat(Enumerable.Repeat(" 0", 17));
        }

        public void Dispose()
        {
            process.Kill();
        }
    }
}
