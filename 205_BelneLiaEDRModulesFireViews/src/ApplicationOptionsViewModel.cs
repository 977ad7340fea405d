/*
 * Backs the application options tab, where the process stream count, fuel flow, draught, firebox
 * and gas-property settings are edited. InitViewModel builds one control view model per input
 * variable from a property bag and hooks the stream-count edit and two combo boxes;
 * UnRegisterEvents detaches the same handlers. The handlers share two flags recording whether gas
 * properties or injected steam take up one extra stream. They turn edits into a total stream count
 * for NumberOfStreamsChanged, which resizes the app's per-stream data through the service and
 * publishes a reload for the app's property node.
 */
using System;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;

namespace BelneLia.EDR.Modules.FireViews
{
    public class ApplicationOptionsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// True while gas properties are counted as one extra stream on top of the process streams;
        /// set from the scalar in InitViewModel and toggled by the two selection handlers.
        /// </summary>
        private bool m_GasPropertiesAsStream;
        /// <summary>
        /// Set when injected steam needs its own stream, that is InjSteam_Location50 above 1 and
        /// InjSteam_CombinedStreamProps not 1; only the ValueChanged handler assigns it, and
        /// nothing here sets it back to false.
        /// </summary>
        private bool m_InjSteam;
        public ApplicationOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Application Options";
            TabCaptionKey = "ApplicationOptions";
        }
        public string MetaDBPath { get; private set; }
        public EDREditViewModel CalcType_NumProcStreams { get; private set; }
        public EDRComboBoxViewModel CalcType_FuelFlow { get; private set; }
        public EDRComboBoxViewModel CalcType_Draught { get; private set; }
        public EDRComboBoxViewModel CalcType_Firebox { get; private set; }
        public EDRComboBoxViewModel Fbox_NumFireboxes { get; private set; }
        public EDREditViewModel Fbox_NumCbanks { get; private set; }
        public EDRComboBoxViewModel CalcType_GasPropAsStream { get; private set; }

        /// <summary>
        /// Each control is created in its own try block whose catch swallows every exception, so a
        /// failing variable leaves only its own property null and the rest are still built. Each
        /// bag names the scalar variable, element 0 and the caption layout; the combo boxes also
        /// get a zero-size image.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            string dbTaskName;
            dbTaskName = "Tasc";
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + dbTaskName + ".mdb";

            App = pApp;

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "CalcType_NumProcStreams");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000);  // * edit(0) + RightMargin is standard
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                CalcType_NumProcStreams = EDREditViewModel.GetEDREditViewModel(pApp, bag);

                CalcType_NumProcStreams.DefaultValueSet += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(_CalcType_NumProcStreams_DefaultValueSet);
                CalcType_NumProcStreams.ValueChanged += new EventHandler<EDREditViewModel.ValueChangedEventArgs>(_CalcType_NumProcStreams_ValueChanged);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "CalcType_FuelFlow");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 4000); // * two comboboxes(0) + RightMargin is standard
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);

                // The fuel-flow combo uses the run-mode variant of the combo box view model; the
                // other combos use the plain one.
                CalcType_FuelFlow = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(pApp, bag);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "CalcType_Draught");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 4000); // * two comboboxes(0) + RightMargin is standard
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);

                CalcType_Draught = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "CalcType_Firebox");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 4000); // * two comboboxes(0) + RightMargin is standard
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);


                CalcType_Firebox = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_NumFireboxes");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 5000); // * combobox(0) + RightMargin is standard
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);

                Fbox_NumFireboxes = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);

                Fbox_NumFireboxes.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_Fbox_NumFireboxes_SelectionItemChanged);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Fbox_NumCbanks");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 3600); // * edit(0) + RightMargin is standard
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                Fbox_NumCbanks = EDREditViewModel.GetEDREditViewModel(pApp, bag);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "CalcType_GasPropAsStream");
                bag.WriteProperty("ElementInArray", 0);
                bag.WriteProperty("CaptionWidth", 4000); // * two comboboxes(0) + RightMargin is standard
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                bag.WriteProperty("ImageHeight", 0);
                bag.WriteProperty("ImageWidth", 0);

                CalcType_GasPropAsStream = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, bag);

                CalcType_GasPropAsStream.SelectionItemChanged += new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_CalcType_GasPropAsStream_SelectionItemChanged);
            }
            catch { }

            // Starts the gas flag from the stored value: it is true only when the scalar reads 1
            // and the engine status is not Invalid. A value that is not an integer makes int.Parse
            // throw here, outside any try block.
            IATVScalar scalar = CalcType_GasPropAsStream.ScalarData as IATVScalar;
            if (scalar == null)
                return;

            this.m_GasPropertiesAsStream = int.Parse(scalar.get_Value().ToString()) == 1 && scalar.EngineStatus != ATVEngineStatus.Invalid;
        }

        /// <summary>
        /// Removes the four handlers InitViewModel added. Removing with a new delegate works
        /// because delegates to the same method on the same instance compare equal.
        /// </summary>
        public override void UnRegisterEvents()
        {
            CalcType_NumProcStreams.DefaultValueSet -= new EventHandler<EDREditViewModel.ValueChangedEventArgs>(_CalcType_NumProcStreams_DefaultValueSet);
            CalcType_NumProcStreams.ValueChanged -= new EventHandler<EDREditViewModel.ValueChangedEventArgs>(_CalcType_NumProcStreams_ValueChanged);

            Fbox_NumFireboxes.SelectionItemChanged -= new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_Fbox_NumFireboxes_SelectionItemChanged);

            CalcType_GasPropAsStream.SelectionItemChanged -= new EventHandler<EDRComboBoxViewModel.SelectionChangedEventArgs>(_CalcType_GasPropAsStream_SelectionItemChanged);
            base.UnRegisterEvents();
        }

        /// <summary>
        /// Runs when the edit takes its default value. The entered count is raised to at least 1,
        /// and one is added for the extra gas or steam stream: a default of 0 with the gas flag set
        /// gives 2. The total is applied, without switching stream data, only when it differs from
        /// the app's current count.
        /// </summary>
        private void _CalcType_NumProcStreams_DefaultValueSet(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            short value;
            if (!GetValueFromEdit(sender, out value))
                return;

            short process = value < 1 ? (short)1 : value;

            if (m_GasPropertiesAsStream || m_InjSteam)
                process++;

            if (App.NumberOfStreams != process)
                this.NumberOfStreamsChanged(process);
        }

        /// <summary>
        /// Works out the total stream count after the user edits the process stream count. Negative
        /// or unparsable entries are ignored. Empty injection-steam scalars count as 0, and
        /// non-empty ones go through Convert.ToInt16.
        /// </summary>
        private void _CalcType_NumProcStreams_ValueChanged(object sender, EDREditViewModel.ValueChangedEventArgs e)
        {
            short value;
            if (!GetValueFromEdit(sender, out value))
                return;

            short process = value;
            short total = App.NumberOfStreams;

            short injSteamNumber = 0;
            short injSteamProp = 0;

            if (process < 0)
                return;

            if (App.Scalars["InjSteam_Location50"].szValue != "")
            {
                injSteamNumber = System.Convert.ToInt16(App.Scalars["InjSteam_Location50"].szValue);
            }
            if (App.Scalars["InjSteam_CombinedStreamProps"].szValue != "")
            {
                injSteamProp = System.Convert.ToInt16(App.Scalars["InjSteam_CombinedStreamProps"].szValue);
            }

            if (injSteamNumber > 1 && injSteamProp != 1)
            {
                this.m_InjSteam = true;
            }


            if (m_GasPropertiesAsStream || m_InjSteam) // take the gas as a property in as the extra stream
            {
                process++;
                total--;
            }

            // Above 15 the entry is rejected by writing total back into the scalar. With the gas
            // flag on, 4 app streams and an entry of 15, process becomes 16 and total 3, so the
            // field is set to "3". Otherwise process becomes the new total, with stream data
            // switched when an extra stream is in use.
            string ssValue = total.ToString();
            short SynchAll = (short)0;
            if (process > 15)
                App.Scalars["CalcType_NumProcStreams"].SetValue(ref ssValue, ref SynchAll);
            else
                this.NumberOfStreamsChanged(process, m_GasPropertiesAsStream || m_InjSteam);
        }

        /// <summary>
        /// Acts only when the gas-as-stream option reads 1. A firebox change then toggles the extra
        /// gas stream: it adds a stream and sets the flag when the flag was clear, and removes a
        /// stream and clears the flag when it was set. With any other option value nothing changes.
        /// </summary>
        private void _Fbox_NumFireboxes_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            IATVScalar scalar = CalcType_GasPropAsStream.ScalarData as IATVScalar;
            if (scalar == null)
                return;
            if (int.Parse(scalar.get_Value().ToString()) == 1 && m_GasPropertiesAsStream == false)
            {
                NumberOfStreamsChanged((short)(App.NumberOfStreams + 1), false);
                m_GasPropertiesAsStream = true;
            }
            else if (int.Parse(scalar.get_Value().ToString()) == 1 && m_GasPropertiesAsStream == true)
            {
                NumberOfStreamsChanged((short)(App.NumberOfStreams - 1), false);
                m_GasPropertiesAsStream = false;
            }
        }

        /// <summary>
        /// Reconciles the extra gas stream with the option's new value. It uses the stored process
        /// stream count, 1 when empty, to tell whether the extra stream already exists.
        /// </summary>
        private void _CalcType_GasPropAsStream_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            IATVScalar scalar = CalcType_GasPropAsStream.ScalarData as IATVScalar;
            if (scalar == null)
                return;
            short process = 1;
            if (App.Scalars["CalcType_NumProcStreams"].szValue != "")
            {
                process = System.Convert.ToInt16(App.Scalars["CalcType_NumProcStreams"].szValue);
            }

            // Turning the option on is skipped when Fbox_NumFireboxes reads "2". With 3 process
            // streams and 3 app streams, a fourth stream is added. With 3 and 4, the unchanged
            // count is passed, which NumberOfStreamsChanged returns from at once, so only the flag
            // changes.
            if (int.Parse(scalar.get_Value().ToString()) == 1 && App.Scalars["Fbox_NumFireboxes"].szValue != "2" && m_GasPropertiesAsStream == false)
            {
                m_GasPropertiesAsStream = true;
                if (process == App.NumberOfStreams)
                {
                    NumberOfStreamsChanged((short)(App.NumberOfStreams + 1), false);
                }
                else if (process < App.NumberOfStreams)
                {
                    NumberOfStreamsChanged(App.NumberOfStreams, false);
                }

            }
            else if (int.Parse(scalar.get_Value().ToString()) != 1 && m_GasPropertiesAsStream == true)
            {
                // Turning the option off removes a stream only when the app has more streams than
                // process streams, so 4 against 3 gives 3; the flag is cleared either way.
                m_GasPropertiesAsStream = false;
                if(process < App.NumberOfStreams)
                {
                    NumberOfStreamsChanged((short)(App.NumberOfStreams - 1), false);
                }
            }
        }

        /// <summary>
        /// Reads the edit's text as a short. It returns false with value 0 when the sender is not
        /// an EDREditViewModel or the text is empty, non-numeric or outside -32768..32767.
        /// </summary>
        private bool GetValueFromEdit(object sender, out short value)
        {
            value = 0;
            EDREditViewModel edit = sender as EDREditViewModel;
            if (edit == null)
                return false;

            if (!short.TryParse(edit.TextValue, out value))
                return false;

            return true;
        }

        /// <summary>
        /// Applies a new total stream count to the app. Stream data is switched only when
        /// switchStreams is set: before the count changes when shrinking, and after the arrays are
        /// resized when growing, so switching runs while the larger layout is in place.
        /// </summary>
        private void NumberOfStreamsChanged(short value, bool switchStreams = false)
        {
            IATVApp app = App;
            IATVService service = app.ATVService as IATVService;
            // An unchanged count returns before any service call, so callers may pass the current
            // count without effect.
            if (app.NumberOfStreams == value) return;

            // In terms of replicating Excel behaviour of input values for a particular stream,
            // the setting of the stream variables need to be done like this and must be done
            // before setting NumberOfStreams, which would have initialized the variables in the vars in error
            // issue so that validations do not fire. When the app runs the replicating of the vars in error
            // initialization is done to mimic Excel behaviour.
            if (app.NumberOfStreams > value && switchStreams)
                service.SwitchStreams(app, app.NumberOfStreams, value);

            // Kept for the switch made when growing and for releasing stream views after the count
            // is replaced.
            int oldValue = app.NumberOfStreams;

            app.NumberOfStreams = value;

            // Thermo info is re-initialised for the new count before the app is reloaded for
            // multiple streams.
            service.InitializeThermoInfo(ref app);

            short numberOfStreams = value;
            // numberOfStreams is passed by ref, so the array sizes below use whatever count the
            // reload leaves in it.
            service.ReLoadAppForMultiStreams(ref app, ref numberOfStreams);

            bool bProcLocChanged = false;
            string VariableName = CalcType_NumProcStreams.VariableName;

            // These per-stream arrays are resized to the stream count, each given its own second
            // argument: "4", "1" or empty.
            app.Arrays["DBToBeUsed"].SetSize(numberOfStreams, "4");
            app.Arrays["PropertyMethod"].SetSize(numberOfStreams, "1");
            app.Arrays["NumberOfCurves"].SetSize(numberOfStreams, "");
            app.Arrays["NumberOfPointsOnCurve"].SetSize(numberOfStreams, "");
            app.Arrays["TemperatureHigh"].SetSize(numberOfStreams, "");
            app.Arrays["TemperatureLow"].SetSize(numberOfStreams, "");

            // ResizeArrays receives the stream-count variable name and a flag it can set by ref.
            service.ResizeArrays(ref app, ref VariableName, ref bProcLocChanged);

            if (value > oldValue && switchStreams)
                service.SwitchStreams(app, oldValue, value);

            // Passes the old count to the FireAppViews instance resolved from the container, which
            // releases the stream views and view models that are no longer used.
            UnitContainer.Resolve<FireAppViews>().ReleaseUnusedStreamViewsAndViewModels(oldValue);

            // Published last, once the app data has its new shape, so the property node for this
            // app name is reloaded from the updated data.
            EventAggregator.GetEvent<ReloadPropertyNodeEvent>().Publish(new ReloadPropertyNodeEventArgs(app.Name));
        }
    }
}
