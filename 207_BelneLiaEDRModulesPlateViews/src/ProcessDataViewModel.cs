/*
 * Backs a process-data tab by building one bindable editor view model for each variable and array
 * element (1 or 2), plus unit-of-measure selectors that each cover a group of those entries, and
 * by loading four localized labels. InitViewModel does all of the setup in order: it stores the
 * app, resolves the service, loads the labels and then builds every editor, each inside its own
 * try/catch. A scalars-notify view model, created with an empty scalar list, raises ItemChanged,
 * and that event reloads the labels through the same LoadLanguage path. UnRegisterEvents detaches
 * that handler. LoadLanguage reads the service field, so InitViewModel has to run before any label
 * refresh.
 */
using System;
using System.Collections.Generic;

using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;


namespace BelneLia.EDR.Modules.PlateViews
{
    /// <summary>
    /// Tab view model whose public properties are bound by the view. Every editor property has a
    /// private setter and is assigned only in InitViewModel, so it stays null until that method
    /// runs or when its own construction throws.
    /// </summary>
    public class ProcessDataViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Created in InitViewModel with an empty "ScalarsCollection" list. Its ItemChanged event
        /// is the only thing besides InitViewModel that reloads the labels. It stays null if
        /// construction throws, and UnRegisterEvents checks for that.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Assigned with an "as" cast, so it is null if the app's ATVService does not implement
        /// IATVService. LoadLanguage calls GetLabel on it without a null check.
        /// </summary>
        private IATVService mServer;

        /// <summary>
        /// Backing fields for the label properties. LoadLanguage writes the first four through
        /// their setters. _LabelHS and _LabelCS change only when a caller uses the public LabelHS
        /// and LabelCS setters.
        /// </summary>
        string _LabelHotSide;
        string _LabelColdSide;
        string _LabelIN;
        string _LabelOut;
        string _LabelHS;
        string _LabelCS;

        /// <summary>
        /// Keys passed to GetLabel. Together with the app name and language they select the text
        /// for the hot-side, cold-side, in and out labels.
        /// </summary>
        readonly string CS_HotSideStream1 = "HotSideStream1";
        readonly string CS_ColdSideStream2 = "ColdSideStream2";
        readonly string CS_In = "In";
        readonly string CS_Out = "Out";


