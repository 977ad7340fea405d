/*
 * Answers the Office ribbon's callbacks: Office asks for labels, screentips, images, enabled
 * states, item counts and selected indexes by control ID, and reports clicks and dropdown changes
 * through OnAction and OnSelectionChange. The functions dropdown is backed by a list read once in
 * the constructor, and the chosen index is kept for the insert and help buttons. The units
 * dropdown shows three fixed sets at indexes 0 to 2, then the workbook's own sets, which
 * GetItemCount reloads; the label, selection and change callbacks read that dictionary, so they
 * rely on GetItemCount having run first. Most commands check PackageExists, then run a workbook
 * macro through XLAMacroHelper or open a dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;

using Microsoft.Office.Core;

using BelneLia.RALVODEX.Addin.Strings;



namespace BelneLia.RALVODEX.Addin.Ribbon
{
    public class RibbonUI
    {
        /// <summary>
        /// Set by the constructor; while null, ActivatePropertiesTab and InvalidateRibbon do
        /// nothing.
        /// </summary>
        private IRibbonUI _ribbon; 
        /// <summary>
        /// Maps function name to help ID in sorted key order; dropdown index i is the i-th key, and
        /// FunctionHelpCommand passes the value to ShowHelp.
        /// </summary>
        private SortedList<string, string> _xlaFunctions;
        /// <summary>
        /// Unit sets of the active workbook, filled only by GetItemCount; entry k appears at
        /// dropdown index k + 3, with its key as the label and its value as the SetGlobalUnits
        /// argument.
        /// </summary>
        private Dictionary<string, string> _unitsDropDownDic;
        /// <summary>
        /// Index into _xlaFunctions of the chosen function; -1 means the list is empty, and
        /// GetEnabled then disables the insert and help buttons.
        /// </summary>
        private int _selectedFunction = -1;

        public RibbonUI(IRibbonUI ribbon)
        {
            _ribbon = ribbon;
            _xlaFunctions = ExcelFunctions.ExcelFunctions.GetAvailableFunctions();

            // Preselect the first function so the insert and help buttons work before the user
            // picks one.
            if (_xlaFunctions.Count > 0)
            {
                _selectedFunction = 0;
            }
        }

        public void ActivatePropertiesTab()
        {
            if (_ribbon == null) return;

            try
            {
                // Any exception from ActivateTab is swallowed, leaving the current tab active.
                _ribbon.ActivateTab("aspenPropTab");
            }
            catch { }
        }

        public void InvalidateRibbon()
        {
            if (_ribbon != null)
            {
                // Invalidate makes Office query every callback again, picking up new enabled
                // states, labels and item counts.
                _ribbon.Invalidate();
            }
        }

        private void cmd_UpdateState(object sender, EventArgs e)
        {
            Global.Application.RefreshRibbon();
        }

        /// <summary>
        /// Indexes 0 to 2 pass a fixed message string to SetGlobalUnits; higher indexes pass the
        /// value of entry index - 3, so index 4 uses the second custom set. The ribbon is refreshed
        /// after any change so that dependent states update.
        /// </summary>
        public void OnSelectionChange(string controlID, int selectedIndex)
        {
            switch (controlID)
            {
                case "functionsDropDown":
                    _selectedFunction = selectedIndex;
                    break;
                case "UnitsDropDown":
                    switch (selectedIndex)
                    {
                        case 0:
                            XLAMacroHelper.RunMacro(XLAMacro.SetGlobalUnits, "Global Units Set: SI");
                            break;
                        case 1:
                            XLAMacroHelper.RunMacro(XLAMacro.SetGlobalUnits, "Global Units Set: English");
                            break;
                        case 2:
                            XLAMacroHelper.RunMacro(XLAMacro.SetGlobalUnits, "Global Units Set: Metric");
                            break;
                        default:
                            // The count check keeps ElementAt inside the dictionary: with two
                            // custom sets, index 4 passes (2 > 1) and index 5 is ignored (2 > 2
                            // fails).
                            if (_unitsDropDownDic != null && _unitsDropDownDic.Count > selectedIndex - 3)
                            {
                                XLAMacroHelper.RunMacro(XLAMacro.SetGlobalUnits, _unitsDropDownDic.ElementAt(selectedIndex - 3).Value);
                            }
                            break;
                    }
                    break;
            }

            Global.Application.RefreshRibbon();
        }

        /// <summary>
        /// Unknown controls get index 0.
        /// </summary>
        public int GetSelectedItemIndex(string controlID)
        {
            var selectedIndex = 0;

            switch (controlID)
            {
                case "functionsDropDown":
                    selectedIndex = _selectedFunction;
                    break;
                case "UnitsDropDown":
                    // pull the active units sets on each activate so that we are not always showing "SI"
                    var setName = XLAMacroHelper.RunMacro(XLAMacro.GetActiveUnitSet) as string;
                    // A blank or missing set name selects index 0, the SI entry; an unrecognised
                    // custom name also leaves 0.
                    if (string.IsNullOrWhiteSpace(setName))
                        selectedIndex = 0;
                    else
                    {
                        switch (setName)
                        {
                            case "SI":
                                selectedIndex = 0;
                                break;
                            case "English":
                                selectedIndex = 1;
                                break;
                            case "Metric":
                                selectedIndex = 2;
                                break;
                            default:
                                if (_unitsDropDownDic != null)
                                {
                                    // Walks the dictionary in the same enumeration order that
                                    // ElementAt follows in GetItemLabel, so the index found here
                                    // matches the label shown; matching is on the key, the name
                                    // used as the label.
                                    int i = 3;
                                    foreach (var entry in _unitsDropDownDic)
                                    {
                                        if (entry.Key == setName)
                                        {
                                            selectedIndex = i;
                                            break;
                                        }
                                        i++;
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }

            return selectedIndex;
        }

        /// <summary>
        /// Units labels are empty while no workbook is active, and an index beyond the known custom
        /// sets also gives an empty label.
        /// </summary>
        public string GetItemLabel(string controlID, int index)
        {
            var result = string.Empty;
            switch (controlID)
            {
                case "functionsDropDown":
                    if (_xlaFunctions.Count <= index) return string.Empty;

                    result = _xlaFunctions.ElementAt(index).Key;
                    break;
                case "UnitsDropDown":
                    // Checked so that a units list is only shown when a workbook is open.
                    if (Global.Application.UnderlyingObject.ActiveWorkbook == null) return result;

                    switch (index)
                    {
                        case 0:
                            result = "SI";
                            break;
                        case 1:
                            result = "English";
                            break;
                        case 2:
                            result = "Metric";
                            break;
                        default:
                            if (_unitsDropDownDic != null && _unitsDropDownDic.Count > index - 3)
                            {
                                result = _unitsDropDownDic.ElementAt(index - 3).Key;
                            }
                            break;
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Unknown controls report one item; for the units dropdown with no active workbook the
        /// count also stays 1, and GetItemLabel gives that item an empty label.
        /// </summary>
        public int GetItemCount(string controlID)
        {
            int count = 1;

            switch (controlID)
            {
                case "functionsDropDown":
                    count = _xlaFunctions.Count;
                    break;
                case "UnitsDropDown":
                    if (Global.Application.UnderlyingObject.ActiveWorkbook != null)
                    {
                        // Reloads the custom sets each time Office asks for the count; when no
                        // workbook data comes back, the dictionary from the previous call is kept.
                        var workbookData = Global.Application.GetActiveWorkbookData(null, false);
                        if (workbookData != null)
                        {
                            _unitsDropDownDic = workbookData.GetUnitSets();
                        }
                        // Example: a workbook with two custom unit sets gives 5 items, indexes 0
                        // to 4.
                        count = _unitsDropDownDic == null ? 3 : _unitsDropDownDic.Count + 3;   //3 standard set names.
                    }
                    break;
            }

            return count;
        }

        /// <summary>
        /// Help and support commands open fixed web pages; the package-dependent commands show a
        /// warning box instead of running when PackageExists is false.
        /// </summary>
        public void OnAction(string controlID, bool pressed = true)
        {
            switch (controlID)
            {
                case "SupportCenterCommand":
                    Utility.GoToWebPage("https://support.vendor.example/product/public");
                    break;
                case "LiveChatCommand" :
                    Utility.GoToWebPage("https://support.vendor.example/contact");
                    break;
                case "ShowOnlineTrainingCommand":
                    Utility.GoToWebPage("https://support.vendor.example/product/training");
                    break;
                case "SendToSupportCommand":
                    Utility.GoToWebPage("https://support.vendor.example/issues/new");
                    break;
                case "AspenHomePageCommand":
                    Utility.GoToWebPage("https://www.vendor.example/products/properties");
                    break;
               
                case "MethodSetCommand":
                    if (PackageExists())
                    {
                        XLAMacroHelper.RunMacro(XLAMacro.MethodSet);
                    }
                    else
                    {
                        MessageBox.Show(Strings.Strings.RibbonUI_PropertyPackageRequired, Strings.Strings.RibbonUI_NoPropertyPackage, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    break;
                case "MethodsCommand":
                    if (PackageExists())
                    {
                        // The macro returns labels joined by semicolons; blank pieces are dropped
                        // and the rest sorted, so "b;;a;" lists a then b.
                        var methodString = XLAMacroHelper.RunMacro(XLAMacro.GetMethodLabels) as string;
                        if (!string.IsNullOrWhiteSpace(methodString))
                        {
                            var arr = methodString.Split(';');
                            if (arr != null)
                            {
                                var items = new List<string>();
                                foreach (var item in arr)
                                {
                                    if (!string.IsNullOrWhiteSpace(item))
                                        items.Add(item);
                                }
                                items.Sort();
                                new Dialogs.MultiSelectDialog
                                {
                                    Mode = Dialogs.MultiSelectDialog.SelectMode.Methods,
                                    ListItems = items,
                                    HelpID = "40008"
                                }.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(Strings.Strings.RibbonUI_PropertyPackageRequired, Strings.Strings.RibbonUI_NoPropertyPackage, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    break;
                case "PropertiesCommand":
                    if (PackageExists())
                    {
                        // Same parsing as for methods: semicolon-separated labels, blanks dropped,
                        // then sorted.
                        var propString = XLAMacroHelper.RunMacro(XLAMacro.GetPropertyLabels) as string;
                        if (!string.IsNullOrWhiteSpace(propString))
                        {
                            var arr = propString.Split(';');
                            if (arr != null)
                            {
                                var items = new List<string>();
                                foreach (var item in arr)  	
                                {
                                    if (!string.IsNullOrWhiteSpace(item))
                                        items.Add(item);
                                }
                                items.Sort();
                                new Dialogs.MultiSelectDialog
                                {
                                    Mode = Dialogs.MultiSelectDialog.SelectMode.Properties, 
                                    ListItems = items,
                                    HelpID = "40279"
                                }.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(Strings.Strings.RibbonUI_PropertyPackageRequired, Strings.Strings.RibbonUI_NoPropertyPackage, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    break;
                case "SelectPackageCommand":
                    var selectPackage = new Dialogs.SelectPackageDialog();
                    selectPackage.ShowDialog();
                    break;
                case "UnitLabelsCommand":
                    XLAMacroHelper.RunMacro(XLAMacro.UnitLabels);
                    break;
                case "UnitSetsCommand":
                    if (PackageExists())
                    {
                        XLAMacroHelper.RunMacro(XLAMacro.UnitSets);
                    }
                    else
                    {
                        MessageBox.Show(Strings.Strings.RibbonUI_PropertyPackageRequired, Strings.Strings.RibbonUI_NoPropertyPackage, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    break;
                case "ShowAboutCommand":
                    AboutBox.AboutBoxHelper.ShowAbout();
                    break;
                case "ShowHelpCommand":
                    Global.Application.COMAddin.ShowHelp("40304");
                    break;
                case "ComponentsCommand":
                    if (PackageExists())
                    {
                        // Read as parallel arrays: ids decides how many components are built, a
                        // null or shorter names or formulas array leaves those fields empty, and
                        // formulas go into Alias.
                        var ids = XLAMacroHelper.RunMacro(XLAMacro.GetCompIDs) as string[];
                        var names = XLAMacroHelper.RunMacro(XLAMacro.GetCompNames) as string[];
                        var formulas = XLAMacroHelper.RunMacro(XLAMacro.GetCompFormulas) as string[];
                        var dataSource = new List<Dialogs.Component>();
                        if (ids != null)
                        {
                            for (int i = 0; i < ids.Length; i++)
                            {
                                var comp = new Dialogs.Component();
                                comp.ID = (ids != null && ids.Length > i) ? ids[i] : string.Empty;
                                comp.Name = (names != null && names.Length > i) ? names[i] : string.Empty;
                                comp.Alias = (formulas != null && formulas.Length > i) ? formulas[i] : string.Empty;

                                dataSource.Add(comp);
                            }
                        }

                        new Dialogs.SelectComponentsDialog { ItemsSource = dataSource }.ShowDialog();
                        break;
                    }
                    else
                    {
                        MessageBox.Show(Strings.Strings.RibbonUI_PropertyPackageRequired, Strings.Strings.RibbonUI_NoPropertyPackage, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    break;
                case "InsertFunctionCommand":
                    // Count > _selectedFunction keeps the index below the list size; the -1 case
                    // does not arise from the ribbon because GetEnabled disables these buttons
                    // then.
                    if (_xlaFunctions != null && _xlaFunctions.Count > _selectedFunction)
                    {
                        ExcelFunctions.ExcelFunctions.InsertFunction(_xlaFunctions.ElementAt(_selectedFunction).Key);
                    }
                    break;
                case "FunctionHelpCommand":
                    if (_xlaFunctions != null && _xlaFunctions.Count > _selectedFunction)
                    {
                        var helpID = _xlaFunctions.ElementAt(_selectedFunction).Value;
                        Global.Application.COMAddin.ShowHelp(helpID);
                    }
                    break;
            }
        }

        /// <summary>
        /// True only when the application object exists, active workbook data is returned and its
        /// PackageName is non-blank.
        /// </summary>
        public bool PackageExists()
        {
            var exists = false;
            if (Global.Application != null)
            {
                var data = Global.Application.GetActiveWorkbookData(null, false);
                if (data != null)
                {
                    if (!string.IsNullOrWhiteSpace(data.PackageName))
                    {
                        exists = true;
                    }
                }
            }
            return exists;
        }

        /// <summary>
        /// Looks up the resource named by the control ID plus "_Screentip" through StringHelper.
        /// </summary>
        public string GetScreentip(string controlID)
        {
            return StringHelper.GetScreentip(controlID);
        }

        /// <summary>
        /// Looks up the resource named by the control ID plus "_Label" through StringHelper.
        /// </summary>
        public string GetLabel(string controlID)
        {
            return StringHelper.GetLabel(controlID);
        }

        public bool GetEnabled(string controlID)
        {
            bool enabled = true; // default value, set explicitly for each control

            switch (controlID)
            {
                case "SupportCenterCommand":
                case "LiveChatCommand":
                case "AspenHomePageCommand":
                case "SendToSupportCommand":
                case "ShowAboutCommand":
                case "ShowHelpCommand":
                case "HelpMenu":
                case "ShowOnlineTrainingCommand":
                    enabled = true;
                    break;
                case "MethodsCommand":
                case "MethodSetCommand":
                case "PropertiesCommand":
                case "UnitLabelsCommand":
                case "UnitSetsCommand":
                case "ComponentsCommand":
                case "UnitsDropDown":
                    // These need a chosen property package, an editable active workbook and the
                    // ribbon not globally disabled.
                    enabled = !Global.DisableRibbon && PackageExists() && Global.Application.CanEditWorkbook(Global.Application.UnderlyingObject.ActiveWorkbook);
                    break;
                case "SelectPackageCommand":
                    // CanAddinRun is consulted only after the disable and edit checks pass.
                    enabled = !Global.DisableRibbon && Global.Application.CanEditWorkbook(Global.Application.UnderlyingObject.ActiveWorkbook);
                    if (!enabled)
                        break;
                    else
                        enabled = Utility.CanAddinRun();
                    break;
                case "FunctionHelpCommand":
                case "InsertFunctionCommand":
                    // Besides the edit checks, a function must be selected, since OnAction indexes
                    // _xlaFunctions with _selectedFunction.
                    enabled = !Global.DisableRibbon && _selectedFunction != -1 && Global.Application.CanEditWorkbook(Global.Application.UnderlyingObject.ActiveWorkbook);
                    break;
                default:
                    enabled = true;
                    break;
            }
            return enabled;
        }

        public bool GetPressed(string controlID)
        {
            return false; // no controls are currently supported
        }

        /// <summary>
        /// Unknown control IDs fall back to the same image as the about command.
        /// </summary>
        public stdole.IPictureDisp GetImage(string controlID)
        {
            object icon = null;
            switch (controlID)
            {
                case "SupportCenterCommand" :
                    icon = RibbonImages.TechSupport_32;
                    break;
                case "LiveChatCommand":
                    icon = RibbonImages.Rbn_LiveChat_32;
                    break;
                case "MethodSetCommand":
                    icon = RibbonImages.Method_set_32x32;
                    break;
                case "MethodsCommand":
                    icon = RibbonImages.PropertiesMethods_16;
                    break;
                case "AspenHomePageCommand":
                    icon = RibbonImages.aspenleaf;
                    break;
                case "PropertiesCommand":
                    icon = RibbonImages.PropertiesRunModeAnalysis_16;
                    break;
                case "SelectPackageCommand":
                    icon = RibbonImages.CalvoVanDoc_32;
                    break;
                case "SendToSupportCommand":
                    icon = RibbonImages.RbnImage_SendToSupport_32;
                    break;
                case "UnitLabelsCommand":
                    icon = RibbonImages.NavigateSetup_16;
                    break;
                case "UnitSetsCommand":
                    icon = RibbonImages.UnitSets_16;
                    break;
                case "ShowAboutCommand":
                    icon = RibbonImages.aspenleaf;
                    break;
                case "ShowHelpCommand":
                    icon = RibbonImages.Troubleshoot32;
                    break;
                case "HelpMenu":
                    icon = RibbonImages.RbnImage_Help_32;
                    break;
                case "ShowOnlineTrainingCommand":
                    icon = RibbonImages.RbnImage_Training_32;
                    break;
                case "ComponentsCommand":
                    icon = RibbonImages.PropertiesComponents_16;
                    break;
                case "InsertFunctionCommand":
                    icon = RibbonImages.Formula_16;
                    break;
                case "FunctionHelpCommand":
                    icon = RibbonImages.InfoBubble_32;
                    break;
                default:
                    icon = RibbonImages.aspenleaf;
                    break;
            }
            return IPictureDispFactory.CreateIPictureDisp(icon);
        }

        /// <summary>
        /// Deriving from AxHost gives access to its protected static GetIPictureDispFromPicture,
        /// which turns a System.Drawing image into the COM picture the ribbon takes; the private
        /// constructor keeps it from being created.
        /// </summary>
        private sealed class IPictureDispFactory : System.Windows.Forms.AxHost
        {
            private IPictureDispFactory() : base(null) 
            { 
            }

            public static stdole.IPictureDisp CreateIPictureDisp(object image)
            {
                if (image == null) return null;
                stdole.IPictureDisp picture = null;

                // Icons become bitmaps first because only Image instances are converted; any other
                // object, or null, yields null.
                if (image is System.Drawing.Icon)
                {
                    image = (image as System.Drawing.Icon).ToBitmap();
                }
                if (image is System.Drawing.Image)
                {
                    picture = System.Windows.Forms.AxHost.GetIPictureDispFromPicture(image as System.Drawing.Image) as stdole.IPictureDisp;
                }

                return picture;
            }
        }

        // loads the XML resource (if any)
        public static string RibbonXML
        {
            get
            {
                var result = string.Empty;
                string resourceName = string.Empty;
                string name = "RibbonUI.xml";

                var assembly = Assembly.GetExecutingAssembly();
                var resources = assembly.GetManifestResourceNames();
                // Takes the first manifest resource whose name ends with RibbonUI.xml, ignoring
                // case, since embedded resource names carry a namespace prefix; with no match the
                // markup is an empty string.
                foreach (string resource in resources)
                {
                    if (resource.EndsWith(name, StringComparison.OrdinalIgnoreCase))
                    {
                        resourceName = resource;
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(resourceName))
                {
                    using (var stream = assembly.GetManifestResourceStream(resourceName))
                    {
                        using (StreamReader streamReader = new StreamReader(stream))
                        {
                            result = streamReader.ReadToEnd();
                        }
                    }
                }

                return result;
            }
        }
    }
}
