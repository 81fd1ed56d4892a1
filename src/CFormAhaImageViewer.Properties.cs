/*
 * Navigation and speed helpers that only set form fields read on the next paint: _iImageIndex
 * picks the anchor image, _iBegin its left x, and _iSpeed the pixels _iBegin drops each tick.
 */
using System;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.AhaImageViewer
{
    public partial class CFormAhaImageViewer
    {
        /// <summary>
        /// _iBegin 0 puts the chosen image at the window's left edge. The index is not
        /// range-checked here; OnPaint jumps to a random image when it is past the pool's end.
        /// </summary>
        internal void GoToNumber(int iNumber)
        {
            _iBegin = 0;
            _iImageIndex = iNumber;
        }

        internal void GoToRandom()
        {
            GoToNumber(CRandomUtil.Next(0, _imagePool.GetCount()));
        }

        private void Stop()
        {
            _iSpeed = 0;
        }

        private void Go()
        {
            _iSpeed = 3;
        }

        internal void Faster()
        {
            // Speed is held within 0..300, so at 300 Faster leaves it at 300. Checking Enable
            // resumes sliding and, through its handler, saves that.
            _iSpeed = Math.Min(300, _iSpeed + 1);
            toolStripMenuItemSlideEnable.Checked = true;
        }

        internal void Slower()
        {
            _iSpeed = Math.Max(0, _iSpeed - 1);
            toolStripMenuItemSlideEnable.Checked = true;
        }

        private void MoveRight()
        {
            // With Switch Direction checked, Right steps with CIntUtil.Next; unchecked, the two
            // keys swap.
            _iImageIndex = toolStripMenuItemMoveSwitchDirection.Checked
                               ? CIntUtil.Next(_iImageIndex, _imagePool.GetCount())
                               : CIntUtil.Before(_iImageIndex, _imagePool.GetCount());
        }

        private void MoveLeft()
        {
            _iImageIndex = toolStripMenuItemMoveSwitchDirection.Checked
                               ? CIntUtil.Before(_iImageIndex, _imagePool.GetCount())
                               : CIntUtil.Next(_iImageIndex, _imagePool.GetCount());
        }
    }
}
