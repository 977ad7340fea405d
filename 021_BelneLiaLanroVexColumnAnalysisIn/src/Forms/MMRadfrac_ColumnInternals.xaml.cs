/*
 * Backs a tab page on column internals with values read under "@main.CC Nodes". Each node gets a
 * registered variable property. Tab-item properties name the paths each tab treats as complete,
 * entered or accessible, and some tabs get a visibility test. On the first data update,
 * UpdateOptionId resolves two parameters, "option_id" and "main1", by walking up parent paths from
 * @main. A property watch reruns UpdateOptionId when the option id's source changes, and Unload
 * detaches and drops that watch. The form class, exposed to COM under its ProgId, only links
 * itself to this view model type before building its XAML content.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    public class MMRadfrac_ColumnInternals_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration caspec_Property = CxvPropertyDeclaration.Register("caspec", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CASPEC.@option_id.@id" });
        public static readonly CxvPropertyDeclaration caratechk_Property = CxvPropertyDeclaration.Register("caratechk", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CARATECHK" } );
        public static readonly CxvPropertyDeclaration caspec1_Property = CxvPropertyDeclaration.Register("caspec1", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CASPEC1.@option_id.@id" });
        public static readonly CxvPropertyDeclaration caspec4_Property = CxvPropertyDeclaration.Register("caspec4", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CASPEC4.@option_id.@id" });
        public static readonly CxvPropertyDeclaration cageom1_Property = CxvPropertyDeclaration.Register("cageom1", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CAGEOM1.@option_id.@id" });
        public static readonly CxvPropertyDeclaration cageom2_Property = CxvPropertyDeclaration.Register("cageom2", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CAGEOM2.@option_id.@id" });
        public static readonly CxvPropertyDeclaration caradcomp_Property = CxvPropertyDeclaration.Register("caradcomp", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CARADCOMP" } );
        public static readonly CxvPropertyDeclaration encadp_Property = CxvPropertyDeclaration.Register("encadp", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENCADP.@option_id.@id" });
        public static readonly CxvPropertyDeclaration encastich_Property = CxvPropertyDeclaration.Register("encastich", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENCASTICH.@option_id.@id" });
        public static readonly CxvPropertyDeclaration castichlm_Property = CxvPropertyDeclaration.Register("castichlm", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CASTICHLM.@option_id.@id" });
        public static readonly CxvPropertyDeclaration ENCAWEIR_Property = CxvPropertyDeclaration.Register("ENCAWEIR", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENCAWEIR.@option_id.@id" });
        public static readonly CxvPropertyDeclaration CAPARAM_Property = CxvPropertyDeclaration.Register("CAPARAM", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CAPARAM.@option_id.@id" });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@caspec", "@caspec1", "@caspec4", "@cageom1", "@cageom2", "@caratechk" }, AccessibleDataPaths = { "@caspec1" } });
        /// <summary>
        /// This tab sets no completion or entry paths; it only ties its visibility to the TRAYGEO
        /// node's option value.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvTabItemProperty
        {
            IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TRAYGEO.@option_id.@id" },
        });
        /// <summary>
        /// The completion and entry paths point at different nodes: CAPARAM for completion and
        /// ENCADP for entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CAPARAM" }, EnteredDataPaths = { "@encadp" } });
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@capdstch" } });
        /// <summary>
        /// Like tab2 it splits completion (CASTICHLM) from entry (ENCASTICH), and it adds a
        /// visibility test on the separate GECASTICHLM node.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = { "@castichlm" },
            EnteredDataPaths = { "@encastich" },
            IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.GECASTICHLM.@option_id.@id" },
        });
        /// <summary>
        /// The tab8 visibility combines three sub-tests with the Exclusion operator; all of them
        /// use "CC Nodes" with a space, like every other path here.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab8_var_Property = CxvPropertyDeclaration.Register("tab8_var", typeof(MMRadfrac_ColumnInternals_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@caradcomp" }, EnteredDataPaths = { "@ENCAWEIR" } , 
        IsVisibleCondition = new CxvLogicalTest
               {
                   SubConditions =
                                    {
                                        new CxvLogicalTest {DataPath = "@main.CC Nodes.CANOWEIRM.@option_id.@id"},
                                        new CxvLogicalTest {DataPath = "@main.CC Nodes.SHOWMSG.@option_id.@id"},
                                        new CxvLogicalTest {DataPath = "@main.CC Nodes.ISNOTMD.@option_id.@id"}
                                    },
                   Operator = CxvLogicalOperator.Exclusion
               }});

        protected override void OnViewChanged()
        {
            base.OnViewChanged();
        }
        

        /// <summary>
        /// Records the data dependencies read while the option id is resolved. It is null before
        /// the first resolve, when that resolve recorded nothing, and after Unload.
        /// </summary>
        private CxvPropertyWatch _diaWatch;
        
        /// <summary>
        /// Update the "option_id" and "main1" parameter.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The resolve runs only on the initial update; later changes reach UpdateOptionId
            // through the watch's event, not through this override.
            if (IsInitialUpdate)
            {
                UpdateOptionId();
            }

            // The base update runs after the parameters are resolved, so it already sees the new
            // option_id and main1 values.
            base.OnUpdateData();
        }

        /// <summary>
        /// Update the "option_id" and "main1" parameter.
        /// </summary>
        private void UpdateOptionId()
        {
            // The handler is removed before the watch is rebuilt, so a rerun started from the
            // event itself does not leave the handler attached twice.
            if (_diaWatch != null)
            {
                _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
            }

            // An existing watch is cleared and reused, so dependencies from the previous lookup do
            // not linger. A new watch is created only on the first call, or after an earlier call
            // set the field back to null.
            if (_diaWatch != null)
            {
                _diaWatch.Clear();
            }
            else
            {
                _diaWatch = new CxvPropertyWatch();
            }

            // The "id" is read from the node three parents above @main, and _diaWatch is passed in
            // so the lookup records what it depended on. The result is turned into a string before
            // it becomes the "option_id" parameter.
            string optionId = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.@parent.@parent.@parent", "id", null, _diaWatch));
            ResolveUpdateParameter("option_id", optionId);

            // main1 is the expanded path six parents above @main. It is computed without the
            // watch, so it is only recalculated when UpdateOptionId runs again for option_id's
            // sake.
            string main1 = ExpandDataPath("@main.@parent.@parent.@parent.@parent.@parent.@parent");
            ResolveUpdateParameter("main1", main1);

            // The handler is attached only when the lookup recorded at least one dependency.
            // Otherwise the watch is dropped, which keeps Unload and the next call on their null
            // branches.
            if (!_diaWatch.IsEmpty)
            {
                _diaWatch.PropertyDependencyChanged += _diaWatch_PropertyDependencyChanged;
            }
            else
            {
                _diaWatch = null;
            }
        }


        /// <summary>
        /// Reruns the whole resolve, which detaches, clears and re-records this same watch before
        /// subscribing again.
        /// </summary>
        private void _diaWatch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            UpdateOptionId();
        }
        /// <summary>
        /// Release attached DataPath in the view model.
        /// </summary>
        public override void Unload()
        {
            // When UpdateOptionId left the field null there is nothing to detach. A later
            // UpdateOptionId after Unload would start with a fresh watch.
            if (_diaWatch != null)
            {
                _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
                _diaWatch.Clear();
                _diaWatch = null;
            }
            // The base unload runs only after the handler is removed, so no dependency change can
            // call UpdateOptionId from here on.
            base.Unload();
        }

 
        #region Auto-generated property accessors
        /// <summary>
        /// Each accessor is read-only and returns GetValue for the declaration registered above
        /// with the matching name; none of them caches a value.
        /// </summary>
        public object caspec
        {
            get { return GetValue(caspec_Property); }
        }
        public object caratechk
        {
            get { return GetValue(caratechk_Property); }
        }
        public object caspec1
        {
            get { return GetValue(caspec1_Property); }
        }
        public object caspec4
        {
            get { return GetValue(caspec4_Property); }
        }
        public object cageom1
        {
            get { return GetValue(cageom1_Property); }
        }
        public object cageom2
        {
            get { return GetValue(cageom2_Property); }
        }
        public object caradcomp
        {
            get { return GetValue(caradcomp_Property); }
        }
        public object encadp
        {
            get { return GetValue(encadp_Property); }
        }
        public object encastich
        {
            get { return GetValue(encastich_Property); }
        }
        public object castichlm
        {
            get { return GetValue(castichlm_Property); }
        }
        public object ENCAWEIR
        {
            get { return GetValue(ENCAWEIR_Property); }
        }
        public object CAPARAM
        {
            get { return GetValue(CAPARAM_Property); }
        }
        /// <summary>
        /// tab0 item accessor
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// tab1 item accessor
        /// </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        /// <summary>
        /// tab2 item accessor
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        /// <summary>
        /// tab4 item accessor
        /// </summary>
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }
        /// <summary>
        /// tab5 item accessor
        /// </summary>
        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }
        /// <summary>
        /// tab8 item accessor
        /// </summary>
        public object tab8_var
        {
            get { return GetValue(tab8_var_Property); }
        }
        #endregion

    }

    [ProgId("Radfrac.ColumnInternals")]
    public partial class MMRadfrac_ColumnInternals : MMTabTemplate
    {
        /// <summary>
        /// The ProgId attribute above makes this form reachable through COM as
        /// "Radfrac.ColumnInternals".
        /// </summary>
        public MMRadfrac_ColumnInternals()
        {
            // ViewModelType is assigned first, so it is already in place when InitializeComponent
            // builds the template's content.
            ViewModelType = typeof(MMRadfrac_ColumnInternals_ViewModel);
            InitializeComponent();
        }
    }
}
