/*
 * Checks the path consumer, the image pool and the drawing item in-process, each on files made by
 * TestUtil. The consumer checks pump until the pool reaches a count and then wait a short while
 * longer, so that late additions would show up. The pool check covers scaling to the cache size
 * and which cached images survive AdjustCapacity. The drawing check covers where the file path
 * text lands.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using static Kr.Calrovo.AhaImageViewer.Tests.TestUtil;

namespace Kr.Calrovo.AhaImageViewer.Tests
{
    public class ImageTests
    {
        [Fact]
        public void Consumer_WalksFoldersInNameOrderAndSkipsWhatIsNoImage()
        {
            var folder = CreateFolder();
            CreateImage(Path.Combine(folder, "b.png"));
            CreateImage(Path.Combine(folder, "A.jpg"));
            CreateImage(Path.Combine(folder, "a", "c.png"));
            File.WriteAllText(Path.Combine(folder, "broken.png"), "not an image");
            File.WriteAllText(Path.Combine(folder, "note.txt"), "not an image");
            var file = CreateImage(Path.Combine(CreateFolder(), "d.png"));
            var longLog = LogLength();
            using (var imagePool = new CImagePool())
            using (var consumer = new CSignaledConsumerThreadAddPath(imagePool))
            {
                // Adds a folder, a path that does not exist and a lone file. The missing path is
                // skipped silently, broken.png fails to decode and is logged, and note.txt is
                // rejected by its extension.
                consumer.Add(folder, Path.Combine(folder, "missing"), file);
                PumpUntil(() => 4 == imagePool.GetCount());
                Thread.Sleep(200);
                // Files before subfolders, in case-insensitive name order, give A.jpg, b.png, then
                // a\c.png; the lone file, added last, keeps its full path.
                Assert.Equal(new[] { "A.jpg", "b.png", Path.Combine("a", "c.png"), file },
                             Enumerable.Range(0, 4).Select(i => imagePool.Get(i).FilePath.Replace(folder + Path.DirectorySeparatorChar, "")));
            }
            // Checked after the consumer is disposed; its Join ensures that the walk, and with it
            // the log entry for broken.png, is done.
            Assert.True(longLog < LogLength());
        }

        [Fact]
        public void Consumer_ClearDropsWhatIsStillQueued()
        {
            var folder = CreateFolder();
            var image = CreateImage(Path.Combine(folder, "a.png"));
            using (var imagePool = new CImagePool())
            using (var consumer = new CSignaledConsumerThreadAddPath(imagePool))
            {
                consumer.Add(Enumerable.Repeat(image, 2000).ToArray());
                // The consumer is cleared before the pool. Copies added before consumer.Clear are
                // then removed by the pool's Clear, and no copy is added after it, whether it was
                // still queued or in the middle of its walk.
                consumer.Clear();
                imagePool.Clear();
                consumer.Add(image);
                PumpUntil(() => 0 < imagePool.GetCount());
                // Gives a stray copy from the first batch time to arrive before the count is
                // checked.
                Thread.Sleep(200);
                Assert.Equal(1, imagePool.GetCount());
            }
        }

        [Fact]
        public void Pool_KeepsTheImagesUsedLastAndRebuildsThemForANewSize()
        {
            var folder = CreateFolder();
            using (var imagePool = new CImagePool())
            {
                for (var i = 0; i < 3; i++) imagePool.Add(CreateImage(Path.Combine(folder, i + ".png"), 400, 300));
                imagePool.SetImageCacheSize(new Size(100, 100));
                var imageFileFirst = imagePool.Get(0);
                var imageFirst = imageFileFirst.Image;
                // The arguments 400 and 300 fitted into 100 by 100 keep their 4:3 ratio, which
                // gives 100 by 75.
                Assert.Equal(new Size(100, 75), imageFirst.Size);
                // a frame standing still: two laid out and the one past the edge read
                imagePool.Get(1);
                imagePool.Get(2);
                // With images 0 to 2 read, a capacity of 2 is expected to keep image 0's bitmap as
                // the very same object.
                imagePool.AdjustCapacity(2);
                Assert.Same(imageFirst, imagePool.Get(0).Image);
                // the strip moved on: the first image is no longer read
                imagePool.Get(1);
                imagePool.Get(2);
                // After reads of only images 1 and 2, a capacity of 1 is expected to drop image
                // 0's bitmap while image 1 keeps one.
                imagePool.AdjustCapacity(1);
                Assert.Null(imageFileFirst.Image);
                Assert.NotNull(imagePool.Get(1).Image);
                // The kept image is expected to be rebuilt at the new size: 200 by 150 is the same
                // 4:3 shape fitted into 200 by 200.
                imagePool.SetImageCacheSize(new Size(200, 200));
                Assert.Equal(new Size(200, 150), imagePool.Get(1).Image.Size);
            }
        }

        [Fact]
        public void DrawingItem_DrawsThePathAtTheBottomRightOnlyWhenAsked()
        {
            using (var imagePool = new CImagePool())
            using (var stringFormat = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Far,
                                                      FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisPath })
            {
                imagePool.Add(CreateImage(Path.Combine(CreateFolder(), "a.png"), 200, 100));
                foreach (var showFilename in new[] { false, true })
                    using (var bitmap = new Bitmap(250, 100))
                    using (var graphics = Graphics.FromImage(bitmap))
                    {
                        // narrower than the path
                        var drawingItem = new CDrawingItem(imagePool.Get(0), 0, new Rectangle(150, 0, 100, 100));
                        drawingItem.Draw(graphics, SystemFonts.DefaultFont, Brushes.Blue, Brushes.Red, stringFormat, showFilename);
                        // The bottom-right corner is expected to turn red only when the path is
                        // drawn; with it off, the red channel stays at or below 128.
                        Assert.Equal(showFilename, 128 < bitmap.GetPixel(249, 99).R);
                        // The rectangle's top-left corner is expected not to be pure red, so the
                        // red drawing stays near the bottom.
                        Assert.NotEqual(Color.Red.ToArgb(), bitmap.GetPixel(150, 0).ToArgb());
                        // Nothing is drawn left of the rectangle: with NoWrap and EllipsisPath,
                        // the path wider than 100 pixels is shortened instead of spilling over,
                        // and the new bitmap stays transparent there.
                        Assert.Equal(0, bitmap.GetPixel(149, 99).A);
                    }
            }
        }
    }
}
