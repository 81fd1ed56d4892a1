/*
 * Helpers shared by the viewer tests: unique temp folders, small blank test images, a message pump
 * that waits for a condition, paths to the application's log and settings files, and a free local
 * TCP port. The assembly attribute makes every test run one at a time.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Kr.Calrovo.Common.Util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kr.Calrovo.AhaImageViewer.Tests
{
    internal static class TestUtil
    {
        public static string CreateFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so every call returns a new,
            // empty folder under the temp path.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "aha-test-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        public static string CreateImage(string path, int width = 40, int height = 30)
        {
            // The parent folder is created first, so a path into a subfolder that does not exist
            // yet works.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var bitmap = new Bitmap(width, height))
                bitmap.Save(path, path.EndsWith(".png") ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Jpeg);
            return path;
        }

        /// <summary>
        /// Pumps the UI thread's messages until the condition holds, failing after ten seconds.
        /// </summary>
        public static void PumpUntil(Func<bool> condition)
        {
            var stopwatch = Stopwatch.StartNew();
            while (!condition())
            {
                // The timeout is checked before each pump, so a condition that never holds fails
                // the test after ten seconds instead of hanging. The 20 ms sleep keeps the loop
                // from spinning the CPU between pumps.
                Assert.True(stopwatch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static string PathLog
        {
            // The log file sits in the parent folder of the local application cache path.
            get { return Path.Combine(Path.GetDirectoryName(CEnvironmentUtil.GetPathLocalAppCache()), "Log.txt"); }
        }

        /// <summary>
        /// Starts every test from the default settings.
        /// </summary>
        public static void ResetSettings()
        {
            // Setting.ini sits in the same folder as the log. File.Delete does not fail when the
            // file is already gone.
            File.Delete(Path.Combine(Path.GetDirectoryName(PathLog), "Setting.ini"));
        }

        public static long LogLength()
        {
            // A missing log counts as length 0, so the first write to the log still shows up as
            // growth.
            return File.Exists(PathLog) ? new FileInfo(PathLog).Length : 0;
        }

        public static int GetFreePort()
        {
            // Port 0 asks the system for any free loopback port. The listener is stopped right
            // after reading it, so the port is free for the caller to bind.
            var tcpListener = new TcpListener(IPAddress.Loopback, 0);
            tcpListener.Start();
            var port = ((IPEndPoint) tcpListener.LocalEndpoint).Port;
            tcpListener.Stop();
            return port;
        }
    }
}
