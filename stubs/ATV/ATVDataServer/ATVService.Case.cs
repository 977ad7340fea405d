// Stand-in for the case-file members of ATVDataServer.ATVService. A case file holds, one line each, the input
// scalars of its applications: application, name, quantity type, unit and value, separated by tabs; and the
// calculation messages its last run gave: application, "Msg", the message's first line (ending in its number) and
// its text. There is no solver here: a run gives an application the messages its case holds (ATVApp.Run).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ATVInterfacesVB;

namespace ATVDataServer
{
    public partial class ATVService
    {
        private string inpPath = string.Empty;
        private int execErrorNum;
        private string execError = string.Empty;

        public int AutoSave { get; set; }
        public int DefaultUnits { get; set; } = 1;
        public int ExecutionControl { get; set; }
        public int SaveWhenStarts { get; set; }
        public string PrintFontName { get; set; } = "Arial";
        public bool SaveAsNonMultiStream { get; set; }
        public object JaldevikApp { get { return null; } }

        public string GetInpPath() { return inpPath; }

        public bool LoadApp(string filename, short language)
        {
            if (!File.Exists(filename))
            {
                return Fail(1, "File not found: " + filename);
            }

            apps.Clear();
            string[][] lines = File.ReadAllLines(filename).Select(l => l.Split('\t')).ToArray();
            foreach (string[] f in lines.Where(f => f.Length == 5))
            {
                ATVApp app = (ATVApp)(GetAppByName(f[0]) ?? new ATVApp(this, f[0]));
                IATVScalar scalar = app.Scalars[f[1]] ?? app.AddScalar(f[1], f[2], string.Empty, f[3]);
                scalar.szValue = f[4];
                app.IsDirty = false;
            }

            foreach (string[] f in lines.Where(f => f.Length == 4 && f[1] == "Msg"))
            {
                ATVApp app = (ATVApp)(GetAppByName(f[0]) ?? new ATVApp(this, f[0]));
                app.CaseMessages.Add(f[2] + "\r\n" + f[3]);
            }

            Language = language;
            SetCaseFile(filename);
            return true;
        }

        public void LoadNewApp(string appName, short language, int units)
        {
            ATVApp app = (ATVApp)(GetAppByName(appName) ?? new ATVApp(this, appName));
            app.Language = language;
            app.UomSet = (short)units;
            IsDirty = true;
        }

        public bool SaveApp(ref string filename, ref short version)
        {
            try
            {
                File.WriteAllLines(filename, apps.Values.SelectMany(a => ((ATVScalars)a.Scalars).Cast<IATVScalar>()
                    .Select(s => string.Join("\t", a.Name, s.VName, s.VType, s.Uom, s.szValue))
                    .Concat(((ATVApp)a).CaseMessages.Select(m => string.Join("\t", a.Name, "Msg", m.Replace("\r\n", "\t"))))));
            }
            catch (Exception e)
            {
                return Fail(2, e.Message);
            }

            SetCaseFile(filename);
            return true;
        }

        /// <summary>Tells the controls of the application's variables to show them again.</summary>
        public void UpdateApp(ref object app)
        {
            ATVApp atvApp = app as ATVApp;
            if (atvApp != null)
            {
                atvApp.UpdateControlsInScalars(atvApp.Scalars);
            }
        }

        public void RunApp(string appName, int mode)
        {
            IATVApp app = GetAppByName(appName);
            if (app != null)
            {
                app.Run();
            }
        }

        public int GetExecErrorNum() { return execErrorNum; }

        public string GetExecError(int errorNum, string filename, short language)
        {
            return errorNum == execErrorNum ? execError : string.Empty;
        }

        /// <summary>The physical property information comes with the case; nothing to set up here.</summary>
        public void InitializeAspenPropInfo(ref IATVApp app)
        {
        }

        /// <summary>Sizes the arrays counted by the scalar to <paramref name="size"/> whatever the scalar holds.</summary>
        public void ResizeArraysOverrideSize(ref IATVApp app, string scalarName, bool added, int size)
        {
            IATVScalar scalar = app.Scalars[scalarName];
            if (scalar == null)
            {
                return;
            }

            string value = scalar.szValue;
            scalar.szValue = size.ToString();
            ResizeArrays(ref app, ref scalarName, ref added);
            scalar.szValue = value;
        }

        private void SetCaseFile(string filename)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(filename));
            inpPath = dir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? dir : dir + Path.DirectorySeparatorChar;
            Filename = Path.GetFileName(filename);
            IsDirty = false;
            execErrorNum = 0;
            execError = string.Empty;
        }

        private bool Fail(int num, string message)
        {
            execErrorNum = num;
            execError = message;
            return false;
        }
    }
}
