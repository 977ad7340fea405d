/*
 * Builds the Vessel Materials tab's view model. InitViewModel stores the app, builds MetaDBPath,
 * loads four localized labels and creates eight material control models from property bags. The
 * DatabankSearch command is created lazily and is always enabled. When run, it collects ten
 * material scalars from the app into a reused list and passes them to a utility launcher. Any
 * exception from the launch is sent to the error reporter instead of escaping the command.
 */
using System;
using RelayCommand = BelneLia.EDR.Infrastructure.CommonViewModel.RelayCommand;
using System.Collections.Generic;
using System.Windows.Input;
using ATVInterfacesVB;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Components.UtilityForms.Base;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// This class implements the VM for the Vessel Material tab.
    /// </summary>
    public class VesselMaterialsViewModel : FormTabViewModelBase
    {
        #region Private data
        /// <summary>
        /// _DatabankSearchCommand
        /// </summary>
        private RelayCommand _DatabankSearchCommand;

        /// <summary>
        /// Variables to pass to the Material DB Search command
        /// </summary>
        private readonly List<IATVScalar> _Var = new List<IATVScalar>();

        /// <summary>
        /// Constant for the BafMtl constant
        /// </summary>
        private readonly string CS_BafMtl = "BafMtl";

        /// <summary>
        /// Constant for the CylMtlCS constant
        /// </summary>
        private readonly string CS_CylMtlCS = "CylMtlCS";

        /// <summary>
        /// Constant for the CylMtlHS constant
        /// </summary>
        private readonly string CS_CylMtlHS = "CylMtlHS";

        /// <summary>
        /// Constant for the GaskMtlCS constant
        /// </summary>
        private readonly string CS_GaskMtlCS = "GaskMtlCS";

        /// <summary>
        /// Constant for the GaskMtlHS constant
        /// </summary>
        private readonly string CS_GaskMtlHS = "GaskMtlHS";

        /// <summary>
        /// Constant for the TshCldMtlCS constant
        /// </summary>
        private readonly string CS_TshCldMtlCS = "TshCldMtlCS";

        /// <summary>
        /// Constant for the TshCldMtlHS constant
        /// </summary>
        private readonly string CS_TshCldMtlHS = "TshCldMtlHS";

        /// <summary>
        /// Constant for the TshDblMtl constant
        /// </summary>
        private readonly string CS_TshDblMtl = "TshDblMtl";

        /// <summary>
        /// Constant for the TshMtl constant
        /// </summary>
        private readonly string CS_TshMtl = "TshMtl";

        /// <summary>
        /// Constant for the TubeMtl constant
        /// </summary>
        private readonly string CS_TubeMtl = "TubeMtl";

       
        #endregion Private data

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer">IUnityContainer</param>
        public VesselMaterialsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Only the fallback caption is set here. Everything that needs the app is done in
            // InitViewModel.
            this.TabCaptionDefault = "Vessel Materials";
        }
        #endregion constructor

        #region Properties
        /// <summary>
        /// Gets the Meta DB Path
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Gets the CylMtlHS
        /// </summary>
        public EDRMaterialViewModel CylMtlHS { get; private set; }

        /// <summary>
        /// Gets the CylMtlCS
        /// </summary>
        public EDRMaterialViewModel CylMtlCS { get; private set; }

        /// <summary>
        /// Gets the TshMtl
        /// </summary>
        public EDRMaterialViewModel TshMtl { get; private set; }

        /// <summary>
        /// Gets the TshDblMtl
        /// </summary>
        public EDRMaterialViewModel TshDblMtl { get; private set; }

        /// <summary>
        /// Gets the BafMtl
        /// </summary>
        public EDRMaterialViewModel BafMtl { get; private set; }

        /// <summary>
        /// Gets the TubeMtl
        /// </summary>
        public EDRMaterialViewModel TubeMtl { get; private set; }

        /// <summary>
        /// Gets the ExchMaterial
        /// </summary>
        public EDRMaterialViewModel ExchMaterial { get; private set; }

        /// <summary>
        /// Gets the FinMaterial
        /// </summary>
        public EDRMaterialViewModel FinMaterial { get; private set; }

        #endregion Properties

        #region Define ViewModel Methods
        /// <summary>
        /// Initialize the ViewModel
        /// </summary>
        /// <param name="pApp">IATVApp</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be set before the command can run, because DatabankSearchExecute returns at
            // once while App is null.
            this.App = pApp;

            #region Construct Property Bags and Call Initialize Methods

            string dbType = "Tasc";
            // The service path is used as a prefix with no separator added. For a root of "R\"
            // this gives "R\DAT\MDB\Navigator_Tasc.mdb".
            this.MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + dbType + ".mdb";

            // Labels are loaded before the controls are created, so the captions are ready when
            // the controls appear.
            this.LoadLanguage(pApp);

            // CylMtlHS
            try
            {
                // Each material control gets its own bag and its own empty catch. A failure leaves
                // only that property null, and the remaining controls are still built.
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "CylMtlHS");
                ePbag.WriteProperty("ElementInArray", 0);
                // The first five material controls use caption width 2600. TubeMtl, ExchMaterial
                // and FinMaterial use 2500. All eight use NumberWidth 60.
                ePbag.WriteProperty("CaptionWidth", 2600);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("NumberWidth", 60);

                // The factory reads the bag and returns the material model bound to the CylMtlHS
                // variable.
                CylMtlHS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ePbag);

            }
            catch { }
            // CylMtlCS
            try
            {
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "CylMtlCS");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 2600);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("NumberWidth", 60);

                CylMtlCS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ePbag);

            }
            catch { }
            // TshMtl
            try
            {
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "TshMtl");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 2600);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("NumberWidth", 60);

                TshMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ePbag);

            }
            catch { }
            // TshDblMtl
            try
            {
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "TshDblMtl");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 2600);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("NumberWidth", 60);

                TshDblMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ePbag);

            }
            catch { }
            // BafMtl
            try
            {
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "BafMtl");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 2600);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("NumberWidth", 60);

                BafMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ePbag);

            }
            catch { }
            // TubeMtl
            try
            {
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "TubeMtl");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 2500);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("NumberWidth", 60);

                TubeMtl = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ePbag);

            }
            catch { }
            // ExchMaterial
            try
            {
                // ExchMaterial and FinMaterial get controls on the tab but are not among the
                // scalars that DatabankSearchExecute sends to the search.
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "ExchMaterial");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 2500);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("NumberWidth", 60);

                ExchMaterial = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ePbag);

            }
            catch { }
            // FinMaterial
            try
            {
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "FinMaterial");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 2500);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("NumberWidth", 60);

                FinMaterial = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, ePbag);

            }
            catch { }

            #endregion Construct Property Bags and Call Initialize Methods
        }

        /// <summary>
        /// Method that returns the specific resource label values based on the selected language.
        /// </summary>
        /// <param name="pApp"></param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null app returns before any lookup, so all four labels keep their previous values.
            if (pApp == null)
                return;

            // Each label is fetched by app name, a fixed resource key and the current language.
            // Its setter then notifies the view.
            this.Component = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Component", pApp.Language);
            this.Material = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Material", pApp.Language);
            this.Designator = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Designator", pApp.Language);
            // This text is the label of the search action exposed through DatabankSearchCommand.
            this.DatabankSearch = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "DatabankSearch", pApp.Language);
        }

        /// <summary>
        /// Implements Component property to display in UI.
        /// </summary>
        string _Component;
        /// <summary>
        /// Raising Notify in the setter lets a view bound to Component refresh when LoadLanguage
        /// runs again.
        /// </summary>
        public string Component
        {
            get { return _Component; }
            set { _Component = value; Notify("Component"); }
        }

        /// <summary>
        /// Implements Material property to display in UI.
        /// </summary>
        string _Material;
        public string Material
        {
            get { return _Material; }
            set { _Material = value; Notify("Material"); }
        }

        /// <summary>
        /// Implements Designator property to display in UI.
        /// </summary>
        string _Designator;
        public string Designator
        {
            get { return _Designator; }
            set { _Designator = value; Notify("Designator"); }
        }

        /// <summary>
        /// Implements DatabankSearch property to display in UI.
        /// </summary>
        string _DatabankSearch;
        public string DatabankSearch
        {
            get { return _DatabankSearch; }
            set { _DatabankSearch = value; Notify("DatabankSearch"); }
        }
        #endregion

        #region Command
        /// <summary>
        /// Implements the behavior of the DatabankSearchCommand
        /// </summary>
        public ICommand DatabankSearchCommand
        {
            get
            {
                // The command is created on the first get and cached, so every binding shares one
                // RelayCommand instance.
                if (_DatabankSearchCommand == null)
                {
                    // The execute delegate ignores its parameter. Whatever the view passes, the
                    // search always uses the app's scalars.
                    _DatabankSearchCommand = new RelayCommand(param => this.DatabankSearchExecute(),
                        param => this.CanDatabankSearch());
                }

                return _DatabankSearchCommand;
            }
        }

        /// <summary>
        /// Determines whether DatabankSearch is execcutable or not.
        /// </summary>
        private bool CanDatabankSearch()
        {
            // Returning a constant true keeps the command enabled at all times. The App null check
            // happens in the execute method instead.
            return true;
        }

        /// <summary>
        /// Executes the DatabankSearch
        /// </summary>
        private void DatabankSearchExecute()
        {
            // Before InitViewModel has stored an app there are no scalars to read, so the command
            // does nothing.
            if (this.App == null)
                return;

            // The list is reused across executions. Clearing it first keeps repeated searches from
            // piling up entries from earlier runs.
            if (_Var != null)
                _Var.Clear();

            // Ten scalars are added in a fixed order, a hot-side entry before its cold-side
            // partner where both exist. TshCldMtlHS, TshCldMtlCS, GaskMtlHS and GaskMtlCS are
            // included even though this tab builds no control for them.
            _Var.Add(this.App.Scalars[CS_CylMtlHS]);
            _Var.Add(this.App.Scalars[CS_CylMtlCS]);
            _Var.Add(this.App.Scalars[CS_TshMtl]);
            _Var.Add(this.App.Scalars[CS_TshDblMtl]);
            _Var.Add(this.App.Scalars[CS_BafMtl]);
            _Var.Add(this.App.Scalars[CS_TubeMtl]);
            _Var.Add(this.App.Scalars[CS_TshCldMtlHS]);
            _Var.Add(this.App.Scalars[CS_TshCldMtlCS]);
            _Var.Add(this.App.Scalars[CS_GaskMtlHS]);
            _Var.Add(this.App.Scalars[CS_GaskMtlCS]);

            // A new launcher is created for each execution, and no state is kept between searches.
            UtitlityLauncher utiLauch = new UtitlityLauncher();

            try
            {
                // The launcher receives the app together with the filled list. Only this call is
                // inside the try block.
                utiLauch.LaunchSearchMatDB(this.App, _Var);
            }
            catch (Exception ee)
            {
                // Any exception from the launch is reported at Critical level with its source and
                // message, and the command then returns normally.
                ErrorReporter.ReportError(ee.Source, ErrorLevel.Critical, ee.Message, false, true, true);
            }
        }
        #endregion Command
    }

}
