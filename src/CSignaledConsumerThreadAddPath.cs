/*
 * Turns queued file and folder paths into images added to a CImagePool, on one background thread
 * started by the constructor. Add enqueues under a lock and signals the event; the thread then
 * drains the queue, walking each path recursively and adding only files that open as images. Clear
 * empties the queue and raises a generation counter that an unfinished walk compares against, so
 * nothing queued before Clear reaches the pool after it. Dispose stops and joins the thread and
 * must be the last call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using Kr.Calrovo.Common.Log;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.AhaImageViewer
{
    /// <summary>
    /// A background thread, woken by Add, that walks the queued paths and adds every image among
    /// them to the pool. Folders are walked recursively in name order.
    /// </summary>
    public class CSignaledConsumerThreadAddPath : IDisposable
    {
        /// <summary>
        /// Compared against the lower-cased extension, so .PNG counts too.
        /// </summary>
        private static readonly string[] _arrayExtension = { ".bmp", ".gif", ".jpe", ".jpeg", ".jpg", ".png", ".tif", ".tiff" };

        private readonly CImagePool _imagePool;
        private readonly Queue<string> _queuePath = new Queue<string>();
        private readonly AutoResetEvent _autoResetEvent = new AutoResetEvent(false);
        private readonly Thread _thread;
        private volatile bool _boolDisposed;
        // Clear raises the generation, which ends a walk that began before it.
        private volatile int _iGeneration;

        public CSignaledConsumerThreadAddPath(CImagePool imagePool)
        {
            _imagePool = imagePool;
            _thread = CThreadUtil.CreateBackgroundThread("AddPath", Consume);
            _thread.Start();
        }

        public void Add(params string[] arrayPath)
        {
            lock (_queuePath)
                foreach (var path in arrayPath)
                    _queuePath.Enqueue(path);
            // Set after the enqueue. A path added while the thread is draining is then either
            // taken in this pass or leaves the event set, so the next WaitOne returns at once; no
            // path is left waiting.
            _autoResetEvent.Set();
        }

        public void Clear()
        {
            lock (_queuePath)
            {
                _queuePath.Clear();
                _iGeneration++;
            }
        }

        private void Consume()
        {
            // Drains the whole queue on each wake, because an AutoResetEvent set several times
            // wakes the thread only once.
            while (_autoResetEvent.WaitOne() && !_boolDisposed)
            {
                while (!_boolDisposed)
                {
                    string path;
                    int iGeneration;
                    lock (_queuePath)
                    {
                        if (0 == _queuePath.Count) break;
                        path = _queuePath.Dequeue();
                        // Read under the same lock as the dequeue, so a Clear either removes the
                        // path from the queue or comes after it and marks it stale.
                        iGeneration = _iGeneration;
                    }
                    AddPath(path, iGeneration);
                }
            }
        }

        private void AddPath(string path, int iGeneration)
        {
            // Checked on every step of the recursion, so Dispose or Clear cuts a long folder walk
            // short.
            if (_boolDisposed || iGeneration != _iGeneration) return;
            try
            {
                // Files come before subfolders, each group sorted by ordinal case-insensitive
                // name: a folder holding b.png, A.jpg and a\c.png gives A.jpg, b.png, then
                // a\c.png. A path that is neither a folder nor a file is skipped without a log
                // entry.
                if (Directory.Exists(path))
                {
                    foreach (var pathChild in GetSortedEntries(Directory.GetFiles(path)))
                        AddPath(pathChild, iGeneration);
                    foreach (var pathChild in GetSortedEntries(Directory.GetDirectories(path)))
                        AddPath(pathChild, iGeneration);
                }
                else if (File.Exists(path) && IsImage(path))
                {
                    // The generation check is repeated under the lock that Clear takes, so once
                    // Clear has returned, no image from an older walk can still be added.
                    lock (_queuePath)
                        if (iGeneration == _iGeneration) _imagePool.Add(path);
                }
            }
            catch (Exception exception)
            {
                // A child's failure is caught in its own call, so its siblings are still walked; a
                // failure while listing a folder skips that whole folder.
                CLog.WriteException(exception);
            }
        }

        private static string[] GetSortedEntries(string[] arrayPath)
        {
            Array.Sort(arrayPath, StringComparer.OrdinalIgnoreCase);
            return arrayPath;
        }

        /// <summary>
        /// True for a file of an image extension whose header GDI+ decodes.
        /// </summary>
        private static bool IsImage(string path)
        {
            if (Array.IndexOf(_arrayExtension, Path.GetExtension(path).ToLowerInvariant()) < 0) return false;
            // A file with an image extension that cannot be decoded makes FromStream throw rather
            // than return false; AddPath catches the exception and logs it.
            using (var fileStream = File.OpenRead(path))
            using (Image.FromStream(fileStream, false, false))
                return true;
        }

        public void Dispose()
        {
            // The flag is set before the event, so the woken thread sees it and leaves. The event
            // is disposed only after Join, because the thread waits on it until then.
            _boolDisposed = true;
            _autoResetEvent.Set();
            _thread.Join();
            _autoResetEvent.Dispose();
        }
    }
}