        /// <summary>
        /// No app is available here, so only the tab caption is set. Every editor and label stays
        /// null until InitViewModel receives a non-null app.
        /// </summary>
        public ProcessDataViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Process Data";
            TabCaptionKey = "ProcessData";
        }

        /// <summary>
        /// A null app returns at once, which leaves all editors, labels and the notify view model
        /// unset. Otherwise the order matters: App and mServer are assigned before LoadLanguage,
        /// because LoadLanguage reads mServer.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            if (pApp == null)
                return;

						// The ItemChanged handler later reloads labels from this stored App, not
						// from a parameter, so the field must be set before that handler is
						// attached.
						this.App = pApp;
            mServer = pApp.ATVService as IATVService;
            LoadLanguage(this.App);
            // This empty list is written into the notify bag as "ScalarsCollection", so the notify
            // view model starts with no scalar names in it.
            List<string> ls = new List<string>();

            try
            {
                // The handler is attached only after the constructor succeeds. If the constructor
                // throws, the field stays null and label changes raised elsewhere never reach this
                // tab.
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("ScalarsCollection", ls);
                _EDRScalarsNotify = new EDRScalarsNotifyViewModel(pApp, epb);
                _EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch { }  

            // Each editor follows the same pattern. A fresh property bag carries this tab, the
            // variable name, the 1-based element index and the caption style, and a factory turns
            // it into a view model. The empty catch means a failing editor leaves only its own
            // property null, and the remaining editors are still built. For example, if the
            // element-1 FluidName lookup throws, FluidName1 is null but FluidName2 is still
            // assigned.
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "FluidName");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                FluidName1 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "FluidName");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                FluidName2 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }

            // A unit selector takes a ScalarIndexCollection of (variable, element) pairs instead
            // of a single variable. Here both FlowRate elements are listed, so one unit choice
            // applies to FlowRate1 and FlowRate2 together.
            try
            {
                // Binding for PropertyEditor control
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("FlowRate", 1);
                col.Add("FlowRate", 2);
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("ScalarIndexCollection", col);
                UOMFlowRate = EDRUOMViewModel.GetEDRUOMViewModel(pApp, epb);
            }
            catch { }
            // Uses the same variable name as FlowRate2 below. Only ElementInArray, 1 or 2, tells
            // the two editors apart.
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "FlowRate");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                FlowRate1 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "FlowRate");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                FlowRate2 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }

            // One temperature unit selector covers four entries: InletTemperature and
            // OutletTemperature, each for elements 1 and 2. It therefore governs all four
            // temperature editors built below.
            try
            {
                // Binding for PropertyEditor control
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("InletTemperature", 1);
                col.Add("InletTemperature", 2);
                col.Add("OutletTemperature", 1);
                col.Add("OutletTemperature", 2);
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("ScalarIndexCollection", col);
                UOMTemp = EDRUOMViewModel.GetEDRUOMViewModel(pApp, epb);
            }
            catch { }

            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "InletTemperature");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                InletTemperature1 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "InletTemperature");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                InletTemperature2 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }

            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "OutletTemperature");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                OutletTemperature1 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "OutletTemperature");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                OutletTemperature2 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }

            // The mass-quality editors are built in the order inlet 1, outlet 1, inlet 2, outlet
            // 2. No unit selector is created for InletMassQuality or OutletMassQuality.
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "InletMassQuality");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                InletMassQuality1 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "OutletMassQuality");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                OutletMassQuality1 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "InletMassQuality");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                InletMassQuality2 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "OutletMassQuality");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                OutletMassQuality2 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }


            // The pressure unit selector lists only InletPressure for elements 1 and 2, matching
            // the two InletPressure editors that follow.
            try
            {
                // Binding for PropertyEditor control
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("InletPressure", 1);
                col.Add("InletPressure", 2);
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("ScalarIndexCollection", col);
                UOMPressure = EDRUOMViewModel.GetEDRUOMViewModel(pApp, epb);
            }
            catch { }

            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "InletPressure");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                InletPressure1 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "InletPressure");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                InletPressure2 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }

            // Only element 1 of HeatLoad is listed, matching the single HeatLoad1 editor. There is
            // no element-2 heat load in this tab.
            try
            {
                // Binding for PropertyEditor control
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("HeatLoad", 1);
     
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("ScalarIndexCollection", col);
                UOMHeatLoad = EDRUOMViewModel.GetEDRUOMViewModel(pApp, epb);
            }
            catch { }

            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "HeatLoad");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                HeatLoad1 = EDREditViewModel.GetEDREditViewModel(pApp, epb);
            }
            catch { }

            // ReviseForHeatBalance is built through the combo-box factory rather than the edit
            // factory. Its bag also carries ImageHeight and ImageWidth, both written as 0, which
            // the other bags do not include.
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "ReviseForHeatBalance");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                epb.WriteProperty("ImageHeight", 0);
                epb.WriteProperty("ImageWidth", 0);
                ReviseForHeatBalance1 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "ReviseForHeatBalance");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                epb.WriteProperty("ImageHeight", 0);
                epb.WriteProperty("ImageWidth", 0);
                ReviseForHeatBalance2 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epb);
            }
            catch { }

            // Both EstimatedPressureDrop elements share this one unit selector, in the same way as
            // the allowable pressure drop and fouling resistance selectors further down.
            try
            {
                // Binding for PropertyEditor control
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("EstimatedPressureDrop", 1);
                col.Add("EstimatedPressureDrop", 2);
                
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("ScalarIndexCollection", col);
                UOMEstPresDrop = EDRUOMViewModel.GetEDRUOMViewModel(pApp, epb);
            }
            catch { }

            // Pressure-drop and fouling editors use the PQ edit-list factory, and their bags carry
            // an extra "List" entry. Both estimated and allowable pressure drop pass
            // "PressureDrop", while fouling resistance passes "FoulingRes".
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "EstimatedPressureDrop");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                epb.WriteProperty("List", "PressureDrop");
                EstimatedPressureDrop1 = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "EstimatedPressureDrop");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                epb.WriteProperty("List", "PressureDrop");
                EstimatedPressureDrop2 = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epb);
            }
            catch { }

            // Allowable pressure drop gets a unit selector separate from the estimated one. The
            // two pressure-drop groups can therefore show different units even though both editors
            // use the "PressureDrop" list.
            try
            {
                // Binding for PropertyEditor control
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("AllowablePressureDrop", 1);
                col.Add("AllowablePressureDrop", 2);
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("ScalarIndexCollection", col);
                UOMAllowPresDrop = EDRUOMViewModel.GetEDRUOMViewModel(pApp, epb);
            }
            catch { }

            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "AllowablePressureDrop");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                epb.WriteProperty("List", "PressureDrop");
                AllowablePressureDrop1 = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "AllowablePressureDrop");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                epb.WriteProperty("List", "PressureDrop");
                AllowablePressureDrop2 = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epb);
            }
            catch { }

            // The last group is fouling resistance: one unit selector over elements 1 and 2, then
            // two list editors. Nothing else runs after these blocks.
            try
            {
                // Binding for PropertyEditor control
                ScalarIndexCollection col = new ScalarIndexCollection();
                col.Add("FoulingResistance", 1);
                col.Add("FoulingResistance", 2);
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("ScalarIndexCollection", col);
                UOMFoulResist = EDRUOMViewModel.GetEDRUOMViewModel(pApp, epb);
            }
            catch { }

            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "FoulingResistance");
                epb.WriteProperty("ElementInArray", 1);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                epb.WriteProperty("List", "FoulingRes");
                FoulingResistance1 = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epb);
            }
            catch { }
            try
            {
                // Binding for PropertyEditor control
                EDRPropertyBag epb = new EDRPropertyBag();
                epb.WriteProperty("TabViewModel", this);
                epb.WriteProperty("Variable", "FoulingResistance");
                epb.WriteProperty("ElementInArray", 2);
                epb.WriteProperty("CaptionVisibility", CBCaptionStyle.Dynamic);
                epb.WriteProperty("List", "FoulingRes");
                FoulingResistance2 = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epb);
            }
            catch { }
        }

        /// <summary>
        /// Removing a newly created delegate works because delegate removal matches on target and
        /// method, not on instance. The null check covers an InitViewModel that never ran, returned
        /// early or failed to build the notify view model. The base call runs in every case.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (_EDRScalarsNotify != null)
                _EDRScalarsNotify.ItemChanged -= new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            base.UnRegisterEvents();
        }

        /// <summary>
        /// Reloads all four labels with the stored App whenever the scalars-notify view model
        /// reports a change. It can only be attached after App has been set, so App is non-null
        /// here.
        /// </summary>
        void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            LoadLanguage(this.App);
        }

        /// <summary>
        /// Returns with the labels unchanged on a null app. Otherwise each of the four labels is
        /// fetched by app name, key and language, and each assignment goes through a setter that
        /// raises a change notification, so bound views refresh. LabelHS and LabelCS are not
        /// touched.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
                return;

            LabelHotSide = mServer.GetLabel(pApp.Name, CS_HotSideStream1, pApp.Language);
            LabelColdSide = mServer.GetLabel(pApp.Name, CS_ColdSideStream2, pApp.Language);
            LabelIN = mServer.GetLabel(pApp.Name, CS_In, pApp.Language);
            LabelOut = mServer.GetLabel(pApp.Name, CS_Out, pApp.Language);
        }
        /// <summary>
        /// Editor and unit properties follow. The numeric suffix is the ElementInArray value given
        /// to the factory, and each UOM property is the shared unit selector for the variables
        /// listed in its ScalarIndexCollection.
        /// </summary>
        public EDRUOMViewModel UOMFlowRate { get; private set; }

        public EDREditViewModel FlowRate1
        {
            get;
            private set;
        }

        public EDREditViewModel FlowRate2
        {
            get;
            private set;
        }

        /// <summary>
        /// Shared by InletTemperature1, InletTemperature2, OutletTemperature1 and
        /// OutletTemperature2, because its collection lists all four pairs.
        /// </summary>
        public EDRUOMViewModel UOMTemp { get; private set; }

        public EDRUOMViewModel UOMPressure { get; private set; }

        public EDREditViewModel InletPressure1
        {
            get;
            private set;
        }

        public EDREditViewModel InletTemperature1
        {
            get;
            private set;
        }

        /// <summary>
        /// Covers only HeatLoad element 1.
        /// </summary>
        public EDRUOMViewModel UOMHeatLoad { get; private set; }

        public EDRPQEditListViewModel AllowablePressureDrop2
        {
            get;
            private set;
        }

        public EDRPQEditListViewModel FoulingResistance1
        {
            get;
            private set;
        }

        public EDRPQEditListViewModel FoulingResistance2
        {
            get;
            private set;
        }

        public EDREditViewModel HeatLoad1
        {
            get;
            private set;
        }

        public EDREditViewModel OutletTemperature1
        {
            get;
            private set;
        }

        public EDREditViewModel InletTemperature2
        {
            get;
            private set;
        }

        public EDREditViewModel OutletTemperature2
        {
            get;
            private set;
        }

        public EDREditViewModel InletPressure2
        {
            get;
            private set;
        }

        public EDRPQEditListViewModel AllowablePressureDrop1
        {
            get;
            private set;
        }

        public EDREditViewModel OutletMassQuality1
        {
            get;
            private set;
        }

        public EDREditViewModel InletMassQuality2
        {
            get;
            private set;
        }

        public EDREditViewModel OutletMassQuality2
        {
            get;
            private set;
        }

        public EDREditViewModel InletMassQuality1
        {
            get;
            private set;
        }

        public EDRUOMViewModel UOMEstPresDrop { get; private set; }

        public EDRUOMViewModel UOMAllowPresDrop { get; private set; }

        public EDRUOMViewModel UOMFoulResist { get; private set; }

        /// <summary>
        /// Built by the combo-box factory, unlike the edit-box properties around it.
        /// </summary>
        public EDRComboBoxViewModel ReviseForHeatBalance1
        {
            get;
            private set;
        }

        public EDRComboBoxViewModel ReviseForHeatBalance2
        {
            get;
            private set;
        }

        public EDREditViewModel FluidName2
        {
            get;
            private set;
        }

        public EDREditViewModel FluidName1
        {
            get;
            private set;
        }

        public EDRPQEditListViewModel EstimatedPressureDrop2
        {
            get;
            private set;
        }

        public EDRPQEditListViewModel EstimatedPressureDrop1
        {
            get;
            private set;
        }

        /// <summary>
        /// Every setter raises Notify, even when the new value equals the old one. The string
        /// passed must match the property name exactly, or bound views will not update.
        /// </summary>
        public string LabelHotSide
        {
            get
            {
                return _LabelHotSide;
            }
            set
            {
                _LabelHotSide = value;
                this.Notify("LabelHotSide");
            }
        }
        public string LabelColdSide
        {
            get
            {
                return _LabelColdSide;
            }
            set
            {
                _LabelColdSide = value;
                this.Notify("LabelColdSide");
            }
        }

        public string LabelIN
        {
            get
            {
                return _LabelIN;
            }
            set
            {
                _LabelIN = value;
                this.Notify("LabelIN");
            }
        }

        public string LabelOut
        {
            get
            {
                return _LabelOut;
            }
            set
            {
                _LabelOut = value;
                this.Notify("LabelOut");
            }
        }

        /// <summary>
        /// Neither LoadLanguage nor InitViewModel assigns LabelHS or LabelCS, so they stay null
        /// unless an outside caller sets them.
        /// </summary>
        public string LabelHS
        {
            get
            {
                return _LabelHS;
            }
            set
            {
                _LabelHS = value;
                this.Notify("LabelHS");
            }
        }

        public string LabelCS
        {
            get
            {
                return _LabelCS;
            }
            set
            {
                _LabelCS = value;
                this.Notify("LabelCS");
            }
        }

    }
}
