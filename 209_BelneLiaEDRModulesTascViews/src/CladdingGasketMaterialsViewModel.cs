/*
 * Backs a tab for cladding and gasket materials. InitViewModel stores the application, builds the
 * metadata database path, loads captions through LoadLanguage and creates four material editors:
 * tube-sheet cladding and gasket on each side. The four caption properties hold label text fetched
 * per language. DatabankSearchCommand gathers ten material scalars from the application and passes
 * them to a utility launcher. The search returns early while App is null, and InitViewModel is
 * where this class sets App.
 */
using System;
using RelayCommand = BelneLia.EDR.Infrastructure.CommonViewModel.RelayCommand;
using System.Collections.Generic;
using System.ComponentModel;

using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.ErrorReporter;
using BelneLia.EDR.Components.UtilityForms;
using BelneLia.EDR.Components.UtilityForms.Base;

using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using System.Windows.Input;

namespace BelneLia.EDR.Modules.TascViews
{
    public class CladdingGasketMaterialsViewModel : FormTabViewModelBase
    {
        #region Constructor
        public CladdingGasketMaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Cladding/Gasket Materials";
        }
        #endregion

        #region Private Variables

        private string _Component;
        private string _Material;
        private string _Designator;
        private string _DatabankSearch;

        /// <summary>
        /// Reused buffer for the scalars handed to the launcher. It is cleared and refilled on each
        /// search, so it only ever holds the last search's ten entries.
        /// </summary>
        private readonly List<IATVScalar> _Var = new List<IATVScalar>();
        private RelayCommand _DatabankSearchCommand;

        /// <summary>
        /// Keys into App.Scalars, read only by DatabankSearchExecute. Four of them match the
        /// variable names given to the material editors in InitViewModel.
        /// </summary>
        private readonly string CS_BafMtl = "BafMtl";
        private readonly string CS_CylMtlCS = "CylMtlCS";
        private readonly string CS_CylMtlHS = "CylMtlHS";
        private readonly string CS_GaskMtlCS = "GaskMtlCS";
        private readonly string CS_GaskMtlHS = "GaskMtlHS";
        private readonly string CS_TshCldMtlCS = "TshCldMtlCS";
        private readonly string CS_TshCldMtlHS = "TshCldMtlHS";
        private readonly string CS_TshDblMtl = "TshDblMtl";
        private readonly string CS_TshMtl = "TshMtl";
        private readonly string CS_TubeMtl = "TubeMtl";

        #endregion


        #region public properties

       
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Each material property stays at its earlier value, which is null on a first call, if its
        /// creation in InitViewModel throws.
        /// </summary>
        public EDRMaterialViewModel TshCldMtlHS { get; private set; }
        public EDRMaterialViewModel TshCldMtlCS { get; private set; }
        public EDRMaterialViewModel GaskMtlHS { get; private set; }
        public EDRMaterialViewModel GaskMtlCS { get; private set; }
        #endregion
        /// <summary>
        /// pApp must be non-null, because the path step dereferences it before anything checks for
        /// null.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            App = pApp;
            string type = "Tasc";
            // No separator is inserted before DAT, so the path is only well formed if GetPath
            // already ends with one; the result ends in DAT\MDB\Navigator_Tasc.mdb.
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + @"DAT\MDB\"
                + "Navigator_" + type + ".mdb";

            // Runs after App is set, so the caption labels are loaded before the material editors
            // are built.
            LoadLanguage(pApp);

