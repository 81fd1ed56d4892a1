// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// reads version.txt from the update site (setting "UpdateUrl"), downloads NAME.zip (NAME being
// the program's assembly name) into the cache folder and unpacks it over the program's folder.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using Kr.Calrovo.Common.Log;
using Kr.Calrovo.Common.Settings;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.Common.OnlineUpdate
{
    public class COnlineUpdate
    {
        private readonly string[] _arrayArgument;
        private readonly AssemblyName _assemblyName = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();

        public COnlineUpdate(string[] arrayArgument)
        {
            _arrayArgument = arrayArgument;
            ExecuteAfterUpdate = true;
        }

        public bool ExecuteAfterUpdate { get; set; }

        public bool IsUpdateDownloaded { get; private set; }

        private static string UrlUpdate
        {
            get { return CSettingUtil.Load("UpdateUrl", "http://imageviewer.example"); }
        }

        private string PathZip
        {
            get { return Path.Combine(CEnvironmentUtil.GetPathLocalAppCache(), _assemblyName.Name + ".zip"); }
        }

        public bool HasChanged()
        {
            try
            {
                using (var webClient = new WebClient())
                    return webClient.DownloadString(UrlUpdate + "/version.txt").Trim() != _assemblyName.Version.ToString();
            }
            catch (Exception exception)
            {
                CLog.WriteException(exception);
                return false;
            }
        }

        public bool Download()
        {
            try
            {
                using (var webClient = new WebClient())
                    webClient.DownloadFile(UrlUpdate + "/" + _assemblyName.Name + ".zip", PathZip);
                IsUpdateDownloaded = true;
            }
            catch (Exception exception)
            {
                CLog.WriteException(exception);
            }
            return IsUpdateDownloaded;
        }

        public void Update()
        {
            var pathProgram = AppDomain.CurrentDomain.BaseDirectory;
            using (var zipArchive = ZipFile.OpenRead(PathZip))
                foreach (var zipArchiveEntry in zipArchive.Entries)
                {
                    var path = Path.Combine(pathProgram, zipArchiveEntry.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    if (string.IsNullOrEmpty(zipArchiveEntry.Name)) continue;
                    // A running file is moved aside rather than overwritten.
                    if (File.Exists(path))
                    {
                        File.Delete(path + ".old");
                        File.Move(path, path + ".old");
                    }
                    zipArchiveEntry.ExtractToFile(path);
                }
            if (!ExecuteAfterUpdate) return;
            Process.Start(new ProcessStartInfo(Assembly.GetEntryAssembly().Location,
                                               string.Join(" ", _arrayArgument.Select(argument => "\"" + argument + "\"")))
            {
                UseShellExecute = false,
            });
        }
    }
}
