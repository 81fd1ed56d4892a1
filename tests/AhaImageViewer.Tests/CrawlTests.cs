/*
 * Runs the image crawler end to end against a local HTTP server from StandInWebServer.Program,
 * which serves two folders of generated images. Each test starts from reset settings, points the
 * DcInsideUrl and GoogleUrl settings at that server on a free port, and wires a CCrawlImageManager
 * to a CSignaledConsumerThreadAddPath that feeds a CImagePool. Results are awaited by pumping
 * until the pool holds the expected count and the crawler's status is empty again.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Kr.Calrovo.Common.DcInside;
using Kr.Calrovo.Common.Settings;
using Kr.Calrovo.Common.Util;
using Xunit;
using static Kr.Calrovo.AhaImageViewer.Tests.TestUtil;

namespace Kr.Calrovo.AhaImageViewer.Tests
{
    /// <summary>
    /// The crawler against the stand-in web server, serving two galleries, each with a cat.
    /// </summary>
    public class CrawlTests : IDisposable
    {
        private readonly HttpListener _httpListener;
        private readonly CImagePool _imagePool = new CImagePool();
        private readonly CSignaledConsumerThreadAddPath _consumer;
        private readonly CCrawlImageManager _crawlImageManager;

        public CrawlTests()
        {
            ResetSettings();
            var folder = CreateFolder();
            foreach (var name in new[] { "galleryA/50%.png", "galleryA/a#1.png", "galleryA/Cat.png", "galleryB/b1.png", "galleryB/my cat.jpg" })
                CreateImage(Path.Combine(folder, name));
            // Its name differs from galleryA's Cat.png only in case, and its extra size argument
            // lets the size check below tell the two files apart.
            CreateImage(Path.Combine(folder, "galleryB/cat.png"), 50);
            var port = GetFreePort();
            _httpListener = StandInWebServer.Program.Start(port, folder);
            // Saved before the consumer and crawler are made, so every crawl reads these URLs.
            CSettingUtil.Save("DcInsideUrl", "http://127.0.0.1:" + port + "/dcinside");
            CSettingUtil.Save("GoogleUrl", "http://127.0.0.1:" + port + "/google");
            _consumer = new CSignaledConsumerThreadAddPath(_imagePool);
            _crawlImageManager = new CCrawlImageManager(_consumer);
        }

        public void Dispose()
        {
            // The producer is disposed first: the crawler is joined before the consumer it feeds,
            // and the consumer before the pool it adds to.
            _crawlImageManager.Dispose();
            _consumer.Dispose();
            _imagePool.Dispose();
            _httpListener.Close();
        }

        private string[] WaitForImages(int count)
        {
            // The crawl's finally clears the status, so an empty status together with the count
            // means every link has been tried; the count alone could be reached while the crawl
            // still runs.
            PumpUntil(() => count == _imagePool.GetCount() && _crawlImageManager.StatusMessage == string.Empty);
            return Enumerable.Range(0, count).Select(i => _imagePool.Get(i).FilePath).ToArray();
        }

        [Fact]
        public void DcInside_AddsTheChosenGallerysImagesFromTheCache()
        {
            using (var form = new CFormDcInsideGalleryBrowse())
            {
                // Clicking the accept button once the dialog shows closes it with OK and the
                // gallery that OnLoad selected first.
                form.Shown += (sender, e) => form.AcceptButton.PerformClick();
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal("galleryA", form.Id);
                _crawlImageManager.StartDcInside(form.Id);
                // Start sets the status before the thread runs, so this holds right after the
                // call.
                Assert.NotEqual(string.Empty, _crawlImageManager.StatusMessage);
            }
            var arrayPath = WaitForImages(3);
            // Each name keeps its link index, and % and # reach the file name because the crawler
            // unescapes the link's path.
            Assert.Equal(new[] { "0_50%.png", "1_Cat.png", "2_a#1.png" }, arrayPath.Select(Path.GetFileName));
            Assert.All(arrayPath, path => Assert.StartsWith(Path.Combine(CEnvironmentUtil.GetPathLocalAppCache(), "DcInside", "galleryA"), path));
        }

        [Fact]
        public void Google_AddsTheImagesWhoseNamesHoldTheKeywordAndRemembersIt()
        {
            _crawlImageManager.StartGoogle("dog");
            // This second Start stops and joins the first crawl before its own crawl begins.
            _crawlImageManager.StartGoogle("CAT");
            var arrayPath = WaitForImages(3);
            // On a case-insensitive file system, Cat.png and cat.png would be one file. The index
            // prefix keeps both, and the differing sizes show that the second did not overwrite
            // the first.
            Assert.Equal(new[] { "0_Cat.png", "1_cat.png", "2_my cat.jpg" }, arrayPath.Select(Path.GetFileName));
            Assert.NotEqual(_imagePool.Get(0).Image.Size, _imagePool.Get(1).Image.Size);
            // A new manager reads the same saved setting, so the history outlives the instance,
            // with the latest keyword first.
            Assert.Equal(new[] { "CAT", "dog" }, new CCrawlImageManager(_consumer).GetArrayAutoComplete());
        }

        [Fact]
        public void ServerDown_EndsInALogLine()
        {
            var longLog = LogLength();
            // A free port has no listener, so fetching the page fails and the crawl ends through
            // its outer catch.
            CSettingUtil.Save("DcInsideUrl", "http://127.0.0.1:" + GetFreePort() + "/dcinside");
            _crawlImageManager.StartDcInside("galleryA");
            PumpUntil(() => _crawlImageManager.StatusMessage == string.Empty);
            Assert.Equal(0, _imagePool.GetCount());
            // The log grows by the entry written in that catch.
            Assert.True(longLog < LogLength());
        }
    }
}
