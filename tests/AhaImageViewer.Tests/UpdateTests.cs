/*
 * Tests of the online update against a local HTTP server that serves a temp folder at the port
 * chosen in the constructor. The constructor starts from default settings and saves the server's
 * /files address as UpdateUrl. One test puts an older version number and a zip named after the
 * assembly in the folder, and expects the zip's file to replace one in the program folder. The
 * other expects no change when the served version matches the running one and when the server is
 * gone, with the failure written to the log.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using Kr.Calrovo.Common.OnlineUpdate;
using Kr.Calrovo.Common.Settings;
using Xunit;
using static Kr.Calrovo.AhaImageViewer.Tests.TestUtil;

namespace Kr.Calrovo.AhaImageViewer.Tests
{
    /// <summary>
    /// The online update against the stand-in web server, serving version.txt and the zip.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        private readonly string _folder = CreateFolder();
        private readonly HttpListener _httpListener;
        /// <summary>
        /// GetEntryAssembly can return null under a test host, so the name and version fall back to
        /// the update library's own assembly.
        /// </summary>
        private readonly AssemblyName _assemblyName = (Assembly.GetEntryAssembly() ?? typeof(COnlineUpdate).Assembly).GetName();

        public UpdateTests()
        {
            ResetSettings();
            var port = GetFreePort();
            _httpListener = StandInWebServer.Program.Start(port, _folder);
            CSettingUtil.Save("UpdateUrl", "http://127.0.0.1:" + port + "/files");
        }

        public void Dispose()
        {
            _httpListener.Close();
        }

        [Fact]
        public void AnotherVersion_IsDownloadedAndUnpackedOverTheProgram()
        {
            File.WriteAllText(Path.Combine(_folder, "version.txt"), "0.0.0.1");
            // The zip holds one file, update-probe.txt, containing "new". A copy containing "old"
            // is placed in the program folder, so the content shows whether the unpacking
            // overwrote it.
            using (var zipArchive = ZipFile.Open(Path.Combine(_folder, _assemblyName.Name + ".zip"), ZipArchiveMode.Create))
            using (var streamWriter = new StreamWriter(zipArchive.CreateEntry("update-probe.txt").Open()))
                streamWriter.Write("new");
            var pathProbe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update-probe.txt");
            File.WriteAllText(pathProbe, "old");
            var onlineUpdate = new COnlineUpdate(new string[0]);
            Assert.True(onlineUpdate.HasChanged());
            Assert.True(onlineUpdate.Download());
            Assert.True(onlineUpdate.IsUpdateDownloaded);
            // ExecuteAfterUpdate is turned off before Update, which must come after a successful
            // Download.
            onlineUpdate.ExecuteAfterUpdate = false;
            onlineUpdate.Update();
            Assert.Equal("new", File.ReadAllText(pathProbe));
            File.Delete(pathProbe);
            // Cleanup also removes the .old file next to the probe, so later runs start without
            // either file.
            File.Delete(pathProbe + ".old");
        }

        [Fact]
        public void TheRunningVersionOrNoServer_HasNotChanged()
        {
            // The trailing newline must be ignored, since this exact version still counts as
            // unchanged.
            File.WriteAllText(Path.Combine(_folder, "version.txt"), _assemblyName.Version + "\n");
            Assert.False(new COnlineUpdate(new string[0]).HasChanged());
            // Closing the listener here leaves no server at the URL. The log length is taken
            // afterwards, so the check below sees only the writes caused by the failed requests.
            _httpListener.Close();
            var longLog = LogLength();
            var onlineUpdate = new COnlineUpdate(new string[0]);
            Assert.False(onlineUpdate.HasChanged());
            Assert.False(onlineUpdate.Download());
            Assert.False(onlineUpdate.IsUpdateDownloaded);
            // The failed requests return false instead of throwing, and the log growing shows they
            // were recorded.
            Assert.True(longLog < LogLength());
        }
    }
}
