using System;
using System.Collections.Generic;
using System.Drawing;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.AhaImageViewer
{
    /// <summary>
    /// The images of the strip, safe across threads: the path consumer adds while the UI thread
    /// paints. Only about the capacity's count of the images used last stay decoded.
    /// </summary>
    public class CImagePool : IDisposable
    {
        private readonly object _lock = new object();
        private readonly List<CImageFile> _listImageFile = new List<CImageFile>();
        private readonly LinkedList<CImageFile> _linkedListUsed = new LinkedList<CImageFile>();
        private Size _sizeImageCache = Size.Empty;

        public int GetCount()
        {
            lock (_lock)
                return _listImageFile.Count;
        }

        public void Add(string filePath)
        {
            lock (_lock)
                _listImageFile.Add(new CImageFile(filePath));
        }

        /// <summary>
        /// Returns the item with its image loaded for the current cache size.
        /// </summary>
        public CImageFile Get(int index)
        {
            lock (_lock)
            {
                var imageFile = _listImageFile[index];
                imageFile.Load(_sizeImageCache);
                _linkedListUsed.Remove(imageFile);
                _linkedListUsed.AddFirst(imageFile);
                return imageFile;
            }
        }

        /// <summary>
        /// Frees the decoded images beyond the capacity's count of the ones used last, and one more:
        /// the strip reads the image past its right edge to find where it ends, and does not count it.
        /// </summary>
        public void AdjustCapacity(int capacity)
        {
            lock (_lock)
                while (Math.Max(0, capacity) + 1 < _linkedListUsed.Count)
                {
                    _linkedListUsed.Last.Value.Dispose();
                    _linkedListUsed.RemoveLast();
                }
        }

        /// <summary>
        /// Only records the size, as it is called from a thread-pool timer: images are rebuilt on
        /// the next Get.
        /// </summary>
        public void SetImageCacheSize(Size size)
        {
            lock (_lock)
                _sizeImageCache = size;
        }

        public void Shuffle()
        {
            lock (_lock)
                for (var i = _listImageFile.Count - 1; 0 < i; i--)
                {
                    var j = CRandomUtil.Next(0, i + 1);
                    var imageFile = _listImageFile[i];
                    _listImageFile[i] = _listImageFile[j];
                    _listImageFile[j] = imageFile;
                }
        }

        public void Clear()
        {
            lock (_lock)
            {
                foreach (var imageFile in _linkedListUsed) imageFile.Dispose();
                _linkedListUsed.Clear();
                _listImageFile.Clear();
            }
        }

        public void Dispose()
        {
            Clear();
        }
    }
}
