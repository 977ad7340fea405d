/*
 * Backs the tube inserts tab. It builds combo and edit child view models, each bound by name to an
 * application scalar, and switches a group box and an info command on or off. Those switches
 * depend on the selected insert type, the TascHelper.HiTranAvailable flag and the application's
 * result status. It also enables or disables the HitranPart scalar from the HitranCalc selection.
 * The info command packs twenty input and result values into an object array and hands it to
 * engine function 1. InitViewModel must run first with a non-null application, because it sets
 * mApp and later methods use mApp.
 */
using System;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Commands;
using System.Windows;
using System.Windows.Threading;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Modules.TascViews;

namespace BelneLia.EDR.Modules.TascViews
{
    public class InsertsViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
    { 
          #region Consts
        /// <summary>
        /// Keys used to look up entries in mApp.Scalars and mApp.ResultScalars, or labels through
        /// the service's GetLabel.
        /// </summary>
        private readonly string CS_TubeInserts = "TubeInserts";
        private readonly string CS_HitranWireLoopInserts = "HitranWireLoopInserts";
        /// <summary>
        /// LoadLanguage assigns this literal directly as the button caption; it is not used as a
        /// label key.
        /// </summary>
        private readonly string CS_hiTRAN_Info = "hiTRAN Info";
        private readonly string CS_HitranPartPrev = "HitranPartPrev";
        private readonly string CS_HitranCalc = "HitranCalc";
        private readonly string CS_HitranPart = "HitranPart";
        /// <summary>
        /// Differs from CS_HitranCalc only in letter case. ExecuteHiTRANInfo reads this key, while
        /// CheckHitran reads CS_HitranCalc.
        /// </summary>
        private readonly string CS_HiTranCalc = "HiTranCalc";
        private readonly string CS_PresDropAlloTS = "PresDropAlloTS";
        private readonly string CS_TubePassNum = "TubePassNum";
        private readonly string CS_FlRaTotalTS = "FlRaTotalTS";
        private readonly string CS_TubeNum = "TubeNum";
        private readonly string CS_TubeID = "TubeID";
        private readonly string CS_TubeLng = "TubeLng";
        private readonly string CS_MassQualVapInTS = "MassQualVapInTS";
        private readonly string CS_VisInVapTS = "VisInVapTS";
        private readonly string CS_DenInVapTS = "DenInVapTS";
        private readonly string CS_ThermCondInVapTS = "ThermCondInVapTS";
        private readonly string CS_SpecHeatInVapTS = "SpecHeatInVapTS";
        private readonly string CS_VisInLiqTS = "VisInLiqTS";
        private readonly string CS_DenInLiqTS = "DenInLiqTS";
        private readonly string CS_ThermCondInLiqTS = "ThermCondInLiqTS";
        private readonly string CS_SpecHeatInLiqTS = "SpecHeatInLiqTS";
        private readonly string CS_MassQualVapOutTS = "MassQualVapOutTS";
        private readonly string CS_VisOutVapTS = "VisOutVapTS";
        private readonly string CS_DenOutVapTS = "DenOutVapTS";
        private readonly string CS_ThermCondOutVapTS = "ThermCondOutVapTS";
        private readonly string CS_SpecHeatOutVapTS = "SpecHeatOutVapTS";
        private readonly string CS_VisOutLiqTS = "VisOutLiqTS";
        private readonly string CS_DenOutLiqTS = "DenOutLiqTS";
        private readonly string CS_ThermCondOutLiqTS = "ThermCondOutLiqTS";
        private readonly string CS_SpecHeatOutLiqTS = "SpecHeatOutLiqTS";
        private readonly string CS_HiTranPartPrev = "HiTranPartPrev";
        private readonly string CS_PresDropFricTS = "PresDropFricTS";
        private readonly string CS_FilmCoefLocalTS = "FilmCoefLocalTS";
        private readonly string CS_ShlSerNum = "ShlSerNum";
        private readonly string CS_ShlParNum = "ShlParNum";
        #endregion

        /// <summary>
        /// Set only in InitViewModel. Initialize and TubeInsertCheck return while it is null, but
        /// CheckHitran, ExecuteHiTRANInfo and the selection handlers dereference it without a
        /// check.
        /// </summary>
        IATVApp mApp;        
        bool _Frame7Enabled;
        bool _CommandHiTRANEnabled;
        string _TubeInserts;
        string _Frame7;
        string _CommandHiTRAN;
        /// <summary>
        /// Starts true and is not changed anywhere in this class. The other enable flags start
        /// false until TubeInsertCheck sets them.
        /// </summary>
        bool _TubeInsertsEnabled = true;

