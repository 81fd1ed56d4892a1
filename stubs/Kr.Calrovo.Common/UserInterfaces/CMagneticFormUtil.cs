// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// after a window moves, moves each edge lying within a distance of the same edge of its
// screen's working area onto it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public static class CMagneticFormUtil
    {
        private const int WM_WINDOWPOSCHANGED = 0x0047;

        public static void WndProc(Form form, ref Message m, int distance)
        {
            if (m.Msg != WM_WINDOWPOSCHANGED || form.WindowState != FormWindowState.Normal) return;
            // The form is handed the message before its own WndProc brings Bounds up to date.
            form.BeginInvoke((Action) (() => Snap(form, distance)));
        }

        private static void Snap(Form form, int distance)
        {
            var area = Screen.FromControl(form).WorkingArea;
            var bounds = form.Bounds;
            var point = new Point(Snap(bounds.Left, bounds.Right, area.Left, area.Right, distance),
                                  Snap(bounds.Top, bounds.Bottom, area.Top, area.Bottom, distance));
            if (point != bounds.Location) form.Location = point;
        }

        private static int Snap(int begin, int end, int areaBegin, int areaEnd, int distance)
        {
            if (Math.Abs(begin - areaBegin) <= distance) return areaBegin;
            if (Math.Abs(end - areaEnd) <= distance) return areaEnd - (end - begin);
            return begin;
        }
    }
}
