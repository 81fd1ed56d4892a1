// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// keeps named values in Setting.ini (one "name=value" a line) under the user's local
// application data folder, so that they are back at the next start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.Common.Settings
{
    public static class CSettingUtil
    {
        private static readonly object _lock = new object();

        private static string PathSetting
        {
            get { return Path.Combine(CEnvironmentUtil.GetPathLocalApp(), "Setting.ini"); }
        }

        private static Dictionary<string, string> Read()
        {
            var dictionary = new Dictionary<string, string>();
            if (!File.Exists(PathSetting)) return dictionary;
            foreach (var line in File.ReadAllLines(PathSetting))
            {
                var i = line.IndexOf('=');
                if (0 < i) dictionary[line.Substring(0, i)] = line.Substring(i + 1);
            }
            return dictionary;
        }

        public static T Load<T>(string name, T defaultValue)
        {
            lock (_lock)
            {
                string value;
                if (!Read().TryGetValue(name, out value)) return defaultValue;
                try
                {
                    return (T) Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    return defaultValue;
                }
            }
        }

        public static void Save<T>(string name, T value)
        {
            lock (_lock)
            {
                var dictionary = Read();
                dictionary[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
                var lines = new List<string>();
                foreach (var pair in dictionary) lines.Add(pair.Key + "=" + pair.Value);
                File.WriteAllLines(PathSetting, lines);
            }
        }
    }
}
