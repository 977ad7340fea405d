/*
 * Declares a second column-internals tab template and its view model. The view model exposes
 * eleven option-id values under the main node's CC Nodes and groups them into four tab items. Each
 * tab item lists the paths that count it complete or entered, and three of them carry a logical
 * test that controls visibility. On the first data update, the view model resolves the option_id
 * and main1 parameters from ancestors of main. It also keeps a property watch, so the resolution
 * repeats whenever the watched ancestor id changes. Unload detaches and drops that watch.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every public member here is a read-only getter over a static declaration registered against
    /// this type. The only mutable state is the watch field further down.
    /// </summary>
    public class MMBatchSep_ColumnInternals_SecTab_ViewModel : BatchSepColumnInternalsViewModel
    {
        /// <summary>
        /// The path ends in .@option_id.@id, a segment named like the option_id parameter that
        /// UpdateOptionId resolves. The ten variable declarations that follow repeat this pattern
        /// with a different CC Nodes key.
        /// </summary>
        public static readonly CxvPropertyDeclaration CASPEC_Property = CxvPropertyDeclaration.Register
        (
            "CASPEC",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CASPEC.@option_id.@id"
            }
        );

        public object CASPEC
        {
            get { return GetValue(CASPEC_Property); }
        }

        public static readonly CxvPropertyDeclaration CASPEC1_Property = CxvPropertyDeclaration.Register
        (
            "CASPEC1",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CASPEC1.@option_id.@id"
            }
        );

        public object CASPEC1
        {
            get { return GetValue(CASPEC1_Property); }
        }

        public static readonly CxvPropertyDeclaration CASPEC2_Property = CxvPropertyDeclaration.Register
        (
            "CASPEC2",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CASPEC2.@option_id.@id"
            }
        );

        public object CASPEC2
        {
            get { return GetValue(CASPEC2_Property); }
        }

        public static readonly CxvPropertyDeclaration CASPEC4_Property = CxvPropertyDeclaration.Register
        (
            "CASPEC4",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CASPEC4.@option_id.@id"
            }
        );

        public object CASPEC4
        {
            get { return GetValue(CASPEC4_Property); }
        }

        public static readonly CxvPropertyDeclaration CAGEOM1_Property = CxvPropertyDeclaration.Register
        (
            "CAGEOM1",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CAGEOM1.@option_id.@id"
            }
        );

        public object CAGEOM1
        {
            get { return GetValue(CAGEOM1_Property); }
        }

        public static readonly CxvPropertyDeclaration CAGEOM2_Property = CxvPropertyDeclaration.Register
        (
            "CAGEOM2",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CAGEOM2.@option_id.@id"
            }
        );

        public object CAGEOM2
        {
            get { return GetValue(CAGEOM2_Property); }
        }

        public static readonly CxvPropertyDeclaration ENCAFLD_Property = CxvPropertyDeclaration.Register
        (
            "ENCAFLD",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENCAFLD.@option_id.@id"
            }
        );

        public object ENCAFLD
        {
            get { return GetValue(ENCAFLD_Property); }
        }

        public static readonly CxvPropertyDeclaration CAPARAM_Property = CxvPropertyDeclaration.Register
        (
            "CAPARAM",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CAPARAM.@option_id.@id"
            }
        );

        public object CAPARAM
        {
            get { return GetValue(CAPARAM_Property); }
        }

        public static readonly CxvPropertyDeclaration CAPKCON_Property = CxvPropertyDeclaration.Register
        (
            "CAPKCON",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.CAPKCON.@option_id.@id"
            }
        );

        public object CAPKCON
        {
            get { return GetValue(CAPKCON_Property); }
        }

        public static readonly CxvPropertyDeclaration ENCADP_Property = CxvPropertyDeclaration.Register
        (
            "ENCADP",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENCADP.@option_id.@id"
            }
        );

        public object ENCADP
        {
            get { return GetValue(ENCADP_Property); }
        }

        public static readonly CxvPropertyDeclaration ENCASTICH_Property = CxvPropertyDeclaration.Register
        (
            "ENCASTICH",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENCASTICH.@option_id.@id"
            }
        );

        public object ENCASTICH
        {
            get { return GetValue(ENCASTICH_Property); }
        }

        /// <summary>
        /// This tab item lists the four CASPEC variables and the two CAGEOM variables as
        /// completeness paths. Unlike the three tab items after it, it has no visibility test.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register
        (
            "tab0_var",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths =
                {
                    "@CASPEC",
                    "@CASPEC1",
                    "@CASPEC2",
                    "@CASPEC4",
                    "@CAGEOM1",
                    "@CAGEOM2"
                }
            }
        );

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Visibility is tested on the same path that the ENCAFLD variable reads. CAPARAM counts
        /// the tab as complete, while ENCADP counts it as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register
        (
            "tab2_var",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths =
                {
                    "@CAPARAM"
                },
                EnteredDataPaths =
                {
                    "@ENCADP"
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.ENCAFLD.@option_id.@id",
                }
            }
        );

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// The visibility test reads CAPACK2, a CC Nodes key with no variable registered in this
        /// view model. CAPKCON serves as the completeness path and ENCASTICH as the entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register
        (
            "tab3_var",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvTabItemProperty()
            {
                CompleteDataPaths =
                {
                    "@CAPKCON"
                },
                EnteredDataPaths =
                {
                    "@ENCASTICH"
                },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CAPACK2.@option_id.@id",
                }
            }
        );

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        /// <summary>
        /// This tab item carries only a visibility test on CATRAY2, with no completeness or entered
        /// paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register
        (
            "tab4_var",
            typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel),
            new CxvTabItemProperty()
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.CATRAY2.@option_id.@id",
                }
            }
        );

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }
        /// <summary>
        /// Collects the dependencies read while option_id is resolved. It is null before the first
        /// resolution, when that resolution registered nothing, and after Unload.
        /// </summary>
        private CxvPropertyWatch _diaWatch;

        protected override void OnUpdateData()
        {
            // Parameters are resolved only on the initial update, and before base.OnUpdateData
            // runs. Later changes arrive through the watch handler instead.
            if (IsInitialUpdate)
                UpdateOptionId();

            base.OnUpdateData();
        }

        /// <summary>
        /// Rebuilds the watch, sets option_id from the id of main's third ancestor, sets main1 to
        /// the expanded path of main's sixth ancestor, and then re-subscribes only if something is
        /// being watched.
        /// </summary>
        private void UpdateOptionId()
        {
            // The handler is detached first, so that the subscription added at the end leaves it
            // attached at most once.
            if (_diaWatch != null)
                _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
            // An existing watch is reused after clearing it; on the first call, a new one is
            // created.
            if (_diaWatch != null)
                _diaWatch.Clear();
            else
                _diaWatch = new CxvPropertyWatch();

            object oid;
            // Reads the "id" value of main's third ancestor and passes _diaWatch, so that the read
            // is recorded on the watch.
            oid = ExpandDataPathAndGet("@main.@parent.@parent.@parent", "id", null, _diaWatch);
            // The value is converted to its string form because that string becomes the option_id
            // parameter.
            string optionId = CxsConverter.ValueToString(oid);

            ResolveUpdateParameter("option_id", optionId);

            // Only the path is expanded here, and no watch is passed, so this ancestor is not
            // recorded on _diaWatch.
            string mainProperty = ExpandDataPath("@main.@parent.@parent.@parent.@parent.@parent.@parent");
            ResolveUpdateParameter("main1", mainProperty);
            // If the lookup recorded any dependency, the handler is subscribed. Otherwise the
            // empty watch is discarded and the field is left null.
            if (!_diaWatch.IsEmpty)
                _diaWatch.PropertyDependencyChanged += _diaWatch_PropertyDependencyChanged;
            else
                _diaWatch = null;
        }

        /// <summary>
        /// When a watched value changes, the whole resolution runs again, which clears, refills and
        /// re-subscribes the same watch.
        /// </summary>
        private void _diaWatch_PropertyDependencyChanged(object sender, System.EventArgs e)
        {
            UpdateOptionId();
        }

        /// <summary>
        /// Repeats the teardown from the start of UpdateOptionId, then also nulls the field before
        /// the base unload runs.
        /// </summary>
        public override void Unload()
        {
            if (_diaWatch != null)
                _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
            if (_diaWatch != null)
                _diaWatch.Clear();
            _diaWatch = null;
            base.Unload();
        }
    }


    [ProgId("BatchSep_ColumnInternals_SecTab")]
    public partial class MMBatchSep_ColumnInternals_SecTab : MMTabTemplate
    {
        public MMBatchSep_ColumnInternals_SecTab()
        {
            // Ties this template to the SecTab view model before its markup is loaded.
            ViewModelType = typeof(MMBatchSep_ColumnInternals_SecTab_ViewModel);
            InitializeComponent();
        }

    }


}
