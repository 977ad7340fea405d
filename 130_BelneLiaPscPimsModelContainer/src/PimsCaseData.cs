using System.Collections.Generic;
using System.Diagnostics;

namespace BelneLia.Psc.PimsModelContainer
{
    /// <summary>
    /// Fields are public and the parameterless constructor leaves them at their defaults, so a case
    /// built that way has null Name, Period and ModelTag and Number 0.
    /// </summary>
    [DebuggerDisplay("Name={Name}, Number={Number}")]
    public class PimsCaseData
    {
        /// <summary>
        /// Name of the pims case
        /// </summary>
        public string Name;

        /// <summary>
        /// Pims case number - "0" is base case 
        /// </summary>
        public int Number;

        /// <summary>
        /// Control setting for expert mode
        /// </summary>
        public bool Expert;

        /// <summary>
        /// Control setting for Fractional Blending Recipe
        /// </summary>
        public bool FBR;

        /// <summary>
        /// Control setting for Fixed Balance Update
        /// </summary>
        public bool FixbalUpdate;

        /// <summary>
        /// A flag to trigger the generation of PIMSModelSettingsSheet as of case import to the database.  This
        /// setting can be turned off for performance reasons if we want to skip the generation and rely on the 
        /// original data that was loaded with the model.xml
        /// </summary>
        public bool Generate;

        /// <summary>
        /// A flag to trigger the generation of key run setting on the PIMSModelSettingsSheet as of case import to the database.  This
        /// setting can be turned off for performance reasons if we want to skip the generation and rely on the 
        /// original data that was loaded with the model.xml
        /// </summary>
        public bool GenerateKey;

        /// <summary>
        /// Control setting for loading a .SOL file
        /// </summary>
        public int LoadSol;

        /// <summary>
        /// Control setting for loading solution data from a Feedstock/Rundb Db
        /// </summary>
        public int LoadXlp;

        /// <summary>
        /// Control setting for the number of loops
        /// </summary>
        public int Modifies;

        /// <summary>
        /// Control setting for saving a .SOL file
        /// </summary>
        public int SaveSol;

        /// <summary>
        /// Control setting for save solution data from a Feedstock/Rundb Db
        /// </summary>
        public int SaveXlp;

        /// <summary>
        /// Time period tag
        /// </summary>
        public string Period;

        /// <summary>
        /// Control setting for Model Tag (default) or none
        /// </summary>
        public string ModelTag;

        /// <summary>
        /// Case Tables
        /// </summary>
        public SortedDictionary<string, PimsCaseTable> Tables = new SortedDictionary<string, PimsCaseTable>();

        /// <summary>
        /// Model Case Tables
        /// </summary>
        public SortedDictionary<string, PimsModelCaseData> ModelCaseTables = new SortedDictionary<string, PimsModelCaseData>();

        /// <summary>
        /// Settings is never filled by either constructor; callers add entries themselves.
        /// </summary>
        public List<PimsSettingData> Settings = new List<PimsSettingData>();

        public PimsCaseData()
        {
        }

        /// <summary>
        /// Tables is replaced by the passed dictionary, not copied, so a null argument leaves
        /// Tables null and later edits by the caller show up here.
        /// </summary>
        public PimsCaseData(string caseName, int caseNumber, bool expert, bool fbr, bool fixbalUpdate, bool generate, bool generateKey, int loadSol,
            int loadXlp, int modifies, int saveSol, int saveXlp, string period, string modelTag, SortedDictionary<string, PimsCaseTable> tables)
        {
            Name = caseName;
            Number = caseNumber;
            Expert = expert;
            FBR = fbr;
            FixbalUpdate = fixbalUpdate;
            Generate = generate;
            GenerateKey = generateKey;
            LoadSol = loadSol;
            LoadXlp = loadXlp;
            Modifies = modifies;
            SaveSol = saveSol;
            SaveXlp = saveXlp;
            Period = period;
            ModelTag = modelTag;
            // ModelCaseTables and Settings keep the empty collections from their initializers.
            Tables = tables;
        }
    }
}
