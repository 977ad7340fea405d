// Stand-in for ATVPropertiesHelper.CalvoVan, the EDR engine's link to Aspen Properties (an application's
// APropInterface). An Aspen Properties object (AspenPropertiesFile) stands for one .aprbkp/.aprpdf file and keeps its
// components, property method (Opset) and databanks in memory; the stand-in reads and writes no Aspen file.
using System.Collections.Generic;
using System.IO;
using ATVInterfacesVB;

namespace ATVPropertiesHelper
{
    public class AspenPropertiesFile
    {
        public string FileName { get; set; }

        public int SuppressDialogs { get; set; }

        public List<string> Components { get; } = new List<string>();

        public List<string> ComponentTypes { get; } = new List<string>();

        public List<string> Databanks { get; } = new List<string>();

        public string Opset { get; set; } = string.Empty;
    }

    public class CalvoVan
    {
        /// <summary>The stream the next call is for.</summary>
        public short Stream { get; set; }

        public bool bDisplayDuplicate { get; set; }

        /// <summary>Makes the object of the file (when there is none yet); usesAspen tells whether the file is there.</summary>
        public void CreateAPObj(ref object apObj, ref object app, ref string fileName, ref bool usesAspen)
        {
            AspenPropertiesFile file = apObj as AspenPropertiesFile ?? new AspenPropertiesFile();
            file.FileName = fileName;
            usesAspen = !string.IsNullOrEmpty(fileName) && File.Exists(fileName);
            apObj = file;
        }

        /// <summary>Copies the file's component names into the stream's "AspenComponentsTags" array.</summary>
        public void GetMyAPCompForMultiStream(ref object apObj, ref object app, ref short stream)
        {
            AspenPropertiesFile file = apObj as AspenPropertiesFile;
            IATVApp atvApp = app as IATVApp;
            IATVArray tags = atvApp == null ? null : atvApp.Arrays["AspenComponentsTags"];
            if (file == null || tags == null)
            {
                return;
            }

            for (short i = 0; i < file.Components.Count; i++)
            {
                tags.set_szValues3((short)(i + 1), 1, stream, file.Components[i]);
            }
        }

        /// <summary>Whether the file has a property method (Opset).</summary>
        public bool GetMyBOpsetForMultiStream(ref object apObj, ref object app)
        {
            AspenPropertiesFile file = apObj as AspenPropertiesFile;
            return file != null && !string.IsNullOrEmpty(file.Opset);
        }

        /// <summary>Takes the stream's component names from "AspenComponentsTags" into the file.</summary>
        public void PutMyAPCompMultiStream(ref object apObj, ref object app, ref string fileName, ref short stream)
        {
            AspenPropertiesFile file = apObj as AspenPropertiesFile;
            IATVApp atvApp = app as IATVApp;
            IATVArray tags = atvApp == null ? null : atvApp.Arrays["AspenComponentsTags"];
            if (file == null || tags == null)
            {
                return;
            }

            file.Components.Clear();
            for (short i = 1; i <= tags.SizePerSet; i++)
            {
                string tag = tags.get_szValues3(i, 1, stream);
                if (!string.IsNullOrEmpty(tag))
                {
                    file.Components.Add(tag);
                }
            }
        }

        /// <summary>The property methods of the file for the package list.</summary>
        public void LoadList(ref object apPackage, ref object app, ref string fileName)
        {
        }

        public bool FileHasComponentType(ref object apObj, string type)
        {
            AspenPropertiesFile file = apObj as AspenPropertiesFile;
            return file != null && file.ComponentTypes.Contains(type);
        }

        public void GetMyAPDatabanks(object apObj, long validValuesOnly, ref object databanks)
        {
            AspenPropertiesFile file = apObj as AspenPropertiesFile;
            databanks = file == null ? new string[0] : file.Databanks.ToArray();
        }

        public void PutMyAPDatabanks(ref object apObj, ref int count, ref object databanks, string fileName)
        {
            AspenPropertiesFile file = apObj as AspenPropertiesFile;
            string[] names = databanks as string[];
            if (file == null || names == null)
            {
                return;
            }

            file.Databanks.Clear();
            for (int i = 0; i < count && i < names.Length; i++)
            {
                file.Databanks.Add(names[i]);
            }
        }
    }
}
