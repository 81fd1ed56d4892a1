using System;
using System.Drawing;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.AhaImageViewer
{
    /// <summary>
    /// One image of the pool: its path, and its image decoded on first use and scaled to fit the
    /// pool's cache size.
    /// </summary>
    public class CImageFile : IDisposable
    {
        private Image _image;
        private Size _sizeImageCache;

        public CImageFile(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; private set; }

        public Image Image
        {
            get { return _image; }
        }

        /// <summary>
        /// Decodes the image when it is not loaded or was scaled for another cache size. An empty
        /// size keeps the image as it is.
        /// </summary>
        internal void Load(Size sizeImageCache)
        {
            if (_image != null && _sizeImageCache == sizeImageCache) return;
            Dispose();
            var image = Image.FromFile(FilePath);
            if (sizeImageCache.IsEmpty)
            {
                _image = image;
            }
            else
            {
                using (image)
                    _image = new Bitmap(image, CSizeUtil.GetSizeFit(image.Size, sizeImageCache));
            }
            _sizeImageCache = sizeImageCache;
        }

        public void Dispose()
        {
            if (_image == null) return;
            _image.Dispose();
            _image = null;
        }
    }
}
