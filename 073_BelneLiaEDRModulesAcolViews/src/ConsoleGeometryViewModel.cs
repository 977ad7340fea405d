/*
 * Builds and holds the child view models behind a geometry tab of a console form, and answers
 * string-keyed lookups from that view. InitViewModel first calls LoadLanguage, which stores the
 * application object in App and fills the caption fields. It then creates edit, combo-box, list,
 * block and unit-of-measure view models one after another, each in its own try block, so a failure
 * stops only that step. Block view models wrap a scalar from the most recent run
 * (App.ResultScalars) or the previous run (ConsoleHelper.GetPreviousScalar). Each unit-of-measure
 * view model then receives the ScalarData of blocks built before it. The string indexer resolves
 * keys such as "Recent.Name", "Previous.Name", "Caption.Name" or "Text.Flag" against the same
 * sources and the caption fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Modules.Common;
using DifferenceValueTypes = ATVInterfacesVB.DiffValType;
using BelneLia.EDR.Components.UtilityForms;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// This view is the ViewModel for the ConsoleGeometryView.xaml file.
    /// </summary>
    public class ConsoleGeometryViewModel : FormTabViewModelBase
    {
        #region Private Data Members

        /// <summary>
        /// Caption texts that GetText returns for the indexer's "Text." keys. LoadLanguage assigns
        /// every one of them, so until it has run with a non-null app, GetText returns null for a
        /// known flag.
        /// </summary>
        private string _CaptionConfig;
        private string _CaptionSize;
        private string _CaptionOverall;
        private string _CaptionRecent;
        private string _CaptionPrevious;
        private string _CaptionSP;
        private string _CaptionTL;
        private string _CaptionTEMA;
        private string _CaptionODP;
        private string _CaptionIOOD;
        private string _CaptionSSTS;
        private string _CaptionNTP;
        private ApplicationOptionsViewModel _appOptionViewModel;
        #endregion

        /// <summary>
        /// Passes the Unity container to the base tab class and sets the default tab caption. No
        /// child view model exists until InitViewModel runs, so every control property below reads
        /// null before then.
        /// </summary>
        public ConsoleGeometryViewModel( IUnityContainer unityContainer ):base(unityContainer)
        {
            TabCaptionDefault = "Geometry";
        }

        /// <summary>
        /// Returns the value from the specified column name of the console.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string this[string index]
        {
            // Splits the key at the first dot only, because the split count is 2: "Caption.A.B"
            // gives the prefix "Caption" and the name "A.B". "Recent" and "Previous" select a
            // scalar and fall through to the formatting below, while "Caption" and "Text" return
            // straight from inside the switch.
            get
            {
                string returnValue;

                try
                {
                    IATVScalar item = null;
                    int count = 2;
                    char[] delim = ".".ToCharArray();
                    string[] items = index.Split(delim, count);
                    string itemProfile = items[0];

                    // A prefix with no case, such as "Other.X", leaves item null, so reading
                    // item.Category below throws and the catch returns an empty string. A key with
                    // no dot ends the same way, because items has one element and items[1] is out
                    // of range.
                    switch (itemProfile)
                    {
                        case "Recent":
                            // Reads the most recent run's scalar by name. For example,
                            // "Recent.TubeOD" looks up ResultScalars["TubeOD"], the same scalar
                            // InitViewModel wraps in TubeODR.
                            item = App.ResultScalars[items[1]];
                            break;

                        case "Previous":
                            // Takes the previous-run scalar from the shared helper with the same
                            // trailing 0 that InitViewModel passes for its previous-run blocks, so
                            // the indexer text and the P blocks read the same value.
                            item = ConsoleHelper.GetPreviousScalar(App, items[1], 0);
                            break;

                        case "Caption":
                            // Asks the ATV service for the caption of the named item in the
                            // application's current language. The string is returned as is, with
                            // no scalar formatting, and this is the only place on the tab that
                            // passes App.Language.
                            itemProfile = ((IATVService)App.ATVService).GetCaption(App.Name, items[1], App.Language, true);
                            return itemProfile;

                        case "Text":
                            // Returns a fixed tab text. "Text.Recent" gives "Most recent run" once
                            // LoadLanguage has run, and an unknown flag gives "<NOT SET>" rather
                            // than an empty string.
                            itemProfile = GetText(items[1]);
                            return itemProfile;
                    }

                    // Scalars whose Category equals the Text member of the DiffValType enum are
                    // shown through their Text property; every other category is shown through its
                    // szValue string.
                    if (item.Category == (int) DifferenceValueTypes.Text)
                    {
                        itemProfile = item.Text;
                    }
                    else
                    {
                        itemProfile = item.szValue;
                    }

                    returnValue = itemProfile;
                }
                catch
                {
                    // Any exception in the lookup ends here and yields an empty string. This
                    // covers a null index (Split throws), a missing dot, an unmatched prefix and a
                    // name whose scalar comes back unusable, so a binding to this indexer gets
                    // text instead of an exception.
                    returnValue = "";
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Initializes the view models of the controls on this tab.
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            //1. Load all the language related changes.
            LoadLanguage(pApp);
            //2.1 Tube Layout
            try
            {
                // Runs after LoadLanguage has stored pApp in App; the block builders below pass
                // App rather than pApp, so they rely on that call. Each control is described by a
                // fresh property bag: Variable names the application variable, ElementInArray the
                // element, the caption and image keys the layout, and TabViewModel links the
                // control back to this tab.
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("Variable", "AcolProgMode");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionWidth", 500);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                managerData.WriteProperty("ImageHeight", 0);
                managerData.WriteProperty("ImageWidth", 0);
                managerData.WriteProperty("TabViewModel",this);
                // The program-mode combo is built by the run-mode combo factory, while DraftType,
                // arFinType, TubeMtl and DesignFixSizes use the plain EDRComboBoxViewModel
                // factory.
                AcolProgMode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("Variable", "DraftType");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                // DraftType is the only combo given a 50 by 50 image; the other combos either
                // write 0 for both image keys or, like DesignFixSizes, write no image keys.
                managerData.WriteProperty("ImageHeight",50);
                managerData.WriteProperty("ImageWidth", 50);
                managerData.WriteProperty("TabViewModel", this);
                DraftType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // Recent-run block for the TubeOD result scalar. If the lookup or the factory
                // throws, TubeODR stays null, and the unit-of-measure step below then throws when
                // it reads TubeODR.ScalarData.
                TubeODR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["TubeOD"], false, -1);
                TubeODR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Recent-run block for the pitch result; it feeds the second entry of UOMTubeODID.
                TubePitFRR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["TubePitFR"], false, -1);
                TubePitFRR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous-run counterpart, read through ConsoleHelper with index 0. It is the
                // same call the indexer's "Previous" branch makes.
                TubeODP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TubeOD", 0), false, -1);
                TubeODP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous-run pitch block; like every block here it gets a back-reference to this
                // tab after creation.
                TubePitFRP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TubePitFR", 0), false, -1);
                TubePitFRP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Unit-of-measure group for tube OD and pitch. The index collection names arTubeOD
                // element 1 and TubePitFR element 0, and the four blocks are added in the order
                // recent OD, recent pitch, previous OD, previous pitch. UOMTubeODID is assigned
                // before the Add calls, so if one block is null it keeps only the entries added
                // before the throw.
                ScalarIndexCollection ICMTPTNG = new ScalarIndexCollection();
                ICMTPTNG.Add("arTubeOD", 1);
                ICMTPTNG.Add("TubePitFR",0);
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("ScalarIndexCollection", ICMTPTNG);
                UOMTubeODID = EDRUOMViewModel.GetEDRUOMViewModel(pApp, managerData);
                UOMTubeODID.ScalarDataList.Add(TubeODR.ScalarData);
                UOMTubeODID.ScalarDataList.Add(TubePitFRR.ScalarData);
                UOMTubeODID.ScalarDataList.Add(TubeODP.ScalarData);
                UOMTubeODID.ScalarDataList.Add(TubePitFRP.ScalarData);
            }
            catch
            {
            }

            try
            {
                // Edit control for TubePitFR element 0. Throughout this method, variables with the
                // ar prefix are given element 1 and the rest element 0, both in the bags and in
                // the index collections.
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "TubePitFR");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                TubePitFR = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // arTubeOD is the only control built with the PQ edit-list factory. Besides
                // element 1 of arTubeOD, its bag carries a List key naming "TubeOD".
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "arTubeOD");
                managerData.WriteProperty("ElementInArray", 1);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                managerData.WriteProperty("List", "TubeOD");
                arTubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // The AngTubeLayOut edit also writes a List key, equal to its own variable name,
                // yet goes through the plain edit factory.
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "AngTubeLayOut");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                managerData.WriteProperty("List", "AngTubeLayOut");
                AngTubeLayOut = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // Recent and previous blocks for the tube layout angle are looked up with the key
                // spelled "AngTubeLayout", exactly as written here.
                AngTubeLayoutR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["AngTubeLayout"], false, -1);
                AngTubeLayoutR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                AngTubeLayoutP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "AngTubeLayout", 0), false, -1);
                AngTubeLayoutP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Single-entry group: it indexes AngTubeLayOut element 0 and holds the recent
                // block, then the previous block.
                ScalarIndexCollection ICMTPTNG = new ScalarIndexCollection();
                ICMTPTNG.Add("AngTubeLayOut", 0);
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("ScalarIndexCollection", ICMTPTNG);
                UOMAngTubeLayOut = EDRUOMViewModel.GetEDRUOMViewModel(pApp, managerData);
                UOMAngTubeLayOut.ScalarDataList.Add(AngTubeLayoutR.ScalarData);
                UOMAngTubeLayOut.ScalarDataList.Add(AngTubeLayoutP.ScalarData);
            }
            catch
            {
            }

            try
            {
                // The fin-type combo uses CaptionWidth 2200 and element 1 of arFinType, with no
                // image.
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "arFinType");
                managerData.WriteProperty("ElementInArray", 1);
                managerData.WriteProperty("CaptionWidth", 2200);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                managerData.WriteProperty("ImageHeight", 0);
                managerData.WriteProperty("ImageWidth", 0);
                arFinType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // FinOD is a plain element-0 edit; its recent and previous blocks are built a few
                // steps later.
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "FinOD");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                FinOD = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            // Both the element-1 variable arFinTipDia and the element-0 variable FinTipDia get
            // their own edit control.
            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "arFinTipDia");
                managerData.WriteProperty("ElementInArray", 1);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                arFinTipDia = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "FinTipDia");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                FinTipDia = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // Recent-run block for the FinOD result scalar, consumed by UOMFinTipDia below.
                FinODR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["FinOD"], false, -1);
                FinODR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                FinODP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "FinOD", 0), false, -1);
                FinODP.TabViewModel = this;
            }
            catch
            {
            }

            //UOM "FinOD", "arFinTipDia"
            try
            {
                // Tip-diameter group: it is indexed by arFinTipDia element 1 and receives the
                // FinOD recent block, then the FinOD previous block.
                ScalarIndexCollection ICMTPTNG = new ScalarIndexCollection();
                ICMTPTNG.Add("arFinTipDia", 1);
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("ScalarIndexCollection", ICMTPTNG);
                UOMFinTipDia = EDRUOMViewModel.GetEDRUOMViewModel(pApp, managerData);
                UOMFinTipDia.ScalarDataList.Add(FinODR.ScalarData);
                UOMFinTipDia.ScalarDataList.Add(FinODP.ScalarData);
            }
            catch
            {
            }

            #region Most Recent and Previous Blocks
            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "arFinFrequency");
                managerData.WriteProperty("ElementInArray", 1);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                // Array element 1 of the fin frequency; the scalar FinFrequency follows as a
                // separate edit.
                arFinFrequency = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "FinFrequency");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                FinFrequency = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // Both frequency blocks read the result scalar named "1stFinFrequency", not the
                // edit variable name, for the recent and the previous run.
                FinFrequencyR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["1stFinFrequency"], false, -1);
                FinFrequencyR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                FinFrequencyP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "1stFinFrequency", 0), false, -1);
                FinFrequencyP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Frequency group: it indexes arFinFrequency element 1 and holds the recent block,
                // then the previous block.
                ScalarIndexCollection ICMTPTNG = new ScalarIndexCollection();
                ICMTPTNG.Add("arFinFrequency", 1);
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("ScalarIndexCollection", ICMTPTNG);
                UOMFinFrequency = EDRUOMViewModel.GetEDRUOMViewModel(pApp, managerData);
                UOMFinFrequency.ScalarDataList.Add(FinFrequencyR.ScalarData);
                UOMFinFrequency.ScalarDataList.Add(FinFrequencyP.ScalarData);
            }
            catch
            {
            }

            try
            {
                // Fin thickness blocks; there is no element-0 FinThk edit on this tab, only
                // arFinThk.
                FinThkR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["FinThk"], false, -1);
                FinThkR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                FinThkP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "FinThk", 0), false, -1);
                FinThkP.TabViewModel = this;
            }
            catch
            {
            }

            //UOM "FinThk"
            try
            {
                // The index collection holds only the name "arFinThk" and element 1; the arFinThk
                // property itself is not read here, so building that edit control afterwards does
                // not change this group.
                ScalarIndexCollection ICMTPTNG = new ScalarIndexCollection();
                ICMTPTNG.Add("arFinThk", 1);
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("ScalarIndexCollection", ICMTPTNG);
                UOMFinThk = EDRUOMViewModel.GetEDRUOMViewModel(pApp, managerData);
                UOMFinThk.ScalarDataList.Add(FinThkR.ScalarData);
                UOMFinThk.ScalarDataList.Add(FinThkP.ScalarData);
            }
            catch
            {
            }

            //Remaining of the left side controls
            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "arFinThk");
                managerData.WriteProperty("ElementInArray", 1);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                arFinThk = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // The tube material combo uses CaptionWidth 2100 and zero image size.
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "TubeMtl");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionWidth", 2100);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                managerData.WriteProperty("ImageHeight", 0);
                managerData.WriteProperty("ImageWidth", 0);
                TubeMtl = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, managerData);
            }
            catch
            {
            }
            #endregion

            #region Right-side
            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                // The right-hand column starts here. The DesignFixSizes bag writes only Variable,
                // TabViewModel and ElementInArray, with no caption or image keys.
                managerData.WriteProperty("Variable", "DesignFixSizes");
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("ElementInArray", 0);
                DesignFixSizes = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // BayPar, BundPar, FanPerBay and TubeLng follow the same edit pattern: element 0,
                // left caption, no width.
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "BayPar");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                BayPar = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "BundPar");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                BundPar = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "FanPerBay");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                FanPerBay = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "TubeLng");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                TubeLng = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                // The TubeLng edit is paired with blocks for the result scalar TubeLngAct;
                // UOMTubeLng below indexes the TubeLng variable while collecting these two blocks.
                TubeLngActR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["TubeLngAct"], false, -1);
                TubeLngActR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                TubeLngActP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TubeLngAct", 0), false, -1);
                TubeLngActP.TabViewModel = this;
            }
            catch
            {
            }

            //UOM "TubeLng"
            try
            {
                // Length group: it indexes TubeLng element 0 and holds the recent, then the
                // previous TubeLngAct block. Its empty catch lets the remaining steps run when
                // either block is null.
                ScalarIndexCollection ICMTPTNG = new ScalarIndexCollection();
                ICMTPTNG.Add("TubeLng", 0);
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("ScalarIndexCollection", ICMTPTNG);
                UOMTubeLng = EDRUOMViewModel.GetEDRUOMViewModel(pApp, managerData);
                UOMTubeLng.ScalarDataList.Add(TubeLngActR.ScalarData);
                UOMTubeLng.ScalarDataList.Add(TubeLngActP.ScalarData);
            }
            catch
            {
                //Do nothing
            }

            try
            {
                // Bay width is the one right-column value whose edit variable and result scalar
                // share the same name, "BayWidth".
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "BayWidth");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                BayWidth = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                BayWidthR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["BayWidth"], false, -1);
                BayWidthR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                BayWidthP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "BayWidth", 0), false, -1);
                BayWidthP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Bay width group: it indexes BayWidth element 0 and holds the recent block, then
                // the previous block.
                ScalarIndexCollection ICMTPTNG = new ScalarIndexCollection();
                ICMTPTNG.Add("BayWidth", 0);
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("ScalarIndexCollection", ICMTPTNG);

                UOMBayWidth = EDRUOMViewModel.GetEDRUOMViewModel(pApp, managerData);
                UOMBayWidth.ScalarDataList.Add(BayWidthR.ScalarData);
                UOMBayWidth.ScalarDataList.Add(BayWidthP.ScalarData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "TubeRowDeep");
                managerData.WriteProperty("ElementInArray", 0);
                // TubeRowDeep, TubePerBund and TubePassPerBund all use CaptionWidth 3600, the
                // largest width passed in this method.
                managerData.WriteProperty("CaptionWidth", 3600);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                TubeRowDeep = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "TubePerBund");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionWidth", 3600);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                TubePerBund = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "TubePassPerBund");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionWidth", 3600);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                TubePassPerBund = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }
            
            #endregion

            #region RunStatus Blocks
            //ContinuumBlocks:: CostEquipment   
            //RECENT 
            try
            {
                // Run-status blocks come in recent and previous pairs, built with the same factory
                // arguments as the geometry blocks: ResultScalars for the recent run and
                // GetPreviousScalar with 0 for the previous one.
                RecentCostEquipment = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["CostEquipment"], false, -1);
                RecentCostEquipment.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousCostEquipment = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "CostEquipment", 0), false, -1);
                PreviousCostEquipment.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: CostOperating
            //RECENT 
            try
            {
                RecentCostOperating = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["CostOperating"], false, -1);
                RecentCostOperating.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousCostOperating = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "CostOperating", 0), false, -1);
                PreviousCostOperating.TabViewModel = this;
            }
            catch
            {
            }

            //UOM
            try
            {
                // One group covers both costs. It indexes CostEquipment and CostOperating at
                // element 0, and its blocks are added as recent equipment, previous equipment,
                // recent operating, previous operating, whereas UOMTubeODID lists both recent
                // blocks first.
                ScalarIndexCollection ICMTPTNG = new ScalarIndexCollection();
                ICMTPTNG.Add("CostEquipment", 0);
                ICMTPTNG.Add("CostOperating", 0);
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("ScalarIndexCollection", ICMTPTNG);
                UOMCostEquipOper = EDRUOMViewModel.GetEDRUOMViewModel(pApp, managerData);
                UOMCostEquipOper.ScalarDataList.Add(RecentCostEquipment.ScalarData);
                UOMCostEquipOper.ScalarDataList.Add(PreviousCostEquipment.ScalarData);
                UOMCostEquipOper.ScalarDataList.Add(RecentCostOperating.ScalarData);
                UOMCostEquipOper.ScalarDataList.Add(PreviousCostOperating.ScalarData);
            }
            catch
            {
            }

            //Controls
            try
            {
                // The cost edit controls are created after their group; the group refers to these
                // variables only by name in its index collection.
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "CostEquipment");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                CostEquipment = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag managerData = new EDRPropertyBag();
                managerData.WriteProperty("TabViewModel", this);
                managerData.WriteProperty("Variable", "CostOperating");
                managerData.WriteProperty("ElementInArray", 0);
                managerData.WriteProperty("CaptionVisibility", CBCaptionStyle.Left);
                CostOperating = EDREditViewModel.GetEDREditViewModel(pApp, managerData);
            }
            catch
            {
            }

            //ContinuumBlocks:: DraftType   
            //RECENT 
            try
            {
                // Recent and previous blocks for the draft type whose combo was built near the
                // start. From here on, the pairs only get block view models and none is added to a
                // unit-of-measure group.
                RecentDraftType = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["DraftType"], false, -1);
                RecentDraftType.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousDraftType = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "DraftType", 0), false, -1);
                PreviousDraftType.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: FinType   
            //RECENT 
            try
            {
                // Fin type result blocks sit beside the arFinType combo; their key is "FinType",
                // without the ar prefix and element.
                RecentFinType = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["FinType"], false, -1);
                RecentFinType.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousFinType = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "FinType", 0), false, -1);
                PreviousFinType.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: TubeMtl   
            //RECENT 
            try
            {
                RecentTubeMtl = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["TubeMtl"], false, -1);
                RecentTubeMtl.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousTubeMtl = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TubeMtl", 0), false, -1);
                PreviousTubeMtl.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: DesignFixSizes   
            //RECENT 
            try
            {
                // The DesignFixSizes blocks use the same name as the combo variable.
                RecentDesignFixSizes = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["DesignFixSizes"], false, -1);
                RecentDesignFixSizes.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousDesignFixSizes = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "DesignFixSizes", 0), false, -1);
                PreviousDesignFixSizes.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: BayPar   
            //RECENT 
            try
            {
                RecentBayPar = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["BayPar"], false, -1);
                RecentBayPar.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousBayPar = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "BayPar", 0), false, -1);
                PreviousBayPar.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: BundlePar   
            //RECENT 
            try
            {
                // The result keys from here on (BundlePar, FansPerBay, TubeRowsDpPerUnit,
                // TubesPerBundle, TubePassesPerBundle) are separate strings from the edit
                // variables BundPar, FanPerBay, TubeRowDeep, TubePerBund and TubePassPerBund, and
                // each is used exactly as written.
                RecentBundlePar = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["BundlePar"], false, -1);
                RecentBundlePar.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousBundlePar = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "BundlePar", 0), false, -1);
                PreviousBundlePar.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: FansPerBay   
            //RECENT 
            try
            {
                RecentFansPerBay = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["FansPerBay"], false, -1);
                RecentFansPerBay.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousFansPerBay = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "FansPerBay", 0), false, -1);
                PreviousFansPerBay.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: TubeRowsDpPerUnit   
            //RECENT 
            try
            {
                RecentTubeRowsDpPerUnit = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["TubeRowsDpPerUnit"], false, -1);
                RecentTubeRowsDpPerUnit.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousTubeRowsDpPerUnit = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TubeRowsDpPerUnit", 0), false, -1);
                PreviousTubeRowsDpPerUnit.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: TubesPerBundle   
            //RECENT 
            try
            {
                RecentTubesPerBundle = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["TubesPerBundle"], false, -1);
                RecentTubesPerBundle.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousTubesPerBundle = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TubesPerBundle", 0), false, -1);
                PreviousTubesPerBundle.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: TubePassesPerBundle   
            //RECENT 
            try
            {
                RecentTubePassesPerBundle = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["TubePassesPerBundle"], false, -1);
                RecentTubePassesPerBundle.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousTubePassesPerBundle = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TubePassesPerBundle", 0), false, -1);
                PreviousTubePassesPerBundle.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: ExcessSurfDirty   
            //RECENT 
            try
            {
                // The last three pairs have no input control on this tab; only recent and previous
                // block view models exist for them.
                RecentExcessSurfDirty = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["ExcessSurfDirty"], false, -1);
                RecentExcessSurfDirty.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousExcessSurfDirty = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "ExcessSurfDirty", 0), false, -1);
                PreviousExcessSurfDirty.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: DPratioTS   
            //RECENT 
            try
            {
                RecentDPratioTS = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["DPratioTS"], false, -1);
                RecentDPratioTS.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousDPratioTS = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "DPratioTS", 0), false, -1);
                PreviousDPratioTS.TabViewModel = this;
            }
            catch
            {
            }

            //ContinuumBlocks:: DPratioOT   
            //RECENT 
            try
            {
                RecentDPratioOT = EDRBlockViewModel.GetEDRBlockViewModel(App, App.ResultScalars["DPratioOT"], false, -1);
                RecentDPratioOT.TabViewModel = this;
            }
            catch
            {
            }

            //Previous 
            try
            {
                PreviousDPratioOT = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "DPratioOT", 0), false, -1);
                PreviousDPratioOT.TabViewModel = this;
            }
            catch
            {
            }
            #endregion

        }

        #region Top-left controls

        /// <summary>
        /// Upper-left control view models. Each is assigned once by InitViewModel and is null until
        /// then, or stays null if its creation step threw. Names ending in R hold recent-run blocks
        /// and names ending in P hold previous-run blocks.
        /// </summary>
        public EDRComboBoxViewModel AcolProgMode { get; private set; }
        
        public EDRComboBoxViewModel DraftType { get; private set; }

        /// <summary>
        /// Holds the ScalarData of the four OD and pitch blocks, in the order recent OD, recent
        /// pitch, previous OD, previous pitch.
        /// </summary>
        public EDRUOMViewModel UOMTubeODID { get; private set; }
        
        public EDREditViewModel TubePitFR { get; private set; }
        
        /// <summary>
        /// The only list-style edit on the tab, for element 1 of arTubeOD.
        /// </summary>
        public EDRPQEditListViewModel arTubeOD { get; private set; }
        
        public EDRBlockViewModel TubeODR { get; private set; }
        
        public EDRBlockViewModel TubePitFRR { get; private set; }
        
        public EDRBlockViewModel TubeODP { get; private set; }

        public EDRBlockViewModel TubePitFRP { get; private set; }
        
        public EDRUOMViewModel UOMAngTubeLayOut { get; private set; }
        
        public EDREditViewModel AngTubeLayOut { get; private set; }
        
        public EDRBlockViewModel AngTubeLayoutR { get; private set; }

        public EDRBlockViewModel AngTubeLayoutP { get; private set; }
        
        public EDRComboBoxViewModel arFinType { get; private set; }
        
        /// <summary>
        /// Indexed by arFinTipDia, but its scalar list holds the FinODR and FinODP data.
        /// </summary>
        public EDRUOMViewModel UOMFinTipDia { get; private set; }
        
        public EDREditViewModel arFinTipDia { get; private set; }
        
        public EDREditViewModel FinTipDia { get; private set; }
        
        public EDRBlockViewModel FinODR { get; private set; }
        
        public EDRBlockViewModel FinODP { get; private set; }
        
        public EDREditViewModel FinOD { get; private set; }

        public EDRUOMViewModel UOMFinFrequency { get; private set; }
        
        public EDREditViewModel arFinFrequency { get; private set; }
        
        public EDRBlockViewModel FinFrequencyR { get; private set; }

        public EDRBlockViewModel FinFrequencyP { get; private set; }

        public EDREditViewModel FinFrequency { get; private set; }
        
        public EDRUOMViewModel UOMFinThk { get; private set; }

        public EDREditViewModel arFinThk { get; private set; }

        public EDRBlockViewModel FinThkR { get; private set; }
        
        public EDRBlockViewModel FinThkP { get; private set; }
        
        public EDRComboBoxViewModel TubeMtl { get; private set; }

        #endregion

        #region Top-right control
        
        /// <summary>
        /// Upper-right controls; their private setters mean the view can read them, but only this
        /// class assigns them.
        /// </summary>
        public EDREditViewModel BayPar { get; private set; }
        
        public EDREditViewModel BundPar { get; private set; }
        
        public EDREditViewModel FanPerBay { get; private set; }
        
        public EDRComboBoxViewModel DesignFixSizes { get; private set; }
        
        /// <summary>
        /// Indexed by TubeLng and holding the two TubeLngAct blocks.
        /// </summary>
        public EDRUOMViewModel UOMTubeLng { get; private set; }
        
        public EDREditViewModel TubeLng { get; private set; }
        
        public EDRBlockViewModel TubeLngActR { get; private set; }
        
        public EDRBlockViewModel TubeLngActP { get; private set; }
        
        public EDREditViewModel BayWidth { get; private set; }
        
        public EDRBlockViewModel BayWidthR { get; private set; }
        
        public EDRBlockViewModel BayWidthP { get; private set; }

        public EDRUOMViewModel UOMBayWidth { get; private set; }
        
        public EDREditViewModel TubeRowDeep { get; private set; }
        
        public EDREditViewModel TubePerBund { get; private set; }

        public EDREditViewModel TubePassPerBund { get; private set; }

        #endregion

        #region Run STATUS Blocks and controls

        /// <summary>
        /// Run-status pairs: each Recent property wraps a ResultScalars entry, and its Previous
        /// partner wraps the GetPreviousScalar result for the same name.
        /// </summary>
        public EDRBlockViewModel RecentDraftType { get; private set; }
        
        public EDRBlockViewModel PreviousDraftType { get; private set; }
        
        public EDRBlockViewModel RecentFinType { get; private set; }
        
        public EDRBlockViewModel PreviousFinType { get; private set; }
        
        public EDRBlockViewModel RecentTubeMtl { get; private set; }
        
        public EDRBlockViewModel PreviousTubeMtl { get; private set; }
        
        public EDRBlockViewModel RecentDesignFixSizes { get; private set; }
        
        public EDRBlockViewModel PreviousDesignFixSizes { get; private set; }
        
        public EDRBlockViewModel RecentBayPar { get; private set; }
        
        public EDRBlockViewModel PreviousBayPar { get; private set; }
        
        public EDRBlockViewModel RecentBundlePar { get; private set; }
        
        public EDRBlockViewModel PreviousBundlePar { get; private set; }
        
        public EDRBlockViewModel RecentFansPerBay { get; private set; }
        
        public EDRBlockViewModel PreviousFansPerBay { get; private set; }
        
        public EDRBlockViewModel RecentTubeRowsDpPerUnit { get; private set; }
        
        public EDRBlockViewModel PreviousTubeRowsDpPerUnit { get; private set; }
        
        public EDRBlockViewModel RecentTubesPerBundle { get; private set; }
        
        public EDRBlockViewModel PreviousTubesPerBundle { get; private set; }
        
        public EDRBlockViewModel RecentTubePassesPerBundle { get; private set; }
        
        public EDRBlockViewModel PreviousTubePassesPerBundle { get; private set; }
        
        public EDRBlockViewModel RecentExcessSurfDirty { get; private set; }
        
        public EDRBlockViewModel PreviousExcessSurfDirty { get; private set; }
   
        public EDRBlockViewModel RecentDPratioTS { get; private set; }
    
        public EDRBlockViewModel PreviousDPratioTS { get; private set; }
        
        public EDRBlockViewModel RecentDPratioOT { get; private set; }
        
        public EDRBlockViewModel PreviousDPratioOT { get; private set; }
        
        /// <summary>
        /// Cost edits bound to element 0 of their variables.
        /// </summary>
        public EDREditViewModel CostEquipment { get; private set; }

        public EDREditViewModel CostOperating { get; private set; }

        /// <summary>
        /// Holds four ScalarData entries: recent and previous equipment cost, then recent and
        /// previous operating cost.
        /// </summary>
        public EDRUOMViewModel UOMCostEquipOper { get; private set; }
        
        public EDRBlockViewModel RecentCostEquipment { get; private set; }
        
        public EDRBlockViewModel PreviousCostEquipment { get; private set; }
        
        public EDRBlockViewModel RecentCostOperating { get; private set; }
        
        public EDRBlockViewModel PreviousCostOperating { get; private set; }

        #endregion
        #region Support methods

        /// <summary>
        /// Loads the captions and texts used on this tab.
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // 01. Call base method
            base.LoadLanguage(pApp);

            // When pApp is null, the method returns after the base call but before App and the
            // captions are set. The caption fields then keep their earlier values, null on first
            // use, and GetText returns those.
            if (pApp == null) return;

            // Set the fields from pApp
            App = pApp;

            //initialize all the language variables
            _CaptionConfig = "Configuration";
            // These captions are fixed English strings; only the indexer's "Caption." branch
            // consults App.Language.
            _CaptionSize = "Size";
            _CaptionOverall = "Overall Results";
            _CaptionRecent = "Most recent run";
            _CaptionPrevious = "Previous run";
            _CaptionSP = "Setting Plan";
            _CaptionTL = "Tube Layout";
            _CaptionTEMA = "TEMA Type";
            _CaptionODP = "Tube OD / Pitch";
            _CaptionIOOD = "Shell ID / OD";
            _CaptionSSTS = "Dp-ratio Shellside / TubeSide";
            _CaptionNTP = "Number of tube / passes";
        }

        /// <summary>
        /// Returns the text for the specified flag.
        /// </summary>
        /// <param name="flagText"></param>
        /// <returns></returns>
        string GetText(string flagText)
        {
            // Maps each flag to its caption field; for example, "TubeODPitch" gives "Tube OD /
            // Pitch" after LoadLanguage. The string switch matches exactly and is case-sensitive,
            // so "tema" falls to the default.
            switch (flagText)
            {
                case "Config": return _CaptionConfig;
                case "Size": return _CaptionSize;
                case "Overall": return _CaptionOverall;
                case "Recent": return _CaptionRecent;
                case "Previous": return _CaptionPrevious;
                case "SettingPlan": return _CaptionSP;
                case "TubeLayout": return _CaptionTL;
                case "TEMA": return _CaptionTEMA;
                case "TubeODPitch": return _CaptionODP;
                case "ShellIDOD": return _CaptionIOOD;
                case "DPratioSSTS": return _CaptionSSTS;
                case "NumTubePass": return _CaptionNTP;
                default: return "<NOT SET>";
            }
        }

        #endregion

    }
}
