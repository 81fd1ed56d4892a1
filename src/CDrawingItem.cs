using System.Drawing;

namespace Kr.Calrovo.AhaImageViewer
{
    /// <summary>
    /// One image laid out in the strip: which image it is and where it is drawn.
    /// </summary>
    public class CDrawingItem
    {
        private readonly CImageFile _imageFile;

        public CDrawingItem(CImageFile imageFile, int imageIndex, Rectangle rectangleDrawing)
        {
            _imageFile = imageFile;
            ImageIndex = imageIndex;
            RectangleDrawing = rectangleDrawing;
        }

        public int ImageIndex { get; private set; }

        public Rectangle RectangleDrawing { get; private set; }

        public string FilePath
        {
            get { return _imageFile.FilePath; }
        }

        public bool Contains(Point point)
        {
            return RectangleDrawing.Contains(point);
        }

        /// <summary>
        /// Draws the image into RectangleDrawing and, with showFilename, the path in the string
        /// format given over a rectangle filled with the back brush.
        /// </summary>
        public void Draw(Graphics graphics, Font font, Brush brushText, Brush brushBack, StringFormat stringFormat, bool showFilename)
        {
            graphics.DrawImage(_imageFile.Image, RectangleDrawing);
            if (!showFilename) return;
            var sizeText = Size.Ceiling(graphics.MeasureString(FilePath, font, RectangleDrawing.Size, stringFormat));
            var rectangleText = new Rectangle(RectangleDrawing.Right - sizeText.Width, RectangleDrawing.Bottom - sizeText.Height,
                                              sizeText.Width, sizeText.Height);
            // MeasureString may go past the width it is given
            rectangleText.Intersect(RectangleDrawing);
            graphics.FillRectangle(brushBack, rectangleText);
            graphics.DrawString(FilePath, font, brushText, RectangleDrawing, stringFormat);
        }
    }
}