		/// <param name="unityContainer">
		/// The Unity container to use for resolving any dependencies required by this class. This param must not be null.
		/// </param>
        public InsertsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Saving the default caption
            TabCaptionDefault = "Inserts";
        }
		
        /// <summary>
        /// Returns the path of the navigator database
        /// </summary>

        public string MetaDBPath { get; private set; }

        /// <summary>
        /// ComboBoxViewModelView for Hitran Calculation
        /// </summary>
        public EDRComboBoxViewModel HitranCalc { get; private set; }

        /// <summary>
        /// EDREdietViewModel for Hitran Theoretical Partition
        /// </summary>
        public EDREditViewModel HitranPartPrev { get; private set; }

        /// <summary>
        /// EDREdietViewModel for HitranPart
        /// </summary>
        public EDREditViewModel HitranPart { get; private set; }

        /// <summary>
        /// ComboBoxViewModelView for tube insert types
        /// </summary>
        public EDRComboBoxViewModel TubeInsertType { get; private set; }

        /// <summary>
        /// EDRPQEditViewModel for twisted tape thickness
        /// </summary>
        public EDRPQEditViewModel TwstTapeThk { get; private set; }

        /// <summary>
        /// EDRPQEditViewModel for Twist Tape 360deg Pitch
        /// </summary>
        public EDRPQEditViewModel TwstTape360DegPitch { get; private set; }

        /// <summary>
        /// Property to enable/disable the combobox
        /// </summary>
        public bool TubeInsertsEnabled
        {
            get { return _TubeInsertsEnabled; }
            set
            {
                _TubeInsertsEnabled = value;
                // The string passed to Notify must match the property name exactly, or bindings to
                // this property will not refresh.
                Notify("TubeInsertsEnabled");
            }
        }

        /// <summary>
        /// Property for enabling/disabling Frame7 GroupBox.
        /// </summary>
        public bool Frame7Enabled
        {
            get
            {
                return _Frame7Enabled;
            }
            set
            {
                // Set only by TubeInsertCheck. It becomes true only for insert type 7 when HiTran
                // is available.
                _Frame7Enabled = value;
                Notify("Frame7Enabled");
            }
        }

        /// <summary>
        /// Property for enabling/disabling hiTRAN Info Button
        /// </summary>
        public bool CommandHiTRANEnabled
        {
            get
            {
                return _CommandHiTRANEnabled;
            }
            set
            {
                // CanHiTRANInfo returns this value, so it also decides whether HiTRANInfoCommand
                // can execute.
                _CommandHiTRANEnabled = value;
                Notify("CommandHiTRANEnabled");
            }
        }

        /// <summary>
        /// Property for TubeInserts
        /// </summary>
        public string TubeInserts
        {
            get { return _TubeInserts; }
            set
            {
                // Holds the localized caption that LoadLanguage fetches with the CS_TubeInserts
                // key.
                _TubeInserts = value; Notify("TubeInserts");
            }
        }

        /// <summary>
        /// Property for Frame 7
        /// </summary>
        public string Frame7
        {
            get { return _Frame7; }
            set
            {
                // Holds the localized caption that LoadLanguage fetches with the
                // CS_HitranWireLoopInserts key.
                _Frame7 = value; Notify("Frame7");
            }
        }

        /// <summary>
        /// Property for CommandHiTRAN
        /// </summary>
        public string CommandHiTRAN
        {
            get { return _CommandHiTRAN; }
            set
            {
                _CommandHiTRAN = value; Notify("CommandHiTRAN");
            }
        }

        /// <summary>
        /// Method to do initialization
        /// </summary>
        private void Initialize()
        {
            // Runs from InitViewModel before any child view model exists, so it reads the
            // TubeInsertType scalar straight from mApp rather than from the combo box.
            if (mApp == null)
                return;
            int SelectedItem;

            // An empty value means there is no stored selection, and the insert check is skipped.
            // Otherwise the text must parse as an integer; for example "7" calls
            // TubeInsertCheck(7), and a non-numeric value makes Int32.Parse throw uncaught.
            if (mApp.Scalars["TubeInsertType"].szValue != "")
            {
                SelectedItem = Int32.Parse(mApp.Scalars["TubeInsertType"].szValue);
                TubeInsertCheck(SelectedItem);
            }
            // TubeInsertCheck above has already read TascHelper.HiTranAvailable before this call.
            // CheckHitran reads the flag after it.
            TascHelper.SetHiTranAvailable();
            CheckHitran();
        }
        /// <summary>
        ///  Initialize the  view which takes application instance as input.
        /// </summary>
        /// <param name="pApp">Instance of IATVApp</param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{

