// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// a track bar over ELevel's seven values.
using System.Windows.Forms;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public class CUserControlTrackBarLevel : UserControl
    {
        private readonly TrackBar _trackBar = new TrackBar { Dock = DockStyle.Fill, Minimum = (int) ELevel.Lowest, Maximum = (int) ELevel.Highest };

        public CUserControlTrackBarLevel()
        {
            Controls.Add(_trackBar);
        }

        public ELevel Level
        {
            get { return (ELevel) _trackBar.Value; }
            set { _trackBar.Value = (int) value; }
        }
    }
}
