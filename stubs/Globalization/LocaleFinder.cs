// Stand-in for BelneLia.Globalization's LocaleFinder COM class (IAtLocalization): loads the string resource file
// of a locale from a folder and answers strings by id. No resource files ship here, so loading a folder without
// one fails and no string is answered.
using System;
using System.Collections.Generic;
using System.IO;

namespace BelneLia.Globalization
{
    public interface IAtLocalization
    {
        void LoadEx(string resourceDirectory, string resourceName, int lcid);
        string GetStringByLocale(int id, int lcid);
        void UnloadEx();
        void ShowHelp(int hwnd, string helpFile, int helpTopic, int lcid);
    }

    public interface LocaleFinder : IAtLocalization
    {
    }

    public class LocaleFinderClass : LocaleFinder
    {
        private readonly Dictionary<int, string> _strings = new Dictionary<int, string>();
        private bool _loaded;

        /// <summary>Reads "id=text" lines of the locale's strings file (&lt;lcid&gt;.txt) in the folder.</summary>
        public void LoadEx(string resourceDirectory, string resourceName, int lcid)
        {
            string file = Path.Combine(resourceDirectory, lcid + ".txt");
            if (!File.Exists(file))
                throw new FileNotFoundException("No resource file for locale " + lcid, file);
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                int id;
                if (eq > 0 && int.TryParse(line.Substring(0, eq), out id))
                    _strings[id] = line.Substring(eq + 1);
            }
            _loaded = true;
        }

        public string GetStringByLocale(int id, int lcid)
        {
            string text;
            if (!_loaded || !_strings.TryGetValue(id, out text))
                throw new ArgumentException("No string " + id + " for locale " + lcid);
            return text;
        }

        public void UnloadEx()
        {
            _strings.Clear();
            _loaded = false;
        }

        public void ShowHelp(int hwnd, string helpFile, int helpTopic, int lcid)
        {
            throw new InvalidOperationException("No help viewer is available for " + helpFile);
        }
    }
}
