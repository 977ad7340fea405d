/*
 * Builds editable fields for a set of process-limit variables, the unit selectors tied to them,
 * and three localised captions. InitViewModel stores the app, loads the captions and computes
 * MetaDBPath. It then creates each EDREditViewModel from a property bag naming the variable, array
 * element 0, a caption width and a caption style. Each editor or group of editors is followed by
 * an EDRUOMViewModel whose ScalarIndexCollection lists the variables it serves. Every creation
 * sits in its own try with an empty catch, so one failure leaves only that property null while the
 * rest still load. The caption properties start with English defaults that LoadLanguage
 * overwrites.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class ProcessLimitsViewModel : FormTabViewModelBase
    {

        #region Constructor

        public ProcessLimitsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Process Limits";
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null until InitViewModel builds it from the service's data folder.
        /// </summary>
        public string MetaDBPath { get; private set; }

        // Set the properties notifying
        #region VelMinTS
        public EDREditViewModel VelMinTS { get; private set; }
        #endregion
        #region VelMaxTS
        /// <summary>
        /// The editor and unit properties have private setters with no change notification, so
        /// views must read them after InitViewModel has assigned them; any that failed to build
        /// stay null.
        /// </summary>
        public EDREditViewModel VelMaxTS { get; private set; }
        #endregion
        #region UOMVelTS     
        /// <summary>
        /// Built from a scalar index naming VelMinTS and VelMaxTS, so one unit selector serves both
        /// velocity editors of that pair.
        /// </summary>
        public EDRUOMViewModel UOMVelTS { get; private set; }
        #endregion
        #region VelMinOT
        public EDREditViewModel VelMinOT { get; private set; }
        #endregion
        #region VelMaxOT
        public EDREditViewModel VelMaxOT { get; private set; }
        #endregion
        #region UOMVelOT     
        /// <summary>
        /// Paired the same way with VelMinOT and VelMaxOT.
        /// </summary>
        public EDRUOMViewModel UOMVelOT { get; private set; }
        #endregion
        #region MinRhov2TS
        public EDREditViewModel MinRhov2TS { get; private set; }
        #endregion
        #region MaxRhov2TS
        public EDREditViewModel MaxRhov2TS { get; private set; }
        #endregion
        #region UOMRhov2TS     
        /// <summary>
        /// Paired with MinRhov2TS and MaxRhov2TS.
        /// </summary>
        public EDRUOMViewModel UOMRhov2TS { get; private set; }
        #endregion
        #region FanPwMax
        public EDREditViewModel FanPwMax { get; private set; }
        #endregion
        #region UOMFanPwMax     
        /// <summary>
        /// Serves FanPwMax alone, which has no minimum counterpart.
        /// </summary>
        public EDRUOMViewModel UOMFanPwMax { get; private set; }
        #endregion
        #region PDNozTSMaxPerc
        /// <summary>
        /// PDNozTSMaxPerc is the only editor with no unit selector of its own.
        /// </summary>
        public EDREditViewModel PDNozTSMaxPerc { get; private set; }
        #endregion
        #region TempApprLim
        public EDREditViewModel TempApprLim { get; private set; }
        #endregion
        #region UOMTempApprLim     
        public EDRUOMViewModel UOMTempApprLim { get; private set; }
        #endregion

        // loaded language properties
        string _ProcessLimitsCaption = "Process Limits";
        /// <summary>
        /// The caption setters call Notify, so captions replaced by LoadLanguage after binding
        /// still reach the view.
        /// </summary>
        public string ProcessLimitsCaption
        {
            get
            {
                return _ProcessLimitsCaption; 
            }
            set { 
                _ProcessLimitsCaption = value;
                this.Notify("ProcessLimitsCaption");
            }
        }

        string _MinimumCaption = "Minimum";
        public string MinimumCaption
        {
            get
            {
                return _MinimumCaption; 
            }
            set { 
                _MinimumCaption = value;
                this.Notify("MinimumCaption");
            }
        }
        string _MaximumCaption = "Maximum";
        public string MaximumCaption
        {
            get
            {
                return _MaximumCaption; 
            }
            set { 
                _MaximumCaption = value;
                this.Notify("MaximumCaption");
            }
        }

        #endregion

        #region Instance voids

        public override void InitViewModel(IATVApp pApp)
        {
            //Provide a path to the MDB database stored in the .dat folder 
            string sAppName = "Tasc";
            this.App = pApp;
            // Captions load before any editor is created. LoadLanguage returns early on a null app
            // or a non-IATVService service, which keeps the English defaults.
            LoadLanguage(pApp);

            var service = pApp.ATVService as IATVService;
            var datPath = service.GetPath();
            // The same concatenation as the pressure-drop tab, so GetPath must end with a
            // separator, e.g. "X\" gives "X\DAT\MDB\Navigator_Tasc.mdb".
            MetaDBPath = datPath + @"DAT\MDB\Navigator_" + sAppName + ".mdb";

            //Load the variables using properties you already defined on the top
            try
            {
                // Each bag ties the editor to this tab, names its variable, passes element index 0
                // and sets the caption width and style before the factory call.
                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "VelMinTS");
                prop.WriteProperty("ElementInArray", 0);
                prop.WriteProperty("CaptionWidth", 4600);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.DefaultColours);
                VelMinTS = EDREditViewModel.GetEDREditViewModel(pApp, prop);
            }
            catch
            {

            }

            try
            {
                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "VelMaxTS");
                prop.WriteProperty("ElementInArray", 0);
                // Maximum-velocity editors use a caption width of 800 against 4600 for the minimum
                // ones, whereas both Rhov2 editors use 4600 and PDNozTSMaxPerc uses 5720.
                prop.WriteProperty("CaptionWidth", 800);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.DefaultColours);
                VelMaxTS = EDREditViewModel.GetEDREditViewModel(pApp, prop);
            }
            catch
            {

            }
            try
            {
                // The index entries must match the Variable and ElementInArray of the editors
                // built above (here both at element 0) to cover the same values.
                var scalarindex = new ScalarIndexCollection();
                scalarindex.Add("VelMinTS", 0);
                scalarindex.Add("VelMaxTS", 0);

                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("ScalarIndexCollection", scalarindex);
                UOMVelTS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, prop);
            }
            catch
            {

            }

            try
            {
                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "VelMinOT");
                prop.WriteProperty("ElementInArray", 0);
                prop.WriteProperty("CaptionWidth", 4600);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.DefaultColours);
                VelMinOT = EDREditViewModel.GetEDREditViewModel(pApp, prop);
            }
            catch
            {

            }

            try
            {
                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "VelMaxOT");
                prop.WriteProperty("ElementInArray", 0);
                prop.WriteProperty("CaptionWidth", 800);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.DefaultColours);
                VelMaxOT = EDREditViewModel.GetEDREditViewModel(pApp, prop);
            }
            catch
            {

            }
            // Same pairing as the tube-side selector, but for the VelMinOT and VelMaxOT editors.
            try
            {
                var scalarindex = new ScalarIndexCollection();
                scalarindex.Add("VelMinOT", 0);
                scalarindex.Add("VelMaxOT", 0);

                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("ScalarIndexCollection", scalarindex);
                UOMVelOT = EDRUOMViewModel.GetEDRUOMViewModel(pApp, prop);
            }
            catch
            {

            }

            try
            {
                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "MinRhov2TS");
                prop.WriteProperty("ElementInArray", 0);
                prop.WriteProperty("CaptionWidth", 4600);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.DefaultColours);
                MinRhov2TS = EDREditViewModel.GetEDREditViewModel(pApp, prop);
            }
            catch
            {

            }

            try
            {
                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "MaxRhov2TS");
                prop.WriteProperty("ElementInArray", 0);
                prop.WriteProperty("CaptionWidth", 4600);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.DefaultColours);
                MaxRhov2TS = EDREditViewModel.GetEDREditViewModel(pApp, prop);
            }
            catch
            {

            }
            // The Rhov2 pair follows the same pattern, each at element 0.
            try
            {
                var scalarindex = new ScalarIndexCollection();
                scalarindex.Add("MinRhov2TS", 0);
                scalarindex.Add("MaxRhov2TS", 0);

                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("ScalarIndexCollection", scalarindex);
                UOMRhov2TS = EDRUOMViewModel.GetEDRUOMViewModel(pApp, prop);
            }
            catch
            {

            }

            try
            {
                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "FanPwMax");
                prop.WriteProperty("ElementInArray", 0);
                prop.WriteProperty("CaptionWidth", 4600);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.DefaultColours);
                FanPwMax = EDREditViewModel.GetEDREditViewModel(pApp, prop);
            }
            catch
            {

            }

            try
            {
            // A single-entry index: only FanPwMax at element 0.
            var scalarindex = new ScalarIndexCollection();
            scalarindex.Add("FanPwMax", 0);

            var prop = new EDRPropertyBag();
            prop.WriteProperty("TabViewModel", this);
            prop.WriteProperty("ScalarIndexCollection", scalarindex);
            UOMFanPwMax = EDRUOMViewModel.GetEDRUOMViewModel(pApp, prop);
            }
            catch
            {

            }

            try
            {
                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "PDNozTSMaxPerc");
                prop.WriteProperty("ElementInArray", 0);
                prop.WriteProperty("CaptionWidth", 5720);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.DefaultColours);
                PDNozTSMaxPerc = EDREditViewModel.GetEDREditViewModel(pApp, prop);
            }
            catch
            {

            }

            try
            {
                var prop = new EDRPropertyBag();
                prop.WriteProperty("TabViewModel", this);
                prop.WriteProperty("Variable", "TempApprLim");
                prop.WriteProperty("ElementInArray", 0);
                prop.WriteProperty("CaptionWidth", 4600);
                prop.WriteProperty("CaptionVisibility", CBCaptionStyle.DefaultColours);
                TempApprLim = EDREditViewModel.GetEDREditViewModel(pApp, prop);
            }
            catch
            {

            }
            try
            {
            // A single-entry index for TempApprLim, the last editor built.
            var scalarindex = new ScalarIndexCollection();
            scalarindex.Add("TempApprLim", 0);

            var prop = new EDRPropertyBag();
            prop.WriteProperty("TabViewModel", this);
            prop.WriteProperty("ScalarIndexCollection", scalarindex);
            UOMTempApprLim = EDRUOMViewModel.GetEDRUOMViewModel(pApp, prop);
            }
            catch
            {

            }

        }

        /// <summary>
        /// Looks each label up by application name, label key and application language through the
        /// service, bound by the pattern match as s. It replaces all three captions only when both
        /// the app and the service are usable.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null )
            {
                return;
            }
            if (!(pApp.ATVService is IATVService s))
            {
                return;
            }
            
            MaximumCaption = s.GetLabel(pApp.Name, "Maximum", pApp.Language);
            MinimumCaption = s.GetLabel(pApp.Name, "Minimum", pApp.Language);  
            // The label key is "ProcessLimits" with no space, while the default caption is
            // "Process Limits".
            ProcessLimitsCaption = s.GetLabel(pApp.Name, "ProcessLimits", pApp.Language);

        }

#endregion
    }
}
