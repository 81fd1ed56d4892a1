// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// lists the galleries that the DcInside server (setting "DcInsideUrl") names at /list, as links
// "gallery?id=ID", and returns the chosen gallery's id.
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Kr.Calrovo.Common.Log;
using Kr.Calrovo.Common.Settings;
using Kr.Calrovo.Common.UserInterfaces;

namespace Kr.Calrovo.Common.DcInside
{
    public class CFormDcInsideGalleryBrowse : Form
    {
        private readonly ListBox _listBox = new ListBox { Height = 200 };

        public CFormDcInsideGalleryBrowse()
        {
            CDialogUtil.Layout(this, "DcInside Gallery", _listBox, DialogResult.OK, DialogResult.Cancel);
            _listBox.DoubleClick += (sender, e) => { if (_listBox.SelectedItem != null) DialogResult = DialogResult.OK; };
        }

        public string Id
        {
            get { return _listBox.SelectedItem as string; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                using (var webClient = new WebClient { Encoding = Encoding.UTF8 })
                {
                    var page = webClient.DownloadString(CSettingUtil.Load("DcInsideUrl", "http://gall.dcinside.com") + "/list");
                    foreach (Match match in Regex.Matches(page, "href=\"[^\"]*[?&]id=([^\"&]+)\""))
                        _listBox.Items.Add(Uri.UnescapeDataString(match.Groups[1].Value));
                }
            }
            catch (Exception exception)
            {
                CLog.WriteException(exception);
            }
            if (0 < _listBox.Items.Count) _listBox.SelectedIndex = 0;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult == DialogResult.OK && Id == null) DialogResult = DialogResult.Cancel;
        }
    }
}
