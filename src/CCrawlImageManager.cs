/*
 * Downloads every image linked by one web page into a cache subfolder on a single background
 * thread, and passes each saved file to a CSignaledConsumerThreadAddPath as soon as it is written.
 * StartDcInside and StartGoogle build the page URL from a setting and an escaped id or keyword.
 * Both go through Start, which first stops and joins any running crawl, so at most one crawl runs
 * at a time. The crawl thread and its callers share only the volatile stop flag and the status
 * text, which stays non-empty from Start until the crawl ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Kr.Calrovo.Common.Log;
using Kr.Calrovo.Common.Settings;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.AhaImageViewer
{
    /// <summary>
    /// Crawls one page of a DcInside gallery or of a Google image search on a background thread:
    /// every image the page links is downloaded into the cache folder and handed to the path
    /// consumer as soon as it is there.
    /// </summary>
    public class CCrawlImageManager : IDisposable
    {
        private readonly CSignaledConsumerThreadAddPath _signaledConsumerThreadAddPath;
        private Thread _thread;
        /// <summary>
        /// Read by the crawl thread between links and set by Stop from another thread; volatile so
        /// the change is seen without a lock.
        /// </summary>
        private volatile bool _boolStop;
        /// <summary>
        /// Written by the crawl thread and read by any caller. The crawl's finally always sets it
        /// back to empty, even after a failure, which is how callers tell that a crawl has ended.
        /// </summary>
        private volatile string _stringStatusMessage = string.Empty;

        public CCrawlImageManager(CSignaledConsumerThreadAddPath signaledConsumerThreadAddPath)
        {
            _signaledConsumerThreadAddPath = signaledConsumerThreadAddPath;
        }

        /// <summary>
        /// What is under way while a crawl runs, and empty otherwise.
        /// </summary>
        public string StatusMessage
        {
            get { return _stringStatusMessage; }
        }

        public void StartDcInside(string id)
        {
            Start("DcInside " + id, CSettingUtil.Load("DcInsideUrl", "http://gall.dcinside.com") + "/gallery?id=" + Uri.EscapeDataString(id),
                  Path.Combine("DcInside", id));
        }

        public void StartGoogle(string keyword)
        {
            // Moves the keyword to the front of the saved history, and Remove drops its earlier
            // entry if there is one. With history dog and keyword CAT, the list becomes CAT, dog.
            // The comparison is case-sensitive, so cat and CAT stay as two entries.
            var listKeyword = new List<string>(GetArrayAutoComplete());
            listKeyword.Remove(keyword);
            listKeyword.Insert(0, keyword);
            // The history is saved before the crawl starts, so it is kept even when the page
            // cannot be fetched.
            CSettingUtil.Save("GoogleKeywords", string.Join("\t", listKeyword));
            Start("Google " + keyword, CSettingUtil.Load("GoogleUrl", "http://images.google.com") + "/images?q=" + Uri.EscapeDataString(keyword),
                  Path.Combine("Google", keyword));
        }

        /// <summary>
        /// The keywords searched before, the last one first.
        /// </summary>
        public string[] GetArrayAutoComplete()
        {
            // Entries are tab-separated. RemoveEmptyEntries makes an unsaved setting, whose
            // default is empty, give an empty array rather than one empty keyword.
            return CSettingUtil.Load("GoogleKeywords", string.Empty).Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void Start(string name, string url, string folder)
        {
            // Stop must come first: it joins the old thread, whose finally clears the status, and
            // only then are the flag reset and the new status set. In the other order the old
            // crawl would run on or blank the new status.
            Stop();
            _boolStop = false;
            // Set before the thread starts, so StatusMessage is non-empty as soon as Start
            // returns.
            _stringStatusMessage = name;
            _thread = CThreadUtil.CreateBackgroundThread("CrawlImage", () => Crawl(name, url, folder));
            _thread.Start();
        }

        private void Crawl(string name, string url, string folder)
        {
            try
            {
                var pathFolder = Path.Combine(CEnvironmentUtil.GetPathLocalAppCache(), folder);
                Directory.CreateDirectory(pathFolder);
                using (var webClient = new WebClient { Encoding = Encoding.UTF8 })
                {
                    // Takes the double-quoted src of every img tag, in page order and ignoring
                    // case; a src in single quotes or without quotes is not matched.
                    var matchCollection = Regex.Matches(webClient.DownloadString(url), "<img[^>]+src=\"([^\"]+)\"", RegexOptions.IgnoreCase);
                    // The stop flag is checked only between links, so a download under way
                    // finishes before the thread ends and Stop's Join returns.
                    for (var i = 0; i < matchCollection.Count && !_boolStop; i++)
                    {
                        _stringStatusMessage = string.Format("{0}: {1} / {2}", name, i + 1, matchCollection.Count);
                        try
                        {
                            // HtmlDecode turns entities such as &amp; back into characters, and a
                            // relative link is resolved against the page URL. Example: the third
                            // link, img/a%231.png, gives the path /img/a%231.png, which is
                            // unescaped to a#1.png and saved as 2_a#1.png, since the index is
                            // zero-based.
                            var uri = new Uri(new Uri(url), WebUtility.HtmlDecode(matchCollection[i].Groups[1].Value));
                            // numbered by the link's place, as the page may link files of the same name
                            var path = Path.Combine(pathFolder, i + "_" + Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath)));
                            webClient.DownloadFile(uri, path);
                            // Handed on only after the file is complete; a failed download throws
                            // first, so nothing is added for it.
                            _signaledConsumerThreadAddPath.Add(path);
                        }
                        catch (Exception exception)
                        {
                            // A bad link or a failed download is logged, and the loop goes on with
                            // the next link.
                            CLog.WriteException(exception);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure of the page itself, such as an unreachable server or a folder that
                // cannot be created, ends the crawl with one log entry.
                CLog.WriteException(exception);
            }
            finally
            {
                _stringStatusMessage = string.Empty;
            }
        }

        public void Stop()
        {
            // Blocks the caller until the crawl thread has ended. With no crawl running, or on a
            // second call, it only sets the flag.
            _boolStop = true;
            if (_thread != null) _thread.Join();
            _thread = null;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