            #region populating materials
            // Each editor has its own try block. A failure in one is discarded silently and the
            // remaining editors are still created.
            try
            {
                // All four bags are identical except for Variable. Each one binds element 0 of the
                // named variable, hides the caption and fixes the caption and number widths.
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "TshCldMtlHS");
                bag.WriteProperty("ElementInArray", Convert.ToInt32(0));
                bag.WriteProperty("CaptionWidth", 2600);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                bag.WriteProperty("NumberWidth", 60);
                this.TshCldMtlHS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, bag);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "TshCldMtlCS");
                bag.WriteProperty("ElementInArray", Convert.ToInt32(0));
                bag.WriteProperty("CaptionWidth", 2600);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                bag.WriteProperty("NumberWidth", 60);
                this.TshCldMtlCS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, bag);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "GaskMtlHS");
                bag.WriteProperty("ElementInArray", Convert.ToInt32(0));
                bag.WriteProperty("CaptionWidth", 2600);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                bag.WriteProperty("NumberWidth", 60);
                this.GaskMtlHS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, bag);
            }
            catch { }

            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "GaskMtlCS");
                bag.WriteProperty("ElementInArray", Convert.ToInt32(0));
                bag.WriteProperty("CaptionWidth", 2600);
                bag.WriteProperty("CaptionVisibility", CBCaptionStyle.Hidden);
                bag.WriteProperty("NumberWidth", 60);
                this.GaskMtlCS = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, bag);
            }
            catch { }
            #endregion
        }

        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // The base call happens before the null check, so the base's language handling runs
            // even when pApp is null.
            base.LoadLanguage(pApp);

            if (pApp == null)
                return;

            // Each label is looked up by the application name, a fixed key and the current
            // language, and is assigned through its setter.
            this.Component = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetLabel(pApp.Name, "Component", pApp.Language);
            this.Material = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetLabel(pApp.Name, "Material", pApp.Language);
            this.Designator = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetLabel(pApp.Name, "Designator", pApp.Language);
            this.DatabankSearch = ((ATVInterfacesVB.IATVService)pApp.ATVService).GetLabel(pApp.Name, "DatabankSearch", pApp.Language);
        }

        public string Component
        {
            get { return _Component; }
            set
            {
                // The setter notifies on every assignment, including when the value is unchanged.
                _Component = value;
                Notify("Component");
            }
        }

        public string Material
        {
            get { return _Material; }
            set
            {
                _Material = value;
                Notify("Material");
            }
        }

        public string Designator
        {
            get { return _Designator; }
            set
            {
                _Designator = value;
                Notify("Designator");
            }
        }

        public string DatabankSearch
        {
            get { return _DatabankSearch; }
            set
            {
                _DatabankSearch = value;
                Notify("DatabankSearch");
            }
        }

        public ICommand DatabankSearchCommand
        {
            get
            {
                // The command is created once on first access, and the same instance is returned
                // afterwards.
                if (_DatabankSearchCommand == null)
                {
                    _DatabankSearchCommand = new RelayCommand(param => this.DatabankSearchExecute(),
                                                              param => this.CanDatabankSearch());
                }
                return _DatabankSearchCommand;
            }
        }

        /// <summary>
        /// Always true, so the command is always enabled.
        /// </summary>
        private bool CanDatabankSearch()
        {
            return true;
        }

        private void DatabankSearchExecute()
        {
            if (App == null)
                return;

            // Clearing first keeps scalars from earlier searches out of this call's list.
            if (_Var != null)
                _Var.Clear();

            //get the necessary caption/variable names and pass to the launcher
            _Var.Add(App.Scalars[CS_TshCldMtlHS]);
            _Var.Add(App.Scalars[CS_TshCldMtlCS]);
            _Var.Add(App.Scalars[CS_GaskMtlHS]);
            _Var.Add(App.Scalars[CS_GaskMtlCS]);
            // The launcher receives the scalars in this fixed order: the four tab-specific
            // materials first, then cylinder, tube-sheet, baffle and tube materials.
            _Var.Add(App.Scalars[CS_CylMtlHS]);
            _Var.Add(App.Scalars[CS_CylMtlCS]);
            _Var.Add(App.Scalars[CS_TshMtl]);
            _Var.Add(App.Scalars[CS_TshDblMtl]);
            _Var.Add(App.Scalars[CS_BafMtl]);
            _Var.Add(App.Scalars[CS_TubeMtl]);

            UtitlityLauncher Launcher = new UtitlityLauncher();
            try
            {
                Launcher.LaunchSearchMatDB(App, _Var);
            }
            catch (Exception exception)
            {
                // Launcher failures are reported at critical level instead of propagating to the
                // command's caller.
                ErrorReporter.ReportError(exception.Source, ErrorLevel.Critical, exception.Message, false, true, true);
            }

        }
    }
}
