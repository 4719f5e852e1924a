/*
 * Holds the fixed paths, host, credentials and ports the test fixtures rely on, plus three
 * helpers: finding the repository root, running code under another culture, and starting a Python
 * process from that root.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Tests
{
    /// <summary>What tests/run.sh sets up: the serial port pair, the FTP server and the SMTP stand-ins.</summary>
    public static class TestEnvironment
    {
        public const string DevicePort = "/dev/ttyUSB7";
        public const string DevicePty = "/tmp/telemetry-tests/device";
        public const string FtpRoot = "/tmp/telemetry-tests/ftp";
        /// <summary>
        /// Host and port share one string; the FTP wrapper is expected to split it.
        /// </summary>
        public const string FtpHost = "127.0.0.1:2121";
        public const string FtpUser = "tester";
        public const string FtpPassword = "secret";
        public const string MailDir = "/tmp/telemetry-tests/mail";
        public const int RefusingMailPort = 2526;

        public static string RepoRoot
        {
            get
            {
                // Walks up from the base directory until a folder containing README.md is found.
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "README.md")))
                    dir = dir.Parent;
                return dir.FullName;
            }
        }

        /// <summary>Runs the action under another culture, as on a machine set up that way.</summary>
        public static void InCulture(string name, Action action)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally so a failing assertion does not leave the culture changed
                // for later tests on this thread.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        public static Process StartPython(string arguments)
        {
            // Output redirection requires UseShellExecute false. The repository root as working
            // directory lets relative script paths resolve. The caller reads StandardOutput and
            // owns the returned process.
            var info = new ProcessStartInfo("/usr/bin/python3", arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = RepoRoot
            };
            return Process.Start(info);
        }
    }
}
