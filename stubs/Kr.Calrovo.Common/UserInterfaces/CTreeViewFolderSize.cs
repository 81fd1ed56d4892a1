// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// shows folders as a tree, each with its size, summed by a background thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Kr.Calrovo.Common.Log;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public class CTreeViewFolderSize : TreeView
    {
        private readonly List<Thread> _listThread = new List<Thread>();
        private volatile bool _boolStop;

        public bool AutoExpand { get; set; }

        public void AddRootPath(string path)
        {
            var treeNode = Nodes.Add(path);
            var thread = CThreadUtil.CreateBackgroundThread("FolderSize", () =>
            {
                try
                {
                    Fill(treeNode, path, path);
                }
                catch (Exception exception)
                {
                    if (!_boolStop) CLog.WriteException(exception);
                }
            });
            _listThread.Add(thread);
            thread.Start();
        }

        public void DisposeThread()
        {
            _boolStop = true;
            foreach (var thread in _listThread) thread.Join();
            _listThread.Clear();
        }

        private long Fill(TreeNode treeNode, string path, string name)
        {
            long longSize = 0;
            foreach (var file in Directory.GetFiles(path)) longSize += new FileInfo(file).Length;
            var arrayDirectory = Directory.GetDirectories(path);
            Array.Sort(arrayDirectory, StringComparer.OrdinalIgnoreCase);
            foreach (var directory in arrayDirectory)
            {
                if (_boolStop) break;
                var treeNodeChild = new TreeNode(Path.GetFileName(directory));
                BeginInvoke((Action) (() =>
                {
                    treeNode.Nodes.Add(treeNodeChild);
                    if (AutoExpand) treeNode.Expand();
                }));
                longSize += Fill(treeNodeChild, directory, treeNodeChild.Text);
            }
            var text = string.Format("{0} ({1})", name, GetReadableSize(longSize));
            BeginInvoke((Action) (() => treeNode.Text = text));
            return longSize;
        }

        private static string GetReadableSize(long longSize)
        {
            string[] arrayUnit = { "B", "KB", "MB", "GB", "TB" };
            double doubleSize = longSize;
            var i = 0;
            for (; 1024 <= doubleSize && i < arrayUnit.Length - 1; i++) doubleSize /= 1024;
            return string.Format("{0:0.#} {1}", doubleSize, arrayUnit[i]);
        }
    }
}
