/*
 * Loads the package and model tables from the folder that ThermoInfoHelper reports, then filters
 * package names for a selection list. InitializePropPkg must run before FilterSimpleModels,
 * because it fills SimpleModel, which the filter reads. It also fills the paired Liquid/ArrPMetLiq
 * and Vapour/ArrPMetVap tables through CollectPropPkgInfo. AvSimpModIndx maps filtered positions
 * back to SimpleModel rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using BelneLia.EDR.ATVThermoInfo;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    internal class PropPkg
    {
        private PropPkg()
        {
            Vapour = new List<string[]>();
            Liquid = new List<string[]>();
            ArrPMetLiq = new List<List<object[]>>();
            ArrPMetVap = new List<List<object[]>>();
            SimpleModel = new List<string[]>();
            AvSimpModIndx = new List<int>();
        }

        public List<string[]> Vapour { get; set; }

        public List<string[]> Liquid { get; set; }

        public List<List<object[]>> ArrPMetVap { get; set; }

        public List<List<object[]>> ArrPMetLiq { get; set; }

        public List<string[]> SimpleModel { get; set; }
        public List<int> AvSimpModIndx { get; set; }

        public string XMLPath
        {
            get { return _xmlPath; }
            set { _xmlPath = value; }
        }

        public string HypdbPath
        {
            get { return _hypdbPath; }
            set { _hypdbPath = value; }
        }

        public static PropPkg GetPropPkgObj()
        {
            return new PropPkg();
        }

        public void InitializePropPkg()
        {
            if (this._bPropPackInitialized)
                return;

            string computeThermoPath = string.Empty;
            // Fills _xmlPath and _hypdbPath through ref arguments. The paths below are joined by
            // plain concatenation, so XMLPath must end with a directory separator.
            ThermoInfoHelper.GetComThermoDetail(ref computeThermoPath, ref _xmlPath, ref _hypdbPath);

            string htfsPath = XMLPath + "HTFSpkgs\\";
            DirectoryInfo dirSourceDirInfo = new DirectoryInfo(htfsPath);
            FileInfo[] arrFileNames = dirSourceDirInfo.Exists == false ? new FileInfo[0] : dirSourceDirInfo.GetFiles();
            CTPackages cCTPackages = ThermoInfoHelper.GetComThermoCTPackages(this.XMLPath);
            cCTPackages.SortByName();
            // Packages are sorted by name, so SimpleModel row k is the k-th package in name order.
            // FilterSimpleModels reads column 0 (name) and column 1 (package type).
            for (int iItem = 0; iItem < cCTPackages.Count; iItem++)
            {
                SimpleModel.Add(new string[8]);

                SimpleModel[iItem][0] = cCTPackages[iItem].Name;
                SimpleModel[iItem][1] = cCTPackages[iItem].PackageType;
                SimpleModel[iItem][2] = cCTPackages[iItem].Description;
                SimpleModel[iItem][3] = cCTPackages[iItem].VaporModel;
                SimpleModel[iItem][4] = cCTPackages[iItem].LiquidModel;
                SimpleModel[iItem][5] = cCTPackages[iItem].VaporPhaseFileName;
                SimpleModel[iItem][6] = cCTPackages[iItem].LiquidPhaseFileName;
                SimpleModel[iItem][7] = cCTPackages[iItem].FlashFileName;
            }

            DirectoryInfo dirSourceDirInfo1 = new DirectoryInfo(XMLPath);
            // A missing folder gives an empty file list instead of an exception, which leaves both
            // phase tables empty.
            FileInfo[] arrFileNames1 = dirSourceDirInfo1.Exists == false ? new FileInfo[0] : dirSourceDirInfo1.GetFiles();

            CTModels cCTModels = new CTModels();
            foreach (FileInfo iFileInfo in arrFileNames1)
            {
                // Skips files whose names contain NEOTEC, MFEXT or MULTIFLASH in any letter case,
                // and keeps only models that report IsValid.
                if (iFileInfo.Name.IndexOf("NEOTEC", StringComparison.OrdinalIgnoreCase) < 0 &&
                    iFileInfo.Name.IndexOf("MFEXT", StringComparison.OrdinalIgnoreCase) < 0 &&
                     iFileInfo.Name.IndexOf("MULTIFLASH", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    CTModel model = new CTModel();
                    model.FileName = iFileInfo.Name;
                    model.Set_XmlFileName(iFileInfo);
                    if (model.IsValid)
                    {
                        cCTModels.Add(model);
                    }
                }
            }
            cCTModels.SortByName();

            int casIndx = 0;
            int iCasIndx = 0;
            foreach (CTModel model in cCTModels)
            {
                // Phase must equal "Liquid" or "Vapour" exactly, and models with any other phase
                // are dropped. Each phase has its own counter, so its rows are numbered from 0.
                if (model.Phase == "Liquid")
                {
                    CollectPropPkgInfo(Liquid, ArrPMetLiq, model, ref casIndx);
                }
                else if (model.Phase == "Vapour")
                {
                    CollectPropPkgInfo(Vapour, ArrPMetVap, model, ref iCasIndx);
                }
            }
        }

        private void CollectPropPkgInfo(List<string[]> info, List<List<object[]>> arrMet, CTModel model, ref int count)
        {
            // The counter is incremented first, so count-1 is the new row. This holds only while
            // count equals info.Count on entry, which keeps info row k aligned with arrMet[k].
            count++;
            info.Add(new string[3]);
            info[count - 1][0] = model.Name;
            info[count - 1][1] = model.Description;
            info[count - 1][2] = model.FileName;

            int param = 0;
            List<object[]> paramLis = new List<object[]>();
            foreach (CTMethod method in model.Methods)
            {
                param++;
                // Each method row holds the method name, its first display name, and then the full
                // display-name list and class-name list as List<string> objects.
                paramLis.Add(new object[4]);
                paramLis[param - 1][0] = method.Name;
                paramLis[param - 1][1] = method.MethodClassDisplaynames[0];

                List<string> fieldArr = new List<string>();
                foreach (string attribName in method.MethodClassDisplaynames)
                {
                    fieldArr.Add(attribName);
                }
                paramLis[param - 1][2] = fieldArr;

                fieldArr = new List<string>();
                foreach (string attribName in method.MethodClassNames)
                {
                    fieldArr.Add(attribName);
                }
                paramLis[param - 1][3] = fieldArr;
            }

            arrMet.Add(paramLis);
        }

        public void FilterSimpleModels(ObservableCollection<string> simpleList, ref int selIndx, string criteria)
        {
            // Position 0 is always "<None>", so a simpleList position p of 1 or more refers to
            // SimpleModel[AvSimpModIndx[p-1]].
            simpleList.Clear();
            simpleList.Add("<None>");
            int indx = 0, iindx = 0;
            foreach (string[] pkg in SimpleModel)
            {
                // A package is kept when criteria equals its type exactly, or when criteria is
                // "ALL" in any letter case. Example with types X,Y,X and criteria X: row 0 sets
                // slot 0 to 0, row 1 writes -1 into slot 1, and row 2 overwrites slot 1 with 2,
                // giving [0,2].
                if (criteria == pkg[1] || (String.Compare(criteria, "ALL", true) == 0))
                {
                    SetAvSimpModIndx(iindx, indx);
                    simpleList.Add(pkg[0]);
                    iindx++;
                }
                else
                {
                    SetAvSimpModIndx(iindx, -1);
                }
                indx++;
            }
        }

        private void SetAvSimpModIndx(int pos, int indx)
        {
            // pos never exceeds Count, because iindx grows only after its slot is written. So this
            // call either overwrites a slot left from an earlier call or appends a new one.
            if (this.AvSimpModIndx.Count > pos)
            {
                this.AvSimpModIndx[pos] = indx;
                return;
            }
            this.AvSimpModIndx.Add(indx);
        }


        private static PropPkg _propPkg;

        private bool _bPropPackInitialized;

        private string _hypdbPath;
        private string _xmlPath;
    }
}
