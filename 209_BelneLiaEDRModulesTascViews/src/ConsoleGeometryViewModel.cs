/*
 * Builds the data for a geometry tab. InitViewModel sets a metadata database path and loads fixed
 * caption texts. It then creates an editor view model for each input variable from a property bag,
 * a pair of block view models showing each variable's most recent and previous run result, and
 * unit-of-measure view models that collect those blocks' scalar data. Bindings read the public
 * get-only properties and use the string indexer, which resolves dotted keys to result values,
 * caption resources or the fixed texts from GetText. The constructor must run first to capture the
 * application options view model, and InitViewModel must run before any property is read, since
 * each property is null until then. Each creation step sits in its own try with an empty catch, so
 * one failing variable leaves just its property null and the rest are still built.
 */
using System;
using System.Collections.Generic;

using Microsoft.Practices.Unity;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Modules.Common;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Every data-bound property has a private setter, so the child view models are assigned only
    /// inside this class, by InitViewModel; a view binds to them but cannot replace them. The base
    /// class receives the Unity container and holds App, which the indexer, the result blocks and
    /// every event handler read.
    /// </summary>
    public class ConsoleGeometryViewModel : FormTabViewModelBase
    {
        private TubeLayoutViewModel viewModel;
        private TubeLayoutView view;

        /// <summary>
        /// Caption texts for the static labels of the tab, set to fixed English strings by
        /// LoadLanguage and handed out by GetText; until LoadLanguage runs they are null, so a
        /// "Text." lookup returns null rather than "&lt;NOT SET&gt;".
        /// </summary>
        string _CaptionConfig;
        string _CaptionSize;
        string _CaptionOverall;
        string _CaptionRecent;
        string _CaptionPrevious;
        string _CaptionSP;
        string _CaptionTL;
        string _CaptionTEMA;
        string _CaptionODP;
        string _CaptionIOOD;
        string _CaptionSSTS;
        string _CaptionNTP;
        string _CaptionExcessSurfDirty;
        string _CaptionCostAllExchangers;


        /// <summary>
        /// Options view model of the Application Options form, captured once in the constructor;
        /// TascProgMode reads through it on each access rather than keeping its own copy.
        /// </summary>
        ApplicationOptionsViewModel _appOptionsViewModel;

        //Indexer for Recent & Previous values
        public new string this[string index]
        {
            //Returns the value or caption text for the key sent
            get
            {
                // Keys have the form "Prefix.Name": the prefix picks the source and the rest names
                // the variable or text. For example "Recent.TubeOD" splits into "Recent" and
                // "TubeOD", takes App.ResultScalars["TubeOD"] and returns its szValue unless its
                // Category is 1; "Text.TEMA" returns "TEMA Type" through GetText. The new modifier
                // hides the base class indexer, so callers holding this type get this version
                // while calls through a base-typed reference still reach the base one.
                try
                {
                    // Stays null for the Caption and Text paths, which return before it is read.
                    IATVScalar scalar = null;
                    // A limit of two parts splits only at the first dot, so "Recent.A.B" yields
                    // the name "A.B" intact instead of dropping the last part.
                    int Count = 2;
                    string[] BlockVar = index.Split(new char[] { '.' }, Count);
                    // str first holds the prefix and is then reused for the result, so each path
                    // overwrites it before returning.
                    string str = BlockVar[0];

                    switch (str)
                    {
                        // Recent reads the current run's result table by the name after the dot;
                        // any exception from that lookup ends in the catch below.
                        case "Recent":
                            //Recent variable
                            scalar = this.App.ResultScalars[BlockVar[1]];
                            break;

                        // Previous takes the same variable from ConsoleHelper.GetPreviousScalar,
                        // passing 0 as InitViewModel does for every previous block, so the indexer
                        // asks for the same scalar the bound previous blocks use.
                        case "Previous":
                            //Previous variable
                            scalar = ConsoleHelper.GetPreviousScalar(base.App, BlockVar[1], 0);
                            break;

                        // Caption returns straight away and skips the category switch; the name
                        // after the dot goes to the ATV service together with the application name
                        // and the current App.Language, so the text follows the application
                        // language.
                        case "Caption":
                            //Caption string resource
                            str = ((IATVService)this.App.ATVService).GetCaption(this.App.Name, BlockVar[1], this.App.Language, true);
                            return str;

                        // Text returns one of the fixed strings from GetText; an unknown name
                        // gives "<NOT SET>", not "<EMPTY>", because GetText does not throw.
                        case "Text":
                            //Static text
                            str = GetText(BlockVar[1]);
                            return str;

                    }

                    //Check the category of variable
                    switch (scalar.Category)
                    {
                        // Only the Recent and Previous paths reach this switch. A prefix that
                        // matched no case leaves scalar null, so reading Category throws and the
                        // catch returns "<EMPTY>". Category 1 returns the plain text; every other
                        // category returns szValue, the value with its unit.
                        case 1:
                            //Character category, return the text
                            str = scalar.Text;
                            break;
                        default:
                            //Other categories, return the value with UOM
                            str = scalar.szValue;
                            break;
                    }
                    return str;

                }
                catch
                {
                    // The whole getter body is inside the try, so every failure ends here: a null
                    // key, a key without a dot (BlockVar[1] is then out of range), an unknown
                    // prefix, or a scalar lookup that throws. Bindings therefore get "<EMPTY>"
                    // instead of an exception.
                    return "<EMPTY>";
                }
            }
        }

        /// <summary>
        /// Removes the handlers that InitViewModel attached to the TubePassNum, SHlID and TubeNum
        /// editors, so their events stop calling TascHelper.EnableLayout. All three editors must
        /// exist here, since -= on a null property throws a NullReferenceException before the base
        /// cleanup is reached.
        /// </summary>
        public override void UnRegisterEvents()
        {
            TubePassNum.ValueChanged -= _TubePassNum_ValueChanged;
            TubePassNum.ValueIsEmpty -= _TubePassNum_ValueIsEmpty;
            SHlID.ValueChanged -= _SHlID_ValueChanged;
            SHlID.ValueIsEmpty -= _SHlID_ValueIsEmpty;
            TubeNum.ValueChanged -= _TubeNum_ValueChanged;
            TubeNum.ValueIsEmpty -= _TubeNum_ValueIsEmpty;

            // Base cleanup runs only after this class has detached its own handlers.
            base.UnRegisterEvents();
        }

        /// <summary>
        /// Initializes a new instance of the ConsoleGeometryViewModel class.
        /// </summary>
        /// <param name="unityContainer">The Unity container.</param>
        public ConsoleGeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Default tab caption, set before the options lookup below.
            this.TabCaptionDefault = "Geometry";

            // Resolves ITascAppViews from the container, asks it for the screen of the
            // "Application Options" form node "frmTasApplOpt" and takes that screen's DataContext.
            // The as cast yields null if the DataContext has another type, and the next line then
            // throws; unlike the steps in InitViewModel this has no try, so such a failure aborts
            // construction.
            ApplOptFormViewModel applOptFormVM = unityContainer.Resolve<ITascAppViews>().ScreenContentForKey(new FormNodeInfo("Application Options", "frmTasApplOpt")).DataContext as ApplOptFormViewModel;
            _appOptionsViewModel = applOptFormVM.CurrentAppOptionsVM;


        }

        /// <summary>
        /// Names used only by _TubeLayoutOption_SelectionItemChanged: the scalar it clears, the
        /// object it reads and the property taken from that object.
        /// </summary>
        string CS_TubeNum = "TubeNum";
        string CS_TubeLayout = "TubeLayout";
        string CS_DBS2Exchanger = "DBS2Exchanger";

        /// <summary>
        /// Runs the build in a fixed order: metadata path, then captions and App, then input
        /// editors mixed with result blocks, with each unit group placed after the blocks it
        /// collects. pApp must not be null, because the first lines dereference it outside any try.
        /// Input editors are built from pApp, while result blocks read base.App, which LoadLanguage
        /// has just set to pApp.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string strRunType = "Tasc";
            // GetPath's result is joined to the relative part with no separator added, so it must
            // end with a backslash; with strRunType "Tasc" the file name becomes
            // Navigator_Tasc.mdb under DAT\MDB.
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\Navigator_" + strRunType + @".mdb";

            // Must precede the result blocks below: LoadLanguage assigns this.App, and every
            // Recent/Previous block and unit group reads base.App.
            this.LoadLanguage(pApp);



            //Tasc Settings  Begin
            //HdFrType
            try
            {
                // Each editor is described by a property bag: TabViewModel hands the factory this
                // tab, Variable names the application scalar, ElementInArray selects element 0,
                // and the other keys set caption width, caption style and an image size of 0 by 0.
                // If the factory or any write throws, the empty catch leaves HdFrType null and the
                // build goes on with the next variable.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "HdFrType");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionWidth", 50);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                this.HdFrType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //Shell Type
            try
            {
                // Same settings as HdFrType, bound to the ShlType variable.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "ShlType");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionWidth", 50);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                this.ShlType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //HdReType
            try
            {
                // Same settings again for HdReType; only the Variable key changes.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "HdReType");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionWidth", 50);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                this.HdReType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            // Layout option combo; its caption width of 500 instead of 50 is its only difference
            // from the three combos above.
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeLayoutOption");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionWidth", 500);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                this.TubeLayoutOption = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            // LocFluidHS uses the same 500 caption width as TubeLayoutOption.
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "LocFluidHS");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionWidth", 500);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);
                this.LocFluidHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //TubeOD
            try
            {
                // Tube OD uses the edit-with-list factory rather than a combo: List names the list
                // the control draws from ("TubeOD"), Alignment is 0, and no caption width or image
                // keys are written.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeOD");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("Alignment", 0);
                edrPropertyBag.WriteProperty("List", "TubeOD");
                this.TubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, edrPropertyBag);
            }
            catch { }

            try
            {
                // Same shape as TubeOD, with TubePitch as both variable and list name.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubePitch");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("Alignment", 0);
                edrPropertyBag.WriteProperty("List", "TubePitch");
                this.TubePitch = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //Tasc Settings  End


            //Geometry Results Begin
            //Recent - TEMAType
            try
            {
                // Each result pair follows one pattern: the Recent block wraps
                // App.ResultScalars[name] and the Previous block wraps
                // ConsoleHelper.GetPreviousScalar(App, name, 0). Each sits in its own try, so a
                // lookup that throws for either run leaves only that one block null.
                RecentTEMAType = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["TEMAType"]);
            }
            catch { }

            //Previous - TEMAType
            try
            {
                PreviousTEMAType = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TEMAType", 0));
            }
            catch { }

            //Recent - TubeLayoutOption
            try
            {
                RecentTubeLayoutOption = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["TubeLayoutOption"]);
            }
            catch { }

            //Previous - TubeLayoutOption
            try
            {
                PreviousTubeLayoutOption = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TubeLayoutOption", 0));
            }
            catch { }

            //Recent - LocFluidHS
            try
            {
                RecentLocFluidHS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["LocFluidHS"]);
            }
            catch { }

            //Previous - LocFluidHS
            try
            {
                PreviousLocFluidHS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "LocFluidHS", 0));
            }
            catch { }

            //Tube OD / Pitch
            //Recent - TubeOD
            try
            {
                // The R and P suffixes mark the recent and previous blocks of pairs that feed a
                // unit group; these four must be built before the tube OD and pitch group below
                // reads them.
                TubeODR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["TubeOD"]);
            }
            catch { }

            //Recent - TubePitch
            try
            {
                TubePitchR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["TubePitch"]);
            }
            catch { }

            //Previous - TubeOD
            try
            {
                TubeODP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TubeOD", 0));
            }
            catch { }

            //Previous - TubePitch
            try
            {
                TubePitchP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TubePitch", 0));
            }
            catch { }

            //UOM setting for TubeOD & TubePitch
            {
                // Builds one unit selector for four values. The ScalarIndexCollection names the
                // variables it covers (TubeOD and TubePitch, element 0); the scalar data of the
                // four blocks are then added as recent OD, recent pitch, previous OD, previous
                // pitch, and SetData runs last, once the list is full. If any of the four blocks
                // is null, reading its ScalarData throws: UOMTubeODPitch is then already assigned
                // but only partly filled, and SetData is not called.
                try
                {
                    ScalarIndexCollection scalarIndexCollection = new ScalarIndexCollection();
                    scalarIndexCollection.Add("TubeOD", 0);
                    scalarIndexCollection.Add("TubePitch", 0);

                    EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                    edrPropertyBag.WriteProperty("TabViewModel", this);
                    edrPropertyBag.WriteProperty("ScalarIndexCollection", scalarIndexCollection);
                    this.UOMTubeODPitch = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrPropertyBag);
                    this.UOMTubeODPitch.ScalarDataList.Add(this.TubeODR.ScalarData);
                    this.UOMTubeODPitch.ScalarDataList.Add(this.TubePitchR.ScalarData);
                    this.UOMTubeODPitch.ScalarDataList.Add(this.TubeODP.ScalarData);
                    this.UOMTubeODPitch.ScalarDataList.Add(this.TubePitchP.ScalarData);
                    this.UOMTubeODPitch.SetData();
                }
                catch { }
            }

            //TubePattern
            try
            {
                // TubePattern is the first combo here with a 50 by 50 image; it has no
                // CaptionWidth key.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubePattern");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("ImageHeight", 50);
                edrPropertyBag.WriteProperty("ImageWidth", 50);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.TubePattern = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //TubesInBafWindow
            try
            {
                // Only ImageHeight is written, set to 0; ImageWidth and CaptionWidth are left out
                // of this bag.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubesInBafWindow");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                this.TubesInBafWindow = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //BafType
            try
            {
                // BafType, and BafOrie below, use the same 50 by 50 image settings as TubePattern.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "BafType");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("ImageHeight", 50);
                edrPropertyBag.WriteProperty("ImageWidth", 50);
                this.BafType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //BafOrie
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "BafOrie");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("ImageHeight", 50);
                edrPropertyBag.WriteProperty("ImageWidth", 50);
                this.BafOrie = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //ExchMaterial
            try
            {
                // Material selector from its own factory: CaptionWidth 2600 and NumberWidth 60 are
                // written here and nowhere else in this method.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "ExchMaterial");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionWidth", 2600);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("NumberWidth", 60);
                this.ExchMaterial = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //DesignFixSizes
            try
            {
                // DesignFixSizes combo with the same 50 by 50 image settings.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "DesignFixSizes");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("ImageHeight", 50);
                edrPropertyBag.WriteProperty("ImageWidth", 50);
                this.DesignFixSizes = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //TubePassNum
            try
            {
                // IsConsoleVar true is written only for this editor and SHlID. The ValueChanged
                // and ValueIsEmpty handlers are attached only after the editor exists; if creation
                // throws, neither handler is attached.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubePassNum");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("IsConsoleVar", true);
                this.TubePassNum = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
                TubePassNum.ValueChanged += _TubePassNum_ValueChanged;
                TubePassNum.ValueIsEmpty += _TubePassNum_ValueIsEmpty;
            }
            catch { }

            //ShellSerNum
            try
            {
                // The ShlSerNum editor, like ShlParNum below, gets no handlers and no IsConsoleVar
                // key.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "ShlSerNum");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.ShlSerNum = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //ShellParNum
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "ShlParNum");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.ShlParNum = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //ShlID
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "ShlID");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                edrPropertyBag.WriteProperty("IsConsoleVar", true);
                // SHlID is created with IsConsoleVar like TubePassNum and gets the same two
                // handler kinds, each calling TascHelper.EnableLayout.
                this.SHlID = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);

                SHlID.ValueChanged += _SHlID_ValueChanged;
                SHlID.ValueIsEmpty += _SHlID_ValueIsEmpty;
            }
            catch { }

            //ShellOD
            try
            {
                // The SHlOD editor gets no handlers, unlike SHlID.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "ShlOD");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.SHlOD = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //Recent - TubePattern
            try
            {
                // Recent and previous blocks for the combos and the material selector above, built
                // in the same pattern as the earlier pairs.
                RecentTubePattern = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["TubePattern"]);
            }
            catch { }

            //Previous - TubePattern
            try
            {
                PreviousTubePattern = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TubePattern", 0));
            }
            catch { }

            //Recent - TubesInBafWindow
            try
            {
                RecentTubesInBafWindow = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["TubesInBafWindow"]);
            }
            catch { }

            //Previous - TubesInBafWindow
            try
            {
                PreviousTubesInBafWindow = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TubesInBafWindow", 0));
            }
            catch { }

            //Recent - BafType
            try
            {
                RecentBafType = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["BafType"]);
            }
            catch { }

            //Previous - BafType
            try
            {
                PreviousBafType = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "BafType", 0));
            }
            catch { }

            //Recent - BafOrie
            try
            {
                RecentBafOrie = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["BafOrie"]);
            }
            catch { }

            //Previous - BafOrie
            try
            {
                PreviousBafOrie = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "BafOrie", 0));
            }
            catch { }

            //Recent - ExchMaterial
            try
            {
                RecentExchMaterial = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["ExchMaterial"]);
            }
            catch { }

            //Previous - ExchMaterial
            try
            {
                PreviousExchMaterial = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "ExchMaterial", 0));
            }
            catch { }

            //Shell ID/OD
            //Recent - ShellID
            try
            {
                // Shell ID and OD blocks, all four built before UOMShellIDOD reads them.
                SHlIDR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["ShlID"]);
            }
            catch { }

            //Previous - ShellID
            try
            {
                SHlIDP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "ShlID", 0));
            }
            catch { }

            //Recent - ShellOD
            try
            {
                SHlODR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["ShlOD"]);
            }
            catch { }

            //Previous - ShellOD
            try
            {
                SHlODP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "ShlOD", 0));
            }
            catch { }

            //UOM setting for ShellID & Shell OD
            {
                try
                {
                    // Unit group for shell ID and OD; here the scalar data go in as recent ID,
                    // previous ID, recent OD, previous OD, a different order from the tube OD and
                    // pitch group, which adds both recent values first.
                    ScalarIndexCollection scalarIndexCollection = new ScalarIndexCollection();
                    scalarIndexCollection.Add("SHlID", 0);
                    scalarIndexCollection.Add("SHlOD", 0);

                    EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                    edrPropertyBag.WriteProperty("TabViewModel", this);
                    edrPropertyBag.WriteProperty("ScalarIndexCollection", scalarIndexCollection);
                    this.UOMShellIDOD = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrPropertyBag);
                    this.UOMShellIDOD.ScalarDataList.Add(this.SHlIDR.ScalarData);
                    this.UOMShellIDOD.ScalarDataList.Add(this.SHlIDP.ScalarData);
                    this.UOMShellIDOD.ScalarDataList.Add(this.SHlODR.ScalarData);
                    this.UOMShellIDOD.ScalarDataList.Add(this.SHlODP.ScalarData);
                    this.UOMShellIDOD.SetData();
                }
                catch { }
            }

            //TubeNum
            try
            {
                // TubeNum gets change and empty handlers like TubePassNum and SHlID, but no
                // IsConsoleVar key.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeNum");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.TubeNum = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);

                TubeNum.ValueChanged += _TubeNum_ValueChanged;
                TubeNum.ValueIsEmpty += _TubeNum_ValueIsEmpty;
            }
            catch { }

            //TubeLng
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "TubeLng");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.TubeLng = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //Recent - TubeLng
            try
            {
                // TubeLng pair, both read by UOMTubeLng right after.
                TubeLngR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["TubeLng"]);
            }
            catch { }

            //Previous - TubeLng
            try
            {
                TubeLngP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TubeLng", 0));
            }
            catch { }

            //UOM setting for TubeLng
            {
                try
                {
                    // Single-variable unit group: one index entry (TubeLng, element 0) and two
                    // scalar data entries, recent then previous, before SetData.
                    ScalarIndexCollection scalarIndexCollection = new ScalarIndexCollection();
                    scalarIndexCollection.Add("TubeLng", 0);

                    EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                    edrPropertyBag.WriteProperty("TabViewModel", this);
                    edrPropertyBag.WriteProperty("ScalarIndexCollection", scalarIndexCollection);
                    this.UOMTubeLng = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrPropertyBag);
                    this.UOMTubeLng.ScalarDataList.Add(this.TubeLngR.ScalarData);
                    this.UOMTubeLng.ScalarDataList.Add(this.TubeLngP.ScalarData);
                    this.UOMTubeLng.SetData();
                }
                catch { }
            }

            //BafNum
            try
            {
                // BafNum editor; its result pair is built further down.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "BafNum");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.BafNum = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //BafSpcCC
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "BafSpcCC");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.BafSpcCC = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //Recent - BafSpcCC
            try
            {
                // BafSpcCC pair, read by UOMBafSpcCC right after.
                BafSpcCCR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["BafSpcCC"]);
            }
            catch { }

            //Previous - BafSpcCC
            try
            {
                BafSpcCCP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "BafSpcCC", 0));
            }
            catch { }

            //UOM setting for BafSpcCC
            {
                try
                {
                    // Same single-variable pattern as TubeLng, for BafSpcCC.
                    ScalarIndexCollection scalarIndexCollection = new ScalarIndexCollection();
                    scalarIndexCollection.Add("BafSpcCC", 0);

                    EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                    edrPropertyBag.WriteProperty("TabViewModel", this);
                    edrPropertyBag.WriteProperty("ScalarIndexCollection", scalarIndexCollection);
                    this.UOMBafSpcCC = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrPropertyBag);
                    this.UOMBafSpcCC.ScalarDataList.Add(this.BafSpcCCR.ScalarData);
                    this.UOMBafSpcCC.ScalarDataList.Add(this.BafSpcCCP.ScalarData);
                    this.UOMBafSpcCC.SetData();
                }
                catch { }
            }


            //Recent - DesignFixSizes
            try
            {
                // Remaining result pairs, one per variable name; of these, only the
                // CostAllExchangers pair is read again later in this method.
                RecentDesignFixSizes = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["DesignFixSizes"]);
            }
            catch { }

            //Previous - DesignFixSizes
            try
            {
                PreviousDesignFixSizes = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "DesignFixSizes", 0));
            }
            catch { }

            //Recent - BafNum
            try
            {
                RecentBafNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["BafNum"]);
            }
            catch { }

            //Previous - BafNum
            try
            {
                PreviousBafNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "BafNum", 0));
            }
            catch { }

            //Recent - TubeNum
            try
            {
                RecentTubeNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["TubeNum"]);
            }
            catch { }

            //Previous - TubeNum
            try
            {
                PreviousTubeNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TubeNum", 0));
            }
            catch { }

            //Recent - TubePassNum
            try
            {
                RecentTubePassNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["TubePassNum"]);
            }
            catch { }

            //Previous - TubePassNum
            try
            {
                PreviousTubePassNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TubePassNum", 0));
            }
            catch { }

            //Recent - ShlSerNum
            try
            {
                RecentShlSerNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["ShlSerNum"]);
            }
            catch { }

            //Previous - ShlSerNum
            try
            {
                PreviousShlSerNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "ShlSerNum", 0));
            }
            catch { }

            //Recent - ShlParNum
            try
            {
                RecentShlParNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["ShlParNum"]);
            }
            catch { }

            //Previous - ShlParNum
            try
            {
                PreviousShlParNum = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "ShlParNum", 0));
            }
            catch { }

            //Recent - ExcessSurfDirty
            try
            {
                RecentExcessSurfDirty = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["ExcessSurfDirty"]);
            }
            catch { }

            //Previous - ExcessSurfDirty
            try
            {
                PreviousExcessSurfDirty = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "ExcessSurfDirty", 0));
            }
            catch { }

            //Recent - DPratioSS
            try
            {
                RecentDPratioSS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["DPratioSS"]);
            }
            catch { }

            //Previous - DPratioSS
            try
            {
                PreviousDPratioSS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "DPratioSS", 0));
            }
            catch { }

            //Recent - DPratioTS
            try
            {
                RecentDPratioTS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["DPratioTS"]);
            }
            catch { }

            //Previous - DPratioTS
            try
            {
                PreviousDPratioTS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "DPratioTS", 0));
            }
            catch { }

            //Recent - CostAllExchangers
            try
            {
                // The cost pair must exist before the unit group at the end of the method, which
                // reads both blocks' ScalarData.
                RecentCostAllExchangers = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["CostAllExchangers"]);
            }
            catch { }

            //Previous - CostAllExchangers
            try
            {
                PreviousCostAllExchangers = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "CostAllExchangers", 0));
            }
            catch { }


            //ExcessSurfDirty
            try
            {
                // Editors for excess surface and the two Dp-ratio values, created after their
                // result pairs; none of the three is part of a unit group.
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "ExcessSurfDirty");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.ExcessSurfDirty = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //DPratioSS
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "DPratioSS");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.DPratioSS = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch { }

            //DPratioTS
            try
            {
                EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "DPratioTS");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionStyle1);
                this.DPratioTS = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch { }

            {
                // Cost has no editor in this tab, only its recent and previous blocks, and this
                // unit group covers those two values.
                try
                {
                    ScalarIndexCollection scalarIndexCollection = new ScalarIndexCollection();
                    scalarIndexCollection.Add("CostAllExchangers", 0);

                    EDRPropertyBag edrPropertyBag = new EDRPropertyBag();
                    edrPropertyBag.WriteProperty("TabViewModel", this);
                    edrPropertyBag.WriteProperty("ScalarIndexCollection", scalarIndexCollection);
                    this.UOMCostAllExchangers = EDRUOMViewModel.GetEDRUOMViewModel(pApp, edrPropertyBag);
                    this.UOMCostAllExchangers.ScalarDataList.Add(this.RecentCostAllExchangers.ScalarData);
                    this.UOMCostAllExchangers.ScalarDataList.Add(this.PreviousCostAllExchangers.ScalarData);
                    this.UOMCostAllExchangers.SetData();
                }
                catch { }
            }


            //Geometry Results End

        }//InitViewModel

        #region Data bindable properties

        /// <summary>
        /// Set once in InitViewModel; null before that.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Read from the application options view model on every access, so it returns that model's
        /// current combo rather than a reference stored here.
        /// </summary>
        public EDRComboBoxViewModel TascProgMode
        {
            get { return _appOptionsViewModel.TascProgMode; }
        }


        /// <summary>
        /// Each input editor below stays null until InitViewModel runs, and permanently if its
        /// creation threw, so views binding to them must tolerate null.
        /// </summary>
        public EDRComboBoxViewModel HdFrType { get; private set; }

        public EDRComboBoxViewModel ShlType { get; private set; }

        public EDRComboBoxViewModel HdReType { get; private set; }

        public EDRComboBoxViewModel TubeLayoutOption { get; private set; }

        /// <summary>
        /// Each Recent/Previous pair wraps the latest run's result scalar and the previous run's
        /// scalar of the same name.
        /// </summary>
        public EDRBlockViewModel RecentTEMAType { get; private set; }
        public EDRBlockViewModel PreviousTEMAType { get; private set; }

        public EDRBlockViewModel RecentTubeLayoutOption { get; private set; }
        public EDRBlockViewModel PreviousTubeLayoutOption { get; private set; }

        public EDRBlockViewModel RecentLocFluidHS { get; private set; }
        public EDRBlockViewModel PreviousLocFluidHS { get; private set; }

        public EDRComboBoxViewModel LocFluidHS { get; private set; }

        public EDRPQEditListViewModel TubeOD { get; private set; }
        public EDRPQEditListViewModel TubePitch { get; private set; }

        /// <summary>
        /// R and P suffixes mean recent and previous, matching the Recent and Previous prefixes
        /// used elsewhere.
        /// </summary>
        public EDRBlockViewModel TubeODR { get; private set; }
        public EDRBlockViewModel TubePitchR { get; private set; }

        public EDRBlockViewModel TubeODP { get; private set; }
        public EDRBlockViewModel TubePitchP { get; private set; }

        /// <summary>
        /// Unit groups hold the ScalarData of the blocks added in InitViewModel, in the order they
        /// were added there.
        /// </summary>
        public EDRUOMViewModel UOMTubeODPitch { get; private set; }

        public EDRComboBoxViewModel TubePattern { get; private set; }

        public EDRBlockViewModel RecentTubePattern { get; private set; }
        public EDRBlockViewModel PreviousTubePattern { get; private set; }

        public EDRBlockViewModel RecentTubesInBafWindow { get; private set; }
        public EDRBlockViewModel PreviousTubesInBafWindow { get; private set; }

        public EDRBlockViewModel RecentBafType { get; private set; }
        public EDRBlockViewModel PreviousBafType { get; private set; }

        public EDRBlockViewModel RecentBafOrie { get; private set; }
        public EDRBlockViewModel PreviousBafOrie { get; private set; }

        public EDRBlockViewModel RecentExchMaterial { get; private set; }
        public EDRBlockViewModel PreviousExchMaterial { get; private set; }

        public EDRComboBoxViewModel TubesInBafWindow { get; private set; }
        public EDRComboBoxViewModel BafType { get; private set; }
        public EDRComboBoxViewModel BafOrie { get; private set; }

        public EDRMaterialViewModel ExchMaterial { get; private set; }

        public EDRBlockViewModel RecentDesignFixSizes { get; private set; }
        public EDRBlockViewModel PreviousDesignFixSizes { get; private set; }

        public EDRBlockViewModel RecentBafNum { get; private set; }
        public EDRBlockViewModel PreviousBafNum { get; private set; }

        public EDRBlockViewModel RecentTubeNum { get; private set; }
        public EDRBlockViewModel PreviousTubeNum { get; private set; }

        public EDRBlockViewModel RecentTubePassNum { get; private set; }
        public EDRBlockViewModel PreviousTubePassNum { get; private set; }

        public EDRBlockViewModel RecentShlSerNum { get; private set; }
        public EDRBlockViewModel PreviousShlSerNum { get; private set; }

        public EDRBlockViewModel RecentShlParNum { get; private set; }
        public EDRBlockViewModel PreviousShlParNum { get; private set; }

        public EDRBlockViewModel RecentExcessSurfDirty { get; private set; }
        public EDRBlockViewModel PreviousExcessSurfDirty { get; private set; }

        public EDRBlockViewModel RecentDPratioSS { get; private set; }
        public EDRBlockViewModel PreviousDPratioSS { get; private set; }

        public EDRBlockViewModel RecentDPratioTS { get; private set; }
        public EDRBlockViewModel PreviousDPratioTS { get; private set; }

        public EDRBlockViewModel RecentCostAllExchangers { get; private set; }
        public EDRBlockViewModel PreviousCostAllExchangers { get; private set; }

        public EDRComboBoxViewModel DesignFixSizes { get; private set; }

        public EDREditViewModel TubePassNum { get; private set; }

        public EDREditViewModel ShlSerNum { get; private set; }

        public EDREditViewModel ShlParNum { get; private set; }

        /// <summary>
        /// SHlID is the editor, SHlIDR and SHlIDP its recent and previous result blocks; SHlOD
        /// below follows the same triple.
        /// </summary>
        public EDREditViewModel SHlID { get; private set; }
        public EDRBlockViewModel SHlIDR { get; private set; }
        public EDRBlockViewModel SHlIDP { get; private set; }

        public EDREditViewModel SHlOD { get; private set; }
        public EDRBlockViewModel SHlODR { get; private set; }
        public EDRBlockViewModel SHlODP { get; private set; }

        public EDRUOMViewModel UOMShellIDOD { get; private set; }

        public EDREditViewModel TubeNum { get; private set; }

        public EDREditViewModel TubeLng { get; private set; }
        public EDRBlockViewModel TubeLngR { get; private set; }
        public EDRBlockViewModel TubeLngP { get; private set; }
        public EDRUOMViewModel UOMTubeLng { get; private set; }

        public EDREditViewModel BafNum { get; private set; }

        public EDREditViewModel BafSpcCC { get; private set; }
        public EDRBlockViewModel BafSpcCCR { get; private set; }
        public EDRBlockViewModel BafSpcCCP { get; private set; }
        public EDRUOMViewModel UOMBafSpcCC { get; private set; }

        public EDREditViewModel ExcessSurfDirty { get; private set; }

        public EDREditViewModel DPratioSS { get; private set; }

        public EDREditViewModel DPratioTS { get; private set; }

        public EDRUOMViewModel UOMCostAllExchangers { get; private set; }

        #endregion Data bindable properties

        /// <summary>
        /// Sets App and the static captions. The base runs first; a null pApp then returns early,
        /// leaving App and the captions as they were. These captions are fixed English strings,
        /// unlike the indexer's "Caption." keys, which ask the ATV service for text in the current
        /// language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            base.LoadLanguage(pApp);
            if (pApp == null)
                return;
            // InitViewModel relies on this assignment for every base.App read that follows its
            // call to LoadLanguage.
            this.App = pApp;
            _CaptionConfig = "Configuration";
            _CaptionSize = "Size";
            _CaptionOverall = "Overall Results";
            _CaptionRecent = "Most recent run";
            _CaptionPrevious = "Previous run";
            _CaptionSP = "Setting Plan";
            _CaptionTL = "Tube Layout";
            _CaptionTEMA = "TEMA Type";
            _CaptionODP = "Tube OD / Pitch";
            _CaptionIOOD = "Shell ID / OD";
            _CaptionSSTS = "Dp-ratio Shellside / Tubeside";
            _CaptionNTP = "Number of tubes / Tube passes";
            _CaptionExcessSurfDirty = "Excess surface (%)";
            _CaptionCostAllExchangers = "Total cost (all shells)";
        }

        /// <summary>
        /// Maps the name after "Text." to a caption field. Matching is exact and case-sensitive, so
        /// "TEMA" gives "TEMA Type" while "tema" falls to the default.
        /// </summary>
        private string GetText(string flagText)
        {
            switch (flagText)
            {
                case "Config":
                    return _CaptionConfig;
                case "Size":
                    return _CaptionSize;
                case "Overall":
                    return _CaptionOverall;
                case "Recent":
                    return _CaptionRecent;
                case "Previous":
                    return _CaptionPrevious;
                case "SettingPlan":
                    return _CaptionSP;
                case "TubeLayout":
                    return _CaptionTL;
                case "TEMA":
                    return _CaptionTEMA;
                case "TubeODPitch":
                    return _CaptionODP;
                case "ShellIDOD":
                    return _CaptionIOOD;
                case "DPratioSSTS":
                    return _CaptionSSTS;
                case "NumTubePass":
                    return _CaptionNTP;
                case "ExcessSurfDirty":
                    return _CaptionExcessSurfDirty;
                case "CostAllExchangers":
                    return _CaptionCostAllExchangers;

                // Unknown names return a marker instead of throwing, so the indexer shows "<NOT
                // SET>" for them rather than "<EMPTY>".
                default:
                    return "<NOT SET>";
            }
        }

        /// <summary>
        /// Like every handler below except the layout option one, this ignores sender and arguments
        /// and only calls TascHelper.EnableLayout with the current App.
        /// </summary>
        void _TubePitch_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        /// <summary>
        /// Attached in InitViewModel to TubePassNum.ValueIsEmpty; clearing the field leads to the
        /// same call as changing it.
        /// </summary>
        void _TubePassNum_ValueIsEmpty(object sender, EDREditViewModel.ValueIsEmptyEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        /// <summary>
        /// Attached to TubePassNum.ValueChanged and removed again in UnRegisterEvents.
        /// </summary>
        void _TubePassNum_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        void _TubeOD_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        /// <summary>
        /// Attached to TubeNum.ValueIsEmpty and removed in UnRegisterEvents.
        /// </summary>
        void _TubeNum_ValueIsEmpty(object sender, EDREditViewModel.ValueIsEmptyEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        /// <summary>
        /// Attached to TubeNum.ValueChanged and removed in UnRegisterEvents.
        /// </summary>
        void _TubeNum_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        /// <summary>
        /// Attached to SHlID.ValueIsEmpty and removed in UnRegisterEvents.
        /// </summary>
        void _SHlID_ValueIsEmpty(object sender, EDREditViewModel.ValueIsEmptyEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        /// <summary>
        /// Attached to SHlID.ValueChanged and removed in UnRegisterEvents.
        /// </summary>
        void _SHlID_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        void _BafCutPerCS_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        void _TubesInBafWindow_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        void _TubePattern_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }


        /// <summary>
        /// Acts only when the layout combo exists, has a selection, and the chosen item's key is 1;
        /// any other key does nothing. It first clears the TubeNum scalar by setting its szValue to
        /// an empty string, which happens even without an engine. With an engine, it sets the tube
        /// layout's RootGroup to the DBS2Exchanger property of the TubeLayout object, calls
        /// ForceCopyFromCommonBlock, then CheckData(false).
        /// </summary>
        void _TubeLayoutOption_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            if (this.TubeLayoutOption != null && this.TubeLayoutOption.Selection != null && e.SelectionItemKey == 1)
            {
                base.App.Scalars[CS_TubeNum].szValue = "";
                // Without an engine only the scalar is cleared; the tube layout and the data check
                // are left untouched.
                if (base.App.Engine != null)
                {
                    // The cast to IATVObject throws InvalidCastException if the object's Value has
                    // another type; nothing here catches it, unlike the creation steps in
                    // InitViewModel.
                    base.App.Engine.TubeLayout.RootGroup = ((ATVINTERFACESLib.IATVObject)base.App.Objects[CS_TubeLayout].Value).GetProperty(CS_DBS2Exchanger);
                    base.App.Engine.TubeLayout.ForceCopyFromCommonBlock();
                    // CheckData runs last, after the layout has received its root group and copied
                    // from the common block.
                    base.App.CheckData(false);
                }
            }
        }


        /// <summary>
        /// Like the other selection handlers, ignores its arguments and calls
        /// TascHelper.EnableLayout.
        /// </summary>
        void _ShlType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        void _HdReType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        void _BafType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

        void _BafOrie_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            TascHelper.EnableLayout(base.App);
        }

    }//ConsoleGeometryViewModel
}//namespace