            // With a null application nothing is built, every child view model stays null and mApp
            // stays null.
            if (pApp == null)
                return;
            App = pApp;
            string type = "Tasc";
            // GetPath's result is used as a prefix with no separator added. For example, "C:\App\"
            // gives "C:\App\DAT\MDB\Navigator_Tasc.mdb".
            MetaDBPath = ((IATVService)(pApp.ATVService)).GetPath() + @"DAT\MDB\Navigator_" + type + @".mdb";
            // mApp must be assigned before Initialize, because Initialize returns immediately
            // while mApp is null.
            mApp = pApp;
            Initialize();
			
			// Load languages
			LoadLanguage(pApp);
            // Each child view model is created in its own try with an empty catch. A failure
            // leaves only that property null and the later ones are still built. In every bag,
            // "Variable" names the scalar the control binds to and "TabViewModel" passes this tab.
            try
            {
                EDRPropertyBag HitranCalcPropBag = new EDRPropertyBag();
                HitranCalcPropBag.WriteProperty("TabViewModel", this);
                HitranCalcPropBag.WriteProperty("Variable", "HitranCalc");
                HitranCalcPropBag.WriteProperty("ElementInArray", 0);
                HitranCalcPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                HitranCalcPropBag.WriteProperty("ImageHeight", 0);
                HitranCalcPropBag.WriteProperty("ImageWidth", 0);
                HitranCalc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, HitranCalcPropBag);
                //selectionitemchanged event
                HitranCalc.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_HitranCalc_SelectionItemChanged);
            }
            catch
            { }

            try
            {
                EDRPropertyBag HitranPartPrevPropBag = new EDRPropertyBag();
                HitranPartPrevPropBag.WriteProperty("TabViewModel", this);
                // Bound to "HiTranPartPrev", the same spelling as CS_HiTranPartPrev that
                // ExecuteHiTRANInfo reads as array index 17.
                HitranPartPrevPropBag.WriteProperty("Variable", "HiTranPartPrev");
                HitranPartPrevPropBag.WriteProperty("ElementInArray", 0);
                HitranPartPrevPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                HitranPartPrev = EDREditViewModel.GetEDREditViewModel(pApp, HitranPartPrevPropBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag HitranPartPropBag = new EDRPropertyBag();
                HitranPartPropBag.WriteProperty("TabViewModel", this);
                HitranPartPropBag.WriteProperty("Variable", "HiTranPart");
                HitranPartPropBag.WriteProperty("ElementInArray", 0);
                HitranPartPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                HitranPart = EDREditViewModel.GetEDREditViewModel(pApp, HitranPartPropBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag TubeInsertsPropBag = new EDRPropertyBag();
                TubeInsertsPropBag.WriteProperty("TabViewModel", this);
                TubeInsertsPropBag.WriteProperty("Variable", "TubeInsertType");
                TubeInsertsPropBag.WriteProperty("ElementInArray", 0);
                TubeInsertsPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                TubeInsertsPropBag.WriteProperty("ImageHeight", 0);
                TubeInsertsPropBag.WriteProperty("ImageWidth", 0);
                TubeInsertType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, TubeInsertsPropBag);
                //selectionitemchanged event
                TubeInsertType.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_TubeInsertType_SelectionItemChanged);
            }
            catch
            { }

            try
            {
                EDRPropertyBag HitranInfoPropBag = new EDRPropertyBag();
                HitranInfoPropBag.WriteProperty("TabViewModel", this);
                // Although the bag is named after hiTRAN info, it binds the TwstTapeThk scalar.
                // The next block reuses the name for TwstTape360DegPitch in a separate scope.
                HitranInfoPropBag.WriteProperty("Variable", "TwstTapeThk");
                HitranInfoPropBag.WriteProperty("ElementInArray", 0);
                HitranInfoPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                HitranInfoPropBag.WriteProperty("Alignment", 0);
                TwstTapeThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, HitranInfoPropBag);
            }
            catch
            { }

            try
            {
                EDRPropertyBag HitranInfoPropBag = new EDRPropertyBag();
                HitranInfoPropBag.WriteProperty("TabViewModel", this);
                HitranInfoPropBag.WriteProperty("Variable", "TwstTape360DegPitch");
                HitranInfoPropBag.WriteProperty("ElementInArray", 0);
                HitranInfoPropBag.WriteProperty("CaptionVisibility", CBCaptionStyle.NoCaption);
                HitranInfoPropBag.WriteProperty("Alignment", 0);
                TwstTape360DegPitch = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, HitranInfoPropBag);
            }
            catch
            { }
        }

        /// <summary>
        /// Load Language
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // The base implementation runs before the null check, so it is called even when pApp
            // is null.
            base.LoadLanguage(pApp);
            if (pApp == null)
                return;

            // Labels are looked up by application name, label key and current language. Frame7
            // gets its text from the CS_HitranWireLoopInserts key.
            TubeInserts = ((IATVService)(pApp.ATVService)).GetLabel(pApp.Name, CS_TubeInserts, pApp.Language);
            Frame7 = ((IATVService)(pApp.ATVService)).GetLabel(pApp.Name, CS_HitranWireLoopInserts, pApp.Language);
            CommandHiTRAN = CS_hiTRAN_Info;
        }

        /// <summary>
        /// Selection Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _TubeInsertType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // SelectionItemKey is taken as the numeric insert type that TubeInsertCheck compares
            // against 7.
            TubeInsertCheck(e.SelectionItemKey);
            CheckHitran();
           
        }

      
        void _HitranCalc_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            CheckHitran();
        }

        /// <summary>
        /// Logic to display properties based on condition of tube insert type selection.
        /// </summary>
        /// <param name="SelectedItem">Selected Item in the ComboBox.</param>
        private void TubeInsertCheck(int SelectedItem)
        {
            // Decision table: type 7 with HiTran available enables Frame7, and enables the command
            // only when ResultStatus is nonzero. For example, type 7, available, ResultStatus 0
            // gives Frame7 true and the command false. Type 7 unavailable, or any other type such
            // as 3, sets both to false.
            if (mApp == null)
                return;

            if (SelectedItem == 7)
            {
                if (!TascHelper.HiTranAvailable)
                {
                    Frame7Enabled = false;
                    CommandHiTRANEnabled = false;
                }
                else
                {
                    Frame7Enabled = true;
                    if (mApp.ResultStatus == 0)
                    {
                        CommandHiTRANEnabled = false;
                    }
                    else
                    {
                        CommandHiTRANEnabled = true;
                    }
                }
            }
            else
            {
                Frame7Enabled = false;
                CommandHiTRANEnabled = false;
            }
        }

        /// <summary>
        /// Logic to enable hitran partition based on condition of Hitran calculation selection.
        /// </summary>        
        private void CheckHitran()
        {
            // "1" or "2", or HiTran being unavailable, disables the HitranPart scalar. Any other
            // value, such as "0" or "", enables it when HiTran is available. The flag is set on
            // the scalar itself, not on the HitranPart edit view model.
            string strSelectedItem = mApp.Scalars[CS_HitranCalc].szValue;
            if (strSelectedItem == "1" || strSelectedItem == "2" || !TascHelper.HiTranAvailable)
            {
                mApp.Scalars[CS_HitranPart].Enabled = false;
            }
            else
            {
                mApp.Scalars[CS_HitranPart].Enabled = true;
            }
        }

        ICommand m_HiTRANInfoCommand;
        public ICommand HiTRANInfoCommand
        {
            get {
                // Created once on first access and then reused. Execution is gated by
                // CanHiTRANInfo, which mirrors CommandHiTRANEnabled.
                if (m_HiTRANInfoCommand == null)
                {
                    m_HiTRANInfoCommand = new RelayCommand(param => this.ExecuteHiTRANInfo(),
                                                                param => this.CanHiTRANInfo());
                
                }
                return m_HiTRANInfoCommand;
            }
        }

        private bool CanHiTRANInfo()
        {
            return CommandHiTRANEnabled;
        }

        private void ExecuteHiTRANInfo()
        {
            // The array has 21 slots, but only indices 0 to 19 are filled, so index 20 stays null.
            // The engine receives the values in this fixed slot order.
            object[] InputData = new object[21];
            object[] OutputData;
            // Index 0 comes from the input scalars. Indices 1 to 6 come from the calculation
            // results.
            InputData[0] = mApp.Scalars[CS_HiTranCalc].ValuePureSI;
            InputData[1] = mApp.ResultScalars[CS_PresDropAlloTS].ValuePureSI;
            InputData[2] = mApp.ResultScalars[CS_TubePassNum].ValuePureSI;
            InputData[3] = mApp.ResultScalars[CS_FlRaTotalTS].ValuePureSI;
            InputData[4] = mApp.ResultScalars[CS_TubeNum].ValuePureSI;
            InputData[5] = mApp.ResultScalars[CS_TubeID].ValuePureSI;
            InputData[6] = mApp.ResultScalars[CS_TubeLng].ValuePureSI;

            // Inlet vapour mass quality above 0.99 selects vapour properties, otherwise liquid.
            // For example, 0.995 picks vapour and exactly 0.99 picks liquid. The value's text must
            // parse as a double, or Double.Parse throws. Viscosity fills both slot 7 and slot 8.
            if (Double.Parse((mApp.ResultScalars[CS_MassQualVapInTS].ValuePureSI).ToString()) > 0.99)
            {
                InputData[7] = mApp.ResultScalars[CS_VisInVapTS].ValuePureSI;
                InputData[8] = mApp.ResultScalars[CS_VisInVapTS].ValuePureSI;
                InputData[9] = mApp.ResultScalars[CS_DenInVapTS].ValuePureSI;
                InputData[10] = mApp.ResultScalars[CS_ThermCondInVapTS].ValuePureSI;
                InputData[11] = mApp.ResultScalars[CS_SpecHeatInVapTS].ValuePureSI;
            }
            else
            {
                InputData[7] = mApp.ResultScalars[CS_VisInLiqTS].ValuePureSI;
                InputData[8] = mApp.ResultScalars[CS_VisInLiqTS].ValuePureSI;
                InputData[9] = mApp.ResultScalars[CS_DenInLiqTS].ValuePureSI;
                InputData[10] = mApp.ResultScalars[CS_ThermCondInLiqTS].ValuePureSI;
                InputData[11] = mApp.ResultScalars[CS_SpecHeatInLiqTS].ValuePureSI;
            }

            // Same rule for the outlet, filling slots 12 to 16. Viscosity again occupies two
            // slots.
            if (Double.Parse((mApp.ResultScalars[CS_MassQualVapOutTS].ValuePureSI).ToString()) > 0.99)
            {
                InputData[12] = mApp.ResultScalars[CS_VisOutVapTS].ValuePureSI;
                InputData[13] = mApp.ResultScalars[CS_VisOutVapTS].ValuePureSI;
                InputData[14] = mApp.ResultScalars[CS_DenOutVapTS].ValuePureSI;
                InputData[15] = mApp.ResultScalars[CS_ThermCondOutVapTS].ValuePureSI;
                InputData[16] = mApp.ResultScalars[CS_SpecHeatOutVapTS].ValuePureSI;
            }
            else
            {
                InputData[12] = mApp.ResultScalars[CS_VisOutLiqTS].ValuePureSI;
                InputData[13] = mApp.ResultScalars[CS_VisOutLiqTS].ValuePureSI;
                InputData[14] = mApp.ResultScalars[CS_DenOutLiqTS].ValuePureSI;
                InputData[15] = mApp.ResultScalars[CS_ThermCondOutLiqTS].ValuePureSI;
                InputData[16] = mApp.ResultScalars[CS_SpecHeatOutLiqTS].ValuePureSI;
            }

            // Slot 17 takes the text form, szValuePureSI, of the input scalar rather than
            // ValuePureSI.
            InputData[17] = mApp.Scalars[CS_HiTranPartPrev].szValuePureSI;
            InputData[18] = mApp.ResultScalars[CS_PresDropFricTS].ValuePureSI;
            InputData[19] = mApp.ResultScalars[CS_FilmCoefLocalTS].ValuePureSI;
            object ShlSerNum = mApp.ResultScalars[CS_ShlSerNum].ValuePureSI;
            object ShlParNum = mApp.ResultScalars[CS_ShlParNum].ValuePureSI;
            // Tube length in slot 6 is scaled by the number of shells in series. For example, 6 ×
            // 2 gives 12. Slot 6 becomes a double, while untouched slots keep the object types the
            // scalars returned.
            InputData[6] = Double.Parse(InputData[6].ToString()) * Double.Parse(ShlSerNum.ToString());
            // Total flow in slot 3 is divided by the parallel shell count only when that count
            // exceeds 1. For example, 10 / 2 gives 5. A count of 1 or less, including 0, leaves
            // the flow unchanged and avoids a division by zero.
            if (Double.Parse(ShlParNum.ToString()) > 1)
            {
                InputData[3] = Double.Parse(InputData[3].ToString()) / Double.Parse(ShlParNum.ToString());
            }
            // OutputData refers to the same array as InputData; it is not a copy.
            OutputData = InputData;
            mApp.Engine.EngineFunction(1, (object)OutputData);
        }
    }

	
}
