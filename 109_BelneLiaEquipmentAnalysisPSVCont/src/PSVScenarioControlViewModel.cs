/*
 * Presents one pressure-relief scenario of a PSV model to a WPF view. Initialize binds the view
 * model to the scenario model taken from the case and subscribes to the model's change events and
 * the shared rename event. Most properties then read or write that model directly. Changes flow
 * both ways: setters write the model and raise notifications, and model events become
 * notifications, with the sender's hash code used to skip echoes of this instance's own changes.
 * Scenario node keys are built from the stored valve key and the host type, and Initialize must
 * run before any property that reads the model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Inherits mPSVModel, mModelKey, uContainer and the notification helpers from MainViewModel;
    /// every model-backed property assumes Initialize has set mPSVModel.
    /// </summary>
    public class PSVScenarioControlViewModel : MainViewModel
    {
        /// <summary>
        /// Key of the valve node in the case data. ScenarioNodeKey and rename events are built from
        /// it, and NotifyValveCxsPathChanged replaces it.
        /// </summary>
        private string _PSVnodeKey;
        /// <summary>
        /// Host type string from IPSVMessager. It is compared case-sensitively with HYSYS and
        /// LANROVEX to choose the key layout and the override behaviour.
        /// </summary>
        private string _host;

        /// <summary>
        /// Raised when another source reports an OrificeCalcModel change, so listeners can refresh
        /// their sizing methods; it carries no arguments.
        /// </summary>
        public event UpdateSizingMethodForDuplicatedFromsEventHandler UpdateSizingMethodForDuplicatedFroms;
        public delegate void UpdateSizingMethodForDuplicatedFromsEventHandler();

        private System.Windows.Input.ICommand _overrideStreamCommand;

        private System.Collections.Generic.List<string> _valveTypes;
        /// <summary>
        /// Index of the model's valve type within _valveTypes, or -1 when the name is not in the
        /// list; set by FillInEditBoxValue.
        /// </summary>
        private int _valveType;
        private System.Collections.Generic.List<string> _materials;
        /// <summary>
        /// Index of the model's material within _materials, or -1 when the name is not in the list.
        /// </summary>
        private int _material;
        /// <summary>
        /// Owned by this instance and bound by the view. CleanEvent and the override command empty
        /// it, so the next UpdateReliefComposition rebuilds the rows.
        /// </summary>
        private ObservableCollection<object> _ReliefComposition = new ObservableCollection<object>();


        /// <summary>
        /// Detaches every handler that Initialize attaches. In C#, removing a handler that is not
        /// attached does nothing, so Initialize can call this first and keep at most one
        /// subscription when it runs again on the same model. It dereferences mPSVModel, so a model
        /// must already be set.
        /// </summary>
        public void CleanEvent()
        {
            mPSVModel.ValveSetPressChanged -= OnValveSetPressureChanged;
            mPSVModel.NotifyVFTypeFlow_RelChanged -= OnVFTypeFlow_RelChanged;
            mPSVModel.ScenarioModelPropertyChanged -= OnScenarioModelPropertyChanged;
            mPSVModel.LineSizingMethodChanging -= OnLineSizingMethodChanging;
            mPSVModel.ScenarioDataChanged -= OnScenarioDataChanged;
            mPSVModel.BaseModelChanged -= OnBaseModelChanged;
            mPSVModel.FireVesselCountChanged -= OnFireVesselCountChanged;

            // Unsubscribes from the RenameEvent of this instance's own container, which is the
            // aggregator Initialize subscribes to.
            this.uContainer.Resolve<IEventAggregator>().GetEvent<RenameEvent>().Unsubscribe(this.OnScenarioNamedChanged);

            // Reset
            ReliefComposition.Clear();
        }
        public PSVScenarioControlViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // The command is created once here, and repeated Initialize calls do not replace it.
            OverrideStreamCommand = new Command(OverrideStreamCommandExecute);
        }

        public void Initialize(string PSVnodeKey, IPsvCase PSVCase, PsvKey RowNum = null)
        {
            // Base initialization runs first, with the same row key.
            base.Initialize(RowNum);

            _PSVnodeKey = PSVnodeKey;
            // When the case returns no model for this row, nothing is subscribed and Host stays
            // unset.
            object argCPsvKey = PSVCase.GetPSVScenarioModel(RowNum);
            if (argCPsvKey != null)
            {
                mPSVModel = (PSVScenarioModel)argCPsvKey;

                // mPSVModel must be assigned before these two calls because they read it.
                InitializeFireVesselList();
                FillInEditBoxValue();

                // Removing handlers before adding them keeps one handler per event when Initialize
                // is repeated for the same model.
                CleanEvent();

                mPSVModel.ValveSetPressChanged += OnValveSetPressureChanged;
                mPSVModel.NotifyVFTypeFlow_RelChanged += OnVFTypeFlow_RelChanged;
                mPSVModel.ScenarioModelPropertyChanged += OnScenarioModelPropertyChanged;
                mPSVModel.LineSizingMethodChanging += OnLineSizingMethodChanging;
                mPSVModel.ScenarioDataChanged += OnScenarioDataChanged;
                mPSVModel.BaseModelChanged += OnBaseModelChanged;
                mPSVModel.FireVesselCountChanged += OnFireVesselCountChanged;

                // Rename notices from other views arrive here; OnScenarioNamedChanged filters out
                // the ones this instance published itself.
                this.uContainer.Resolve<IEventAggregator>().GetEvent<RenameEvent>().Subscribe(this.OnScenarioNamedChanged);
                this.Host = uContainer.Resolve<IPSVMessager>().PSVHostType;
            }
        }

        /// <summary>
        /// Reacts only to renames of type ScenarioName, compared as binary text. The hash code
        /// stamped by the ScenarioName setter stops an instance from reacting to its own rename,
        /// while other instances refresh their bound name.
        /// </summary>
        private void OnScenarioNamedChanged(RenameEventArgs args)
        {
            if (Operators.CompareString(args.ObjectType, "ScenarioName", false) == 0)
            {
                if (args.HashCode != this.GetHashCode())
                {
                    NotifyOnlyPropertyChanged("ScenarioName");
                }
            }
        }

        /// <summary>
        /// Turns model property events into view notifications. A null sender, or a sender with a
        /// different hash code, counts as an outside change. Events this instance raised with
        /// itself as sender are ignored, because its own setters have already notified.
        /// </summary>
        private void OnScenarioModelPropertyChanged(object sender, PropertyEventArgs e)
        {
            // It needs to distinguish where a property was raised by
            if (sender == null || sender.GetHashCode() != this.GetHashCode())
            {
                switch (e.PropertyName)
                {
                    // A sizing method change from elsewhere notifies event listeners and refreshes
                    // every Is...Sizing flag, since all of them derive from the sizing method.
                    case "OrificeCalcModel":
                        if (UpdateSizingMethodForDuplicatedFroms != null) UpdateSizingMethodForDuplicatedFroms();
                        NotifyOnlyPropertyChanged("IsSteamSizing");
                        NotifyOnlyPropertyChanged("IsSaturatedOmegaSizing");
                        NotifyOnlyPropertyChanged("IsSubcooledOmegaSizing");
                        NotifyOnlyPropertyChanged("IsDirectIntegrationSizing");
                        NotifyOnlyPropertyChanged("IsLiquidSizing");
                        break;

                    default:
                        // Any other name is forwarded unchanged, so a model property name must
                        // match a property of this class for its binding to refresh.
                        NotifyOnlyPropertyChanged(e.PropertyName);
                        break;
                }
            }
        }

        #region Public - Method
        public void NotifySizingCaseChanged()
        {
            NotifyOnlyPropertyChanged("IsSizingCase");
        }

        #endregion

        #region Public - Properties

        private string Host
        {
            set
            {
                _host = value;
            }
            get
            {
                return _host;
            }
        }
        /// <summary>
        /// True only when the device is a valve and its owner is a PSVValveModel; any other device
        /// type or owner, or a missing model, gives false.
        /// </summary>
        public bool IsRestrictedLift
        {
            get
            {
                if(mPSVModel != null && mPSVModel.PRDType == ReliefDeviceType.Valve)
                {
                    if (mPSVModel.Owner is PSVValveModel valve)
                        return valve.IsRestrictedLift;
                }

                    return false;
            }
        }
        public double LiftRestriction
        {
            get
            {
                return mPSVModel.LiftRestriction;
            }
        }

        private string PSVNodeKey
        {
            get
            {
                return _PSVnodeKey;
            }
        }

        public List<IterationResultRLCFireModel> FIREIterationList => mPSVModel.FIREIterationList;

        private string ScenarioNodeKey
        {
            get
            {
                // We cannot get Scenario key by mPSVModel.ScenarioKey because this property is not defined in PSVModel
                // ===========
                // For now we have 2 hosts. HYSYS and LANROVEX. Behaiviours of these two hosts should be disginguished
                if (string.Equals(Host, "HYSYS"))  // HYSYS Mode
                {
                    // HYSYS scenario keys hang under the valve's node key. The else branch below
                    // covers every other host, not only LanroVex.
                    return PSVNodeKey + "." + Simulator.PSVNavigationStrings.PSVAttachedScenario + "." + ScenarioName;
                }
                else // LanroVex Mode
                {
                    // Example: key A.B.PSValve.V1 with scenario S1 gives index 3 and the result
                    // A.B.PSVScenario.S1. A key without .PSValve., such as A.B, is kept whole and
                    // also gives A.B.PSVScenario.S1.
                    int index = PSVNodeKey.LastIndexOf(".PSValve.");
                    if (index == -1)
                        return PSVNodeKey + ".PSVScenario." + ScenarioName;

                    return PSVNodeKey.Substring(0, index) + ".PSVScenario." + ScenarioName;
                }
            }
        }

        public string ScenarioName
        {
            set
            {
                // Only a different name, compared case-sensitively, starts the rename path;
                // assigning the same name again raises nothing.
                if(string.Compare(value, mPSVModel.ScenarioName, false) != 0)
                {

                    RenameEventArgs args = new RenameEventArgs();
                    args.Path = PSVNodeKey;
                    // The old name is taken before the model is updated and the new name is read
                    // back from the model afterwards, so the event carries the value the model
                    // stores.
                    args.OldName = mPSVModel.ScenarioName;
                    mPSVModel.ScenarioName = value;
                    args.NewName = mPSVModel.ScenarioName;
                    args.ObjectType = "ScenarioName";
                    args.Key = mModelKey.AsPsvModelKey();
                    args.HashCode = this.GetHashCode();

                    // The event is published on the parent container's aggregator, and only when a
                    // parent exists; without a parent no rename is published.
                    if (uContainer.Parent != null)
                    {
                        uContainer.Parent.Resolve<IEventAggregator>().GetEvent<RenameEvent>().Publish(args);
                    }

                    // Passing this as sender makes OnScenarioModelPropertyChanged here skip the
                    // echo, while other listeners still refresh.
                    mPSVModel.RaiseScenarioModelPropertyChangedEvent(this, "ScenarioName");
                }

            }
            get
            {
                return mPSVModel.ScenarioName;
            }
        }
        public int FIRENumberOfFlashes
        {
            get
            {
                return mPSVModel.FIRENumberOfFlashes;
            }
            set
            {
                // Shows the wait cursor while the model setter runs and clears it afterwards.
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                mPSVModel.FIRENumberOfFlashes = value;
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Set once by the constructor through SetValue.
        /// </summary>
        public System.Windows.Input.ICommand OverrideStreamCommand
        {
            set { SetValue(ref _overrideStreamCommand, value, "OverrideStreamCommand"); }
            get { return _overrideStreamCommand; }
        }

        /// <summary>
        /// Switches the scenario's relief stream source. For LANROVEX it marks a new stream, asks
        /// the user for a reference stream and stores that stream's ID path. For any other host it
        /// marks an attached stream and reads the stored flag back. Both paths then refresh the
        /// data cache and the stream, flow, temperature and phase properties.
        /// </summary>
        private void OverrideStreamCommandExecute(object obj)
        {
            // It only apply for LanroVex
            string nodeIsNewStream = ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioOverrideStream;
            bool IsNewStream = false;
            if (String.Equals(Host, "LANROVEX"))
            {
                IsNewStream = true;
                // For LanroVex a reference stream is always a new stream. The flag is written
                // before the dialog, so it stays set even if the user cancels.
                CxsCaseHelper.MyDataProvider.BatchSet(nodeIsNewStream, "value", null, 1); // selecting a reference stream
                #region Create Full Path Stream for ComboBox Editor
                if (!String.IsNullOrEmpty(ScenarioNodeKey))
                {
                    // ScenarioNodeKey for a non-HYSYS host always contains .PSVScenario. Example:
                    // Top.appModelV8.Blocks.U1.Data.PSVScenario.S1 is cut to
                    // Top.appModelV8.Blocks.U1.Data and then rewritten to Plant.U1 for the dialog.
                    int pos = ScenarioNodeKey.IndexOf(".PSVScenario");
                    string fullPath = ScenarioNodeKey.Substring(0, pos);
                    fullPath = fullPath.Replace("Top.appModelV8", "Plant").Replace(".Blocks", "").Replace(".Data", "");

                    var msgr = this.uContainer.Resolve<IPSVMessager>();

                    if (msgr != null)
                    {
                        string vapourOverrideStreamPath = msgr.ShowSelectReferenceStreamDialog(fullPath);

                        // An empty path from the dialog ends the command here, so the cache
                        // refresh and all notifications below are skipped as well.
                        if (string.IsNullOrEmpty(vapourOverrideStreamPath))
                            return;

                        // The chosen stream's id attribute is read here and then combined with the
                        // block names from its path by GetFullPathWithID.
                        var refStreamID = CxsCaseHelper.MyDataProvider.BatchGet(vapourOverrideStreamPath, "id", null);
                        var outNode = ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioOverrideStreamID;
                        // Get Full path
                        string fullPathWithID = GetFullPathWithID(vapourOverrideStreamPath, outNode, Conversions.ToString(refStreamID));
                        CxsCaseHelper.MyDataProvider.BatchSet(outNode, "value", null, fullPathWithID);
                    }
                }
                #endregion
            }
            else // it means, attached stream
            {
                CxsCaseHelper.MyDataProvider.BatchSet(nodeIsNewStream, "value", null, false); // selecting an attached stream
                // The stored Is New Stream flag is read back; a value that cannot be converted to
                // a boolean counts as a new stream.
                IsNewStream = CxsConverter.ValueToBoolean(CxsCaseHelper.MyDataProvider.BatchGet(ScenarioNodeKey + ".Is New Stream", "value", null)).GetValueOrDefault(true);
            }
            // Stream is Attached
            CxsCaseHelper.MyDataProvider.UpdateDataCache();

            // The rows are cleared so the next UpdateReliefComposition rebuilds them for the new
            // stream instead of updating fractions by index.
            ReliefComposition.Clear();
            if (IsNewStream)
            {
                // Only a new stream asks the model to reload from the reference stream.
                mPSVModel.OnChangeReferenceStream();
            }

            NotifyPropertyChanged("HostStream");
            NotifyPropertyChanged("RelievingFlow");

            NotifyPropertyChanged("RelTemp");
            NotifyPropertyChanged("Phase");

            NotifyOnlyPropertyChanged("IsRelTempOptionVisible");
        }

        public void NotifyPhasePropertyChanged()
        {
            NotifyOnlyPropertyChanged("Phase");
        }

        public void NotifyFIREUseIdealGasAssumptionPropertyChanged()
        {
            NotifyOnlyPropertyChanged("FIREUseIdealGasAssumption");
        }

        /// <summary>
        /// Builds a dotted path from the block names found in the stream path and appends the
        /// stream ID. The offset of .PSVScenario. in the scenario path is used as the start offset
        /// within the stream path, so the scenario path must contain that text. Each .Blocks. found
        /// after that point must be followed by a .Data. that ends the block name.
        /// </summary>
        public static string GetFullPathWithID(string FullStreamPath, string FullScenarioPath, string StreamID)
        {
            int index = FullScenarioPath.IndexOf(".PSVScenario.");
            string temp1 = FullStreamPath.Substring(index); // get rid of everything before ".PSValve." (or ".PSVScenario.")
            index = temp1.IndexOf(".Blocks.");

            string tempPath = null;

            // Example: scenario path Top.PSVScenario.S1 gives offset 3. With stream path
            // Top.Blocks.U1.Data.Blocks.S7.Data.Value and ID 42, the loop collects U1, then S7,
            // and the result is U1.S7.42.
            while (index != -1)
            {
                // 8 is the length of .Blocks., so index moves to the first character of the block
                // name.
                index += 8;
                int index2 = temp1.IndexOf(".Data.", index);

                if (tempPath == null)
                {
                    tempPath = temp1.Substring(index, index2 - index);
                }
                else
                {
                    tempPath += "." + temp1.Substring(index, index2 - index);
                }

                // Cut out this part
                temp1 = temp1.Substring(index2);
                index = temp1.IndexOf(".Blocks.");
            }

            if (tempPath == null)
            {
                // When no .Blocks. segment is found, the result is just the stream ID.
                tempPath = StreamID;
            }
            else
            {
                tempPath += "." + StreamID;
            }

            return tempPath;
        }
        /// <summary>
        /// Reading this property also copies the chosen stream into mPSVModel.Fluid, so every
        /// binding refresh keeps the model's fluid in step with the chosen stream.
        /// </summary>
        public string HostStream
        {
            get
            {
                string value = mPSVModel.ChosenStream;
                mPSVModel.Fluid = value;

                return value;
            }
        }
        
        public BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVMessage.MessageLevelEnum ScenarioMessageLevel
        {
            get
            {
                return mPSVModel.ScenarioMessageLevel;
            }
        }

        /// <summary>
        /// The model's own text comes first. Without it, the level maps to Error or Warning, and
        /// any other level gives the resource OK text.
        /// </summary>
        public string ScenarioMessages
        {
            get
            {
                if (mPSVModel.ScenarioMessages != null)
                {
                    return mPSVModel.ScenarioMessages;
                }
                else
                {
                    if (mPSVModel.ScenarioMessageLevel == BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVMessage.MessageLevelEnum.Error)
                    {
                        return "Error";
                    }
                    else if (mPSVModel.ScenarioMessageLevel == BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVMessage.MessageLevelEnum.Warning)
                    {
                        return "Warning";
                    }
                    else
                    {
                        return FormResource.Content_OK;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the valve key that ScenarioNodeKey and rename events are built from, then
        /// refreshes HostStream.
        /// </summary>
        public void NotifyValveCxsPathChanged(string newpath)
        {
            _PSVnodeKey = newpath;
            NotifyOnlyPropertyChanged("HostStream");
        }

        /// <summary>
        /// SCLineSizingMessages is refreshed together with the scenario message level and text.
        /// </summary>
        public void NotifyScenarioMessagesPropertyChanged()
        {
            NotifyOnlyPropertyChanged("ScenarioMessageLevel");
            NotifyOnlyPropertyChanged("ScenarioMessages");
            NotifyOnlyPropertyChanged("SCLineSizingMessages");
        }

        #endregion

        #region Public - Fill the modelinto the editting control or refresh
        /// <summary>
        /// Only raises notifications; the bindings then reread each value from the model.
        /// </summary>
        public void RefreshEditorBoxes()
        {
            NotifyOnlyPropertyChanged("RelievingFlow");
            NotifyOnlyPropertyChanged("Coeff_Ksh");
            NotifyOnlyPropertyChanged("Coeff_Kv");//Kv must Be updated
            NotifyOnlyPropertyChanged("Coeff_kb");//Kb must Be updated
            NotifyOnlyPropertyChanged("Coeff_kw");//Kw must Be updated
            NotifyOnlyPropertyChanged("Coeff_Kd"); //Kd must be updated.
            NotifyOnlyPropertyChanged("TotBackPress");//BP must also be updated
            NotifyOnlyPropertyChanged("RelFlowSpecified");
            NotifyOnlyPropertyChanged("RelFlowFromRef");
            NotifyOnlyPropertyChanged("RelFlowCalculated");
            NotifyOnlyPropertyChanged("RelFlowCalcEnabled");
            NotifyOnlyPropertyChanged("Phase");
        }

        // Notification of Scenario Data change
        private void OnScenarioDataChanged()
        {
            // Raised the event to View
            NotifyOnlyPropertyChanged("IsLiquidPhase");
            NotifyOnlyPropertyChanged("IsVaporPhase");
        }

        /// <summary>
        /// Any base model change rebuilds or updates the composition rows.
        /// </summary>
        private void OnBaseModelChanged(object sender)
        {
            UpdateReliefComposition();
        }

        /// <summary>
        /// Filled by FillInEditBoxValue, so this stays null until Initialize finds a model.
        /// </summary>
        public System.Collections.Generic.List<string> VTypes
        {
            get
            {
                return _valveTypes;
            }
        }

        public int VType
        {
            get
            {
                return _valveType;
            }
        }

        public System.Collections.Generic.List<string> Materials
        {
            get
            {
                return _materials;
            }
        }

        public int Material
        {
            get
            {
                return _material;
            }
        }

        public string[] FireComponents
        {
            get
            {
                return mPSVModel.FIREComponentNames;
            }
        }

        public bool FireStoreStepCompostions
        {
            get
            {
                return mPSVModel.FIREStoreStepCompositions;
            }
        }

        public double RelPress
        {
            
            get
            {
                // Converts the model's pressure from the set-pressure unit to the default gauge
                // pressure display unit.
                return UnitConversion.ConvertToDefaultDisplayValue(mPSVModel.UOMSetPress, DefaultUnits.Instance.GaugePressDisplayUnit, mPSVModel.RelPress, "GaugePressure");
            }
        }

        public ReliefTemperatureSource RelTempSource
        {
            set
            {
                // Notifies the view, then raises RelTemp on the model with this as sender, so
                // other views refresh while this instance's handler skips it.
                if (value != mPSVModel.RelTempSource)
                {
                    mPSVModel.RelTempSource = value;
                    NotifyPropertyChanged("RelTemp");
                    mPSVModel.RaiseScenarioModelPropertyChangedEvent(this, "RelTemp");
                }
            }
            get
            {
                return mPSVModel.RelTempSource;
            }
        }

        /// <summary>
        /// RelFlowFromRef, RelFlowSpecified and RelFlowCalculated work as a radio group over
        /// RelFlowSource. Only assigning true changes the source. Assigning false, which happens
        /// when another option takes over, only refreshes IsRelTempOptionVisible.
        /// </summary>
        public bool RelFlowFromRef
        {
            get
            {
                return mPSVModel.RelFlowSource == ProcessDataSource.Reference;
            }

            set
            {
                bool isFromReference = mPSVModel.RelFlowSource == ProcessDataSource.Reference;
                if (value != isFromReference)
                {
                    if (value == true)
                    {
                        mPSVModel.RelFlowSource = ProcessDataSource.Reference;
                        mPSVModel.RaiseScenarioModelPropertyChangedEvent(this, "RelFlowFromRef");
                        NotifyPropertyChanged("RelFlowCalculated");
                        NotifyPropertyChanged("RelFlowSpecified");
                        NotifyPropertyChanged("RelFlowFromRef");
                        NotifyPropertyChanged("RelievingFlow");
                        NotifyOnlyPropertyChanged("RelTemp");
                    }
                    NotifyOnlyPropertyChanged("IsRelTempOptionVisible");
                }
            }
        }

        public bool RelFlowSpecified
        {
            get
            {
                return mPSVModel.RelFlowSource == ProcessDataSource.Specified;
            }

            set
            {
                bool isSpecified = mPSVModel.RelFlowSource == ProcessDataSource.Specified;
                if (value != isSpecified)
                {
                    if (value == true)
                    {
                        mPSVModel.RelFlowSource = ProcessDataSource.Specified;
                        mPSVModel.RaiseScenarioModelPropertyChangedEvent(this, "RelFlowSpecified");
                        NotifyPropertyChanged("RelFlowCalculated");
                        NotifyPropertyChanged("RelFlowSpecified");
                        NotifyPropertyChanged("RelFlowFromRef");
                        NotifyPropertyChanged("RelievingFlow");
                        NotifyOnlyPropertyChanged("RelTemp");
                    }
                    NotifyOnlyPropertyChanged("IsRelTempOptionVisible");
                }
            }
        }

        /// <summary>
        /// Besides the shared flow notifications, choosing Calc also refreshes FFPercent and the
        /// message properties.
        /// </summary>
        public bool RelFlowCalculated
        {
            get
            {
                return mPSVModel.RelFlowSource == ProcessDataSource.Calc;
            }
            set
            {
                bool isCalc = mPSVModel.RelFlowSource == ProcessDataSource.Calc;
                if (value != isCalc)
                {
                    if (value == true)
                    {
                        mPSVModel.RelFlowSource = ProcessDataSource.Calc;
                        mPSVModel.RaiseScenarioModelPropertyChangedEvent(this, "RelFlowCalculated");
                        NotifyPropertyChanged("RelFlowSpecified");
                        NotifyPropertyChanged("RelFlowCalculated");
                        NotifyPropertyChanged("RelFlowFromRef");
                        NotifyPropertyChanged("RelievingFlow");
                        NotifyOnlyPropertyChanged("FFPercent");
                        NotifyOnlyPropertyChanged("RelTemp");
                        NotifyScenarioMessagesPropertyChanged();
                    }
                    NotifyOnlyPropertyChanged("IsRelTempOptionVisible");
                }
            }
        }

        /// <summary>
        /// True only for the equation fire method together with a calculated relieving flow, which
        /// is why every change of flow source refreshes it.
        /// </summary>
        public bool IsRelTempOptionVisible
        {
            get
            {
                return FireCalculationMethod == FireCalcMethod.Equation && RelFlowCalculated;
            }
        }
        
        public bool RelFlowCalcEnabled
        {
            get
            {
                return mPSVModel.RelFlowCanBeCalculated;
            }
        }

        public double MaxAllowBPPercent
        {
            get
            {
                return mPSVModel.MaxAllowBpPercent_ByUser;
            }
            // MaxAllowBP is refreshed as well, because it is also a back-pressure limit and the
            // percentage has just changed.
            set
            {
                mPSVModel.MaxAllowBpPercent_ByUser = value;
                NotifyPropertyChanged("MaxAllowBPPercent");
                NotifyPropertyChanged("MaxAllowBP");
            }
        }
        /// <summary>
        /// Checked selects Calc and unchecked selects Specified for the Kb option; Coeff_kb is
        /// refreshed only when the option actually changes.
        /// </summary>
        public bool CoeffKbCalculated
        {
            get
            {
                return mPSVModel.Coeff_kb_opt == ProcessDataSource.Calc;
            }
            set
            {
                bool Calculate = mPSVModel.Coeff_kb_opt == ProcessDataSource.Calc;
                if (value != Calculate)
                {
                    if (value == true)
                    {
                        mPSVModel.Coeff_kb_opt = ProcessDataSource.Calc;
                        
                    }
                    else
                    {
                        mPSVModel.Coeff_kb_opt = ProcessDataSource.Specified;
                    }
                    NotifyPropertyChanged("Coeff_kb");
                }

            }
        }
        /// <summary>
        /// Same pattern as CoeffKbCalculated, applied to the Kw option and Coeff_kw.
        /// </summary>
        public bool CoeffKwCalculated
        {
            get
            {
                return mPSVModel.Coeff_kw_opt == ProcessDataSource.Calc;
            }
            set
            {
                bool Calculate = mPSVModel.Coeff_kw_opt == ProcessDataSource.Calc;
                if (value != Calculate)
                {
                    if (value == true)
                    {
                        mPSVModel.Coeff_kw_opt = ProcessDataSource.Calc;
                        
                    }
                    else
                    {
                        mPSVModel.Coeff_kw_opt = ProcessDataSource.Specified;
                    }
                    NotifyPropertyChanged("Coeff_kw");
                }
            }
        }


        /// <summary>
        /// Loads the translated valve type and material lists and finds the model's current entries
        /// with a trimmed, case-insensitive comparison. A name with no match gives -1. An empty
        /// valve type string leaves _valveType unchanged, and a null material leaves _material
        /// unchanged.
        /// </summary>
        private void FillInEditBoxValue()
        {
            _valveTypes = TranslateUiStrings.GetEnumTranslator<eValveType>().StringValues;
            _materials = TranslateUiStrings.GetEnumTranslator<eMaterialType>().StringValues;
            string selectedValveType = TranslateUiStrings.PsvType.StringValue(mPSVModel.ValveType);
            if (!string.IsNullOrEmpty(selectedValveType))
            {
                _valveType = _valveTypes.FindIndex(t => string.Compare(t.Trim(), selectedValveType.Trim(), true) == 0);
            }
            {
                if (mPSVModel.ValveMaterial != null)
                {
                    string selectedMaterial = TranslateUiStrings.ApiValveMaterial.StringValue(mPSVModel.ValveMaterial);
                    _material = _materials.FindIndex(m => string.Compare(m.Trim(), selectedMaterial.Trim(), true) == 0);
                }
            }
        }

        /// <summary>
        /// After the model call, every view property tied to the scenario type is refreshed: flow
        /// source options, phase, temperature, pressure, tube rupture values and fire settings.
        /// </summary>
        public void ChangeEmergencyScenario(EmergScenarioType scenario)
        {
            mPSVModel.ChangeEmergencyScenario(scenario);

            NotifyPropertyChanged("RelFlowCalcEnabled");
            NotifyPropertyChanged("RelFlowFromRef");
            NotifyPropertyChanged("RelFlowSpecified");
            NotifyPropertyChanged("RelFlowCalculated");
            NotifyPropertyChanged("RelFlow");

            // Fix cannot change emergency scenario PHASE issue
            NotifyPropertyChanged("Phase");
            NotifyPropertyChanged("RelTemp");
            NotifyPropertyChanged("RelPress");

            NotifyOnlyPropertyChanged("TRMTubeToShell");
            NotifyOnlyPropertyChanged("TRMShellToTube");
            NotifyOnlyPropertyChanged("TRLTubeToShell");
            NotifyOnlyPropertyChanged("TRLShellToTube");
            NotifyOnlyPropertyChanged("TRVShellToTube");
            NotifyOnlyPropertyChanged("TRVTubeToShell");
            NotifyOnlyPropertyChanged("IsRelTempOptionVisible");

            NotifyOnlyPropertyChanged("FIREVaryWettedSA");

            // We need to sync valve selection between FIRE and Valves
            NotifyOnlyPropertyChanged("VFValveSizingMethod");
            NotifyOnlyPropertyChanged("IsDisengagementCalculated");
        }

        /// <summary>
        /// The model reports whether the change went through, and dependent properties are
        /// refreshed only on success. The finally block clears the wait cursor even when the model
        /// call throws.
        /// </summary>
        public void ChangeSizingMethod(OrificeSizingMethod method)
        {
            try
            {
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                bool success = mPSVModel.ChangeSizingMethod(method, true);
                if (success)
                {
                    NotifyPropertyChanged("RelFlowCalcEnabled");
                    NotifyPropertyChanged("RelFlowFromRef");
                    NotifyPropertyChanged("RelFlowSpecified");
                    NotifyPropertyChanged("RelFlowCalculated");
                    NotifyPropertyChanged("RelFlow");
                    NotifyPropertyChanged("Coeff_Kd");
                    NotifyPropertyChanged("IsSteamSizing");
                    NotifyPropertyChanged("IsLiquidSizing");
                    NotifyPropertyChanged("IsSaturatedOmegaSizing");
                    NotifyPropertyChanged("IsSubcooledOmegaSizing");
                    NotifyPropertyChanged("IsDirectIntegrationSizing");

                    // In mPSVModel.RelFlowCanBeCalculated, OrificeCalcModel is used.
                    // but because OrificeCalcModel is not changed and raised event, RelFlowCalcEnabled was not updated well
                    // So, I need to raise event to notify
                    mPSVModel.RaiseScenarioModelPropertyChangedEvent(this, "OrificeCalcModel");
                }
            }
            finally
            {
                System.Windows.Input.Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Refreshes the flow source radio group and its enabled state without changing the model.
        /// </summary>
        public void NotifyRadioButtonChanged()
        {
            NotifyOnlyPropertyChanged("RelFlowCalcEnabled");
            NotifyOnlyPropertyChanged("RelFlowFromRef");
            NotifyOnlyPropertyChanged("RelFlowSpecified");
            NotifyOnlyPropertyChanged("RelFlowCalculated");
        }

        private void OnValveSetPressureChanged()
        {
            NotifyOnlyPropertyChanged("RelPress");
        }

        /// <summary>
        /// Refreshes the unit-bearing values after the display unit set changes.
        /// </summary>
        public void OnUnitSetUpdated()
        {
            NotifyOnlyPropertyChanged("RelTemp");
            NotifyOnlyPropertyChanged("RelPress");
            NotifyOnlyPropertyChanged("TotBackPress");
            NotifyOnlyPropertyChanged("RelievingFlow");
        }

        private void OnVFTypeFlow_RelChanged()
        {
            NotifyOnlyPropertyChanged("VFTypeFlow_Rel");
        }

        public void NotifyScenarioTypeChanged()
        {
            NotifyOnlyPropertyChanged("IsFireCase");
        }

        #region
        /// <summary>
        /// Writes to the model only when IsSameValue finds a difference. A NaN fraction also sets
        /// the relieving temperature to NaN before temperature, phase and messages are refreshed.
        /// </summary>
        public double VaporFraction
        {
            get
            {
                return (mPSVModel.VaporFraction);
            }
            set
            {
                if (!BelneLia.EquipmentAnalysis.Infrastructure.Common.IsSameValue(mPSVModel.VaporFraction, value))
                {
                    mPSVModel.VaporFraction = value;
                    if (double.IsNaN(value))
                        mPSVModel.RelTemp = double.NaN;

                    NotifyPropertyChanged("RelTemp");
                    NotifyPropertyChanged("Phase");
                    this.NotifyScenarioMessagesPropertyChanged();
                }
            }
        }
        #endregion

        /// <summary>
        /// The view works with translated text. A string with no matching enum falls back to the
        /// enum's default value through GetValueOrDefault.
        /// </summary>
        public string OrificeCalcModel
        {
            get
            {
                return TranslateUiStrings.OrificeSizingMethod.StringValue(mPSVModel.OrificeCalcModel);
            }
            set
            {
                mPSVModel.OrificeCalcModel = TranslateUiStrings.OrificeSizingMethod.Enum(value).GetValueOrDefault();
                NotifyPropertyChanged("Coeff_Kd");
            }
        }

        public bool IsFireCase
        {
            get
            {
                return mPSVModel.EmergencyType == EmergScenarioType.API520Fire;
            }
        }

        /// <summary>
        /// Any temperature source other than Reference, Manual or Vapor gives an empty tooltip.
        /// </summary>
        public string RelievingTemperatureComboTooltip
        {
            get
            {
                if (this.RelTempSource == ReliefTemperatureSource.Reference)
                    return FormResource.tooltip_RelTempRef;
                else if (this.RelTempSource == ReliefTemperatureSource.Manual)
                    return FormResource.tooltip_RelTempMan;
                else if (this.RelTempSource == ReliefTemperatureSource.Vapor)
                    return FormResource.tooltip_RelTempVap;
                else return string.Empty;
            }
        }

        /// <summary>
        /// The label follows the Cp/Cv setting; any other setting gives an empty label.
        /// </summary>
        public string KValueDescription
        {
            get
            {
                if (mPSVModel.CpCvSelectionSetting == CpCvSelectionEnum.UserInputPsv)
                    return FormResource.lbl_SpeHeatRatio;
                else if (mPSVModel.CpCvSelectionSetting == CpCvSelectionEnum.EstimateByPsv)
                    return FormResource.lbl_SemiIdealk;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// The Is...Sizing flags compare SizingMethodValue. IsLiquidSizing also covers flashed
        /// liquid, and IsSaturatedOmegaSizing covers both DIERS and Fauske.
        /// </summary>
        public bool IsSteamSizing
        {
            get
            {
                return SizingMethodValue == OrificeSizingMethod.Steam;
            }
        }

        public bool IsLiquidSizing
        {
            get
            {
                return SizingMethodValue == OrificeSizingMethod.Liquid || SizingMethodValue == OrificeSizingMethod.API520_2_FlashedLiquid;
            }
        }

        public bool IsSaturatedOmegaSizing
        {
            get
            {
                return SizingMethodValue == OrificeSizingMethod.DIERS || SizingMethodValue == OrificeSizingMethod.Fauske;
            }
        }

        public bool IsSubcooledOmegaSizing
        {
            get
            {
                return SizingMethodValue == OrificeSizingMethod.OmegaSubcooled;
            }
        }

        public bool IsDirectIntegrationSizing
        {
            get
            {
                return SizingMethodValue == OrificeSizingMethod.DirectIntegration;
            }
        }

        public bool IsLiquidPhase
        {
            get
            {
                return mPSVModel.OpPhase == FluidPhaseRegime.Liquid;
            }
        }
        public bool IsVaporPhase
        {
            get
            {
                return mPSVModel.OpPhase == FluidPhaseRegime.Vapor;
            }
        }

        /// <summary>
        /// Handler for the model's LineSizingMethodChanging event. The change goes ahead only when
        /// the user confirms with OK; any other answer sets cancel.
        /// </summary>
        public void OnLineSizingMethodChanging(ref bool cancel)
        {
            if (System.Windows.MessageBox.Show(FormResource.rls_ChallengeChangeToLSMethod, FormResource.rls_ChallengeTitle,
                System.Windows.MessageBoxButton.OKCancel) != System.Windows.MessageBoxResult.OK)
            {
                cancel = true;
            }
            else
            {
                cancel = false;
            }
        }

        public double Rho_l0
        {
            get
            {
                return PSVModel.Rho_l0;
            }
        }

        /// <summary>
        /// These pass the given values straight to the model's calculations and raise no
        /// notifications from this class.
        /// </summary>
        public double MaxAllowBPByValues(double percent, double superVarBP)
        {
            return mPSVModel.MaxAllowBPByValues(percent, superVarBP);
        }
        public double CoeffKbByValues(double totalBP)
        {
            return mPSVModel.CalculateKbByValues(totalBP);
        }
        public double CoeffKwByValues(double totalBP)
        {
            return mPSVModel.CalculateKwByValues(totalBP);
        }
        public double CoeffKpByValues(double overpressurePct)
        {
            return mPSVModel.CalculateKpByValues(overpressurePct);
        }

        public ObservableCollection<object> ReliefComposition => _ReliefComposition;

        /// <summary>
        /// Keeps the bound rows in step with the model. Rows are created only when the list is
        /// empty. After that, existing rows receive new fractions by index, so each row object
        /// persists and its own change event updates the grid. This depends on the row count
        /// matching the model's composition length.
        /// </summary>
        internal void UpdateReliefComposition()
        {
            // No relief fractions means no rows.
            if (mPSVModel.ReliefCompositions.Length == 0)
            {
                ReliefComposition.Clear();
            }
            else
            {
                // An empty list is filled from ComponentNames, paired by index with
                // ReliefCompositions.
                if (!ReliefComposition.Any()) // Added on June 2015 to fix value changed twice bug for fluid composition
                {
                    for (int i = 0; i <= (mPSVModel.ComponentNames.Length - 1); i++)
                        ReliefComposition.Add(new ReliefCompositionItem(mPSVModel.ComponentNames[i], mPSVModel.ReliefCompositions[i]));
                }
                else
                    for (int i = 0; i <= (mPSVModel.ReliefCompositions.Length - 1); i++)
                        ((ReliefCompositionItem)ReliefComposition[i]).Fraction = mPSVModel.ReliefCompositions[i];
            }

            NotifyOnlyPropertyChanged("ReliefComposition");
        }

        /// <summary>
        /// One row of the composition grid. It holds a fixed component name and a fraction that
        /// raises PropertyChanged on every assignment, even when the value does not change.
        /// </summary>
        private class ReliefCompositionItem : System.ComponentModel.INotifyPropertyChanged
        {
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;  // Implements INotifyPropertyChanged.PropertyChanged


            public ReliefCompositionItem(string componentName, double fraction)
            {
                _ComponentName = componentName;
                Fraction = fraction;
            }

            string _ComponentName;
            double _Fraction;

            public string ComponentName
            {
                get { return _ComponentName; }
            }

            public double Fraction
            {
                get { return _Fraction; }
                set
                {
                    _Fraction = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Fraction"));
                }
            }
        }
        #endregion
    }
}
