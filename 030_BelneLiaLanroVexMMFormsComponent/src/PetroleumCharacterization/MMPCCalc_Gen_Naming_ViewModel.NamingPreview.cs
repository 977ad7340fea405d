/*
 * Builds a read-only preview of PC names with lower and upper cut bounds from the form's input
 * data. MyUpdate does all the work. It turns the cut settings into rows, either one row per pair
 * of adjacent LIST entries or by stepping through RANGE cuts, then names each row by the OPTION
 * rule. It reruns from four triggers: the option watch set up on the first data update, the
 * per-entry watch it rebuilds on every run, the tab's option, checkbox and first-number
 * properties, and edits in the name list grid. Unload detaches both watches.
 */
namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    public partial class MMPCCalc_Gen_Naming_ViewModel
    {
        /// <summary>
        /// Number of rows MyUpdate built in PreviewSource. The naming step indexes rows 0 to
        /// _numRows-1, so this must equal the row count when naming starts, which each cut branch
        /// keeps true.
        /// </summary>
        private int _numRows;
        /// <summary>
        /// Watches the OPT_CUTS value and the LIST and UTEMP child counts. It is created once on
        /// the initial data update and released in Unload.
        /// </summary>
        private ICxsDataWatch _optionWatch;
        /// <summary>
        /// Watches every UTEMP, NINC and INCR entry read in RANGE mode. MyUpdate discards and
        /// recreates it on each run, so it always matches the current entries.
        /// </summary>
        private ICxsDataWatch _itemsWatch;

        /// <summary>
        /// One preview row: the generated name and the cut's lower and upper bounds.
        /// </summary>
        public class PreviewTemplate
        {
            public CellData PCName { set; get; }
            public CellData LTemp { set; get; }
            public CellData UTemp { set; get; }
        }
        /// <summary>
        /// A grid cell fixed as read-only and disabled, so the preview cannot be edited.
        /// </summary>
        public class CellData
        {
            public object Value { set; get; }
            public bool IsReadOnly { get { return true; } }
            public bool? IsEnabled { get { return false; } }
        }
        /// <summary>
        /// MyUpdate clears and refills this same instance, so bound views follow it through its
        /// collection-change events. The setter swaps the instance without raising any
        /// notification.
        /// </summary>
        private ObservableCollection<PreviewTemplate> _PreviewSource = new ObservableCollection<PreviewTemplate>();
        public ObservableCollection<PreviewTemplate> PreviewSource
        {
            get
            {
                return _PreviewSource;
            }
            set
            {
                _PreviewSource = value;
            }
        }
        /// <summary>
        /// Rebuilds the preview from scratch. The old item watch is detached before a new one is
        /// made, so its events no longer reach this method.
        /// </summary>
        private void MyUpdate()
        {
            if (_itemsWatch != null)
            {
                _itemsWatch.ValuesChanged -= _itemsWatch_ValuesChanged;
                _itemsWatch.Unload();
                _itemsWatch = null;
            }
            _itemsWatch = CreateCxsWatch();
            PreviewSource.Clear();
            // Reads PCNAME, the YES/NO auto-label switch, and OPT_CUTS, the cut mode. In LIST
            // mode, n entries give n-1 rows, each running from one entry to the next: 4 entries
            // give rows #0 to #1, #1 to #2 and #2 to #3, and these rows skip the walk below. An
            // empty LIST, or RANGE mode with an empty LTEMP, falls back to the default cuts.
            string option;             double LowerIdealCutTemp = double.NaN;             string lowerT;             string autoLabel = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PCNAME", "value"));             string upperT;             double cLowerCutTemp;             int cutEnd = 0;             List<double> cUpperCutTemp = new List<double>();             List<double> cIncr = new List<double>();             List<int> cNInc = new List<int>();             bool UpgradeFlag;             string cutNSelectMode = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_CUTS", "value"));             switch (cutNSelectMode)             {                 case "LIST":                     int? nCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.LIST", "child_count"));                     if (nCount > 0)                     {                         _numRows = ((int)nCount - 1);                          PreviewSource.Clear();                         for (int k = 0; k < _numRows; k++)                         {                             var template = new PreviewTemplate();                             template.LTemp = new CellData { Value = GetValueInF("LIST" + ".#" + (k)) };                             if (nCount > 1)                             {                                 template.UTemp = new CellData { Value = GetValueInF("LIST" + ".#" + (k + 1)) };                             }                             else                             {                                 template.UTemp = template.LTemp;                             }                             PreviewSource.Add(template);                         }                         UpgradeFlag = false;                     }                     else                     {                         SetDefaultCutsList(ref cutEnd, ref LowerIdealCutTemp, cUpperCutTemp, cIncr, cNInc);                         UpgradeFlag = true;                     }                     break;                 case "RANGE":                     lowerT = CxsConverter.ValueToString(GetValueInF("LTEMP"));                     if (!string.IsNullOrEmpty(lowerT))                     {
                        // RANGE mode: cutEnd is the last UTEMP index, so 3 entries give k from 0
                        // to 2, and a null count gives -1 and no cuts. Each entry read is also
                        // added to the item watch. NINC is read directly, while UTEMP and INCR go
                        // through GetValueInF.
                        LowerIdealCutTemp = (double)CxsConverter.ValueToDouble(lowerT);                     nCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.UTEMP", "child_count"));                         cutEnd = nCount.GetValueOrDefault() - 1;                         for (int k = 0; k <= cutEnd; k++)                         {                             _itemsWatch.AddWatch(ExpandDataPath("@main.Input.UTEMP" + ".#" + (k)), "value");                             upperT = CxsConverter.ValueToString(GetValueInF("UTEMP" + ".#" + (k)));                             if (!string.IsNullOrEmpty(upperT))                             {
                                // UTEMP.#k is the upper bound of cut k.
                                cUpperCutTemp.Add((double)CxsConverter.ValueToDouble(upperT));                             }                             else                             {
                                // A blank upper bound counts as 0.
                                cUpperCutTemp.Add(0);                             }                             _itemsWatch.AddWatch(ExpandDataPath("@main.Input.NINC" + ".#" + (k)), "value");                             upperT = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.NINC" + ".#" + (k), "value"));                             if (!string.IsNullOrEmpty(upperT))                             {
                                cNInc.Add((int)CxsConverter.ValueToInt32(upperT));                             }                             else                             {
                                // A blank NINC counts as 0, which leaves INCR to set the step.
                                cNInc.Add(0);                             }                             _itemsWatch.AddWatch(ExpandDataPath("@main.Input.INCR" + ".#" + (k)), "value");                             upperT = CxsConverter.ValueToString(GetValueInF("INCR" + ".#" + (k)));                             if (!string.IsNullOrEmpty(upperT))                             {
                                cIncr.Add((double)CxsConverter.ValueToDouble(upperT));                             }                             else                             {
                                // A blank INCR counts as 0, so if NINC is also 0 the walk stops at
                                // this cut. Any cut mode other than LIST or RANGE leaves the
                                // preview empty.
                                cIncr.Add(0);                             }                         }                         UpgradeFlag = true;                     }                     else                     {                         SetDefaultCutsList(ref cutEnd, ref LowerIdealCutTemp, cUpperCutTemp, cIncr, cNInc);                         UpgradeFlag = true;                     }                     break;                 default:                     _numRows = 0;                     UpgradeFlag = false;                     break;             }
            // Walks the cuts from the lower temperature. A nonzero NINC sets the step to
            // span/NINC, so 100 to 800 with NINC 7 gives 100. A cut with NINC 0 and INCR 0, or a
            // negative INCR whose first step falls below the upper bound, stops the walk.
            if (UpgradeFlag == true)             {                 PreviewSource.Clear();                 _numRows = 0;                 cLowerCutTemp = LowerIdealCutTemp;
                // With the default cuts, the walk gives 28 rows of 25 from 100 to 800, 8 rows of
                // 50 up to 1200 and 4 rows of 100 up to 1600, 40 in all.
                for (int k = 0; k <= cutEnd; k++)
                {                     if (k >= cNInc.Count)                     {                         break;                     }                     if (cNInc[k] != 0)
                    {
                        // The computed step overwrites INCR only in the local list; nothing is
                        // written back to the input.
                        cIncr[k] = (cUpperCutTemp[k] - cLowerCutTemp) / cNInc[k];                     }                     else if (cIncr[k] == 0 || (cIncr[k] < 0 && cLowerCutTemp + cIncr[k] < cUpperCutTemp[k]))                     {                         break;                     }
                    // The body runs once before the test, so a cut whose upper bound is already at
                    // or below the current lower value still adds one row.
                    do                     {                         var template = new PreviewTemplate();
                        // Each row's upper value becomes the next row's lower value, so rows
                        // within a cut chain without gaps.
                        template.LTemp = new CellData { Value = cLowerCutTemp };                         cLowerCutTemp = cLowerCutTemp + cIncr[k];                         template.UTemp = new CellData { Value = cLowerCutTemp };
                        // After a cut, the lower value snaps to that cut's upper bound, so
                        // overshoot does not carry on. For example, 100 to 800 by 30 ends its last
                        // row at 820, yet the next cut starts at 800.
                        PreviewSource.Add(template);                         _numRows = _numRows + 1;                     } while (cLowerCutTemp < cUpperCutTemp[k]);                     cLowerCutTemp = cUpperCutTemp[k];                 }             }
            // Names the rows by OPTION. With PCNAME YES, every option except LIST takes names from
            // PC_LIST.#k. Otherwise ROUND-DOWN floors the lower bound and ROUND-UP floors the
            // upper bound, so 125 gives PC125F and an upper bound of 162.5 gives PC162F. NUMBERED
            // counts from FIRST_NO, taken as 0 when empty, so 5 gives PC5, PC6 and so on. LIST
            // always uses PC_LIST: 4 children name rows 0 to 3, or fewer if there are fewer rows.
            // NBP with PCNAME NO clears the preview, and unknown options leave names unset.
            option = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPTION", "value"));             switch (option)             {                 case "NBP":                     if (autoLabel == "YES")                     {                         for (int k = 0; k < _numRows; k++)                         {                             PreviewSource[k].PCName = new CellData { Value = ExpandDataPathAndGet("@main.Input.PC_LIST" + ".#" + k, "value") };                         }                     }                     break;                 case "ROUND-DOWN":                     for (int k = 0; k < _numRows; k++)                     {                         if (autoLabel == "YES")                         {                             PreviewSource[k].PCName = new CellData { Value = ExpandDataPathAndGet("@main.Input.PC_LIST" + ".#" + k, "value") };                         }                         else                         {                             PreviewSource[k].PCName = new CellData { Value = "PC" + (System.Math.Floor(double.Parse(PreviewSource[k].LTemp.Value.ToString()))).ToString() + "F" };                         }                     }                     break;                 case "ROUND-UP":                     for (int k = 0; k < _numRows; k++)                     {                         if (autoLabel == "YES")                         {                             PreviewSource[k].PCName = new CellData { Value = ExpandDataPathAndGet("@main.Input.PC_LIST" + ".#" + k, "value") };                         }                         else                         {                             PreviewSource[k].PCName = new CellData { Value = "PC" + (System.Math.Floor(double.Parse(PreviewSource[k].UTemp.Value.ToString()))).ToString() + "F" };                         }                     }                     break;                 case "NUMBERED":                     int startNumber = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FIRST_NO", "value")).GetValueOrDefault();                     for (int k = 0; k < _numRows; k++)                     {                         if (autoLabel == "YES")                         {                             PreviewSource[k].PCName = new CellData { Value = ExpandDataPathAndGet("@main.Input.PC_LIST" + ".#" + k, "value") };                         }                         else                         {                             PreviewSource[k].PCName = new CellData { Value = "PC" + (startNumber + k).ToString() };                         }                     }                     break;                 case "LIST":                     int? startCountNumber = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.PC_LIST", "child_count"));                     int itemCount = (int)startCountNumber - 1;                     int viewCount = 0;                     if (itemCount > _numRows)                     {                         viewCount = _numRows;                     }                     else                     {                         viewCount = itemCount;                     }                     for (int k = 0; k <= viewCount; k++)                     {                         if (k >= PreviewSource.Count)                             break;                         PreviewSource[k].PCName = new CellData { Value = ExpandDataPathAndGet("@main.Input.PC_LIST" + ".#" + (k), "value") };                     }                     break;             }             if (option == "NBP" && autoLabel == "NO")             {                 PreviewSource.Clear();             }
            // Only the RANGE branch adds entries to this watch. The handler is attached after the
            // rebuild, and any change it reports reruns MyUpdate, which replaces the watch.
            var children = _itemsWatch.Values;
            _itemsWatch.ValuesChanged += _itemsWatch_ValuesChanged;
        }
        /// <summary>
        /// A change to any watched RANGE entry rebuilds the whole preview.
        /// </summary>
        private void _itemsWatch_ValuesChanged(Object sender, EventArgs e)
        {
            MyUpdate();
        }
        /// <summary>
        /// On the first data update, builds the preview and then sets up the option watch, so later
        /// changes to the cut mode or to the number of LIST or UTEMP entries rebuild it. Later
        /// updates do nothing here beyond the base call.
        /// </summary>
        protected override void OnUpdateData()         {             base.OnUpdateData();
            if (IsInitialUpdate == true)
            {                 {
                    MyUpdate();
                    // No option watch is created when OPT_CUTS expands to an empty path; the
                    // preview then refreshes only through the other triggers.
                    string path = ExpandDataPath("@main.Input.OPT_CUTS") ;
                    if (!string.IsNullOrEmpty(path)) {
                        _optionWatch = CreateCxsWatch();
                        _optionWatch.AddWatch(path, "value");
                        _optionWatch.AddWatch(ExpandDataPath("@main.Input.LIST") , "child_count");
                        _optionWatch.AddWatch(ExpandDataPath("@main.Input.UTEMP") , "child_count");
                        var children = _optionWatch.Values;
                        _optionWatch.ValuesChanged += _optionWatch_ValuesChanged;
                    }
                }
            }
        }
        /// <summary>
        /// Detaches each handler before unloading its watch, so no rebuild runs on a torn-down view
        /// model. Both fields end null, so a second call skips the watch steps.
        /// </summary>
        public override void Unload()
        {
            base.Unload();
            if (_optionWatch != null)
            {
                _optionWatch.ValuesChanged -= _optionWatch_ValuesChanged;
                _optionWatch.Unload();
                _optionWatch = null;
            }
            if (_itemsWatch != null)
            {
                _itemsWatch.ValuesChanged -= _itemsWatch_ValuesChanged;
                _itemsWatch.Unload();
                _itemsWatch = null;
            }
        }
        /// <summary>
        /// Fires when the cut mode or the LIST or UTEMP entry counts change, and rebuilds the
        /// preview.
        /// </summary>
        private void _optionWatch_ValuesChanged(Object sender, EventArgs e)
        {
            MyUpdate();
        }
        /// <summary>
        /// Rebuilds the preview when either naming option map, the PCNAME checkbox or
        /// MMTextBox1_First_No changes value. It is skipped during the initial update, where
        /// OnUpdateData already runs MyUpdate.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)         {             base.OnSubPropertyDataChanged(pd, subPropertyName);             if (IsInitialUpdate == true)             {                 return;             }             if ((pd.Name == "optOption2_MultiMap") && (subPropertyName == "Value"))             {                 MyUpdate();                 return;             }             if ((pd.Name == "optOption1_MultiMap") && (subPropertyName == "Value"))             {                 MyUpdate();                 return;             }             if ((pd.Name == "MMCheckBox1_var1") && (subPropertyName == "Value"))             {                 MyUpdate();                 return;             }             if ((pd.Name == "MMTextBox1_First_No") && (subPropertyName == "Value"))             {                 MyUpdate();             }         }
        
        /// <summary>
        /// Fills the default cuts. CutLength is the last index, 2, so there are three cuts from
        /// 100, up to 800, 1200 and 1600, with steps of 25, 50 and 100. Each NINC is 0, so the walk
        /// uses these steps as given. The lists are appended to, so callers pass them empty.
        /// </summary>
        private static void SetDefaultCutsList(ref int CutLength, ref double CutLower, List<double> CutUpper, List<double> CutIncr, List<int> CutNInc)
        {
            CutLength = 2;
            CutLower = 100d;
            CutUpper.Add(800d);
            CutUpper.Add(1200d);
            CutUpper.Add(1600d);
            CutIncr.Add(25d);
            CutIncr.Add(50d);
            CutIncr.Add(100d);
            CutNInc.Add(0);
            CutNInc.Add(0);
            CutNInc.Add(0);
        }
    }
}
