/*
 * View model for the tab form, with six read-only values bound to paths under @main.CC Nodes and
 * three tab descriptors. Each value is declared once through a static
 * CxvPropertyDeclaration.Register call and read with GetValue, and no property has a setter. Each
 * tab descriptor pairs one CC-prefixed value as its complete path with one ENT-prefixed value as
 * its entered path. The descriptors refer to these values by their registered names with an @
 * prefix, not by their @main data paths.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.CodeDom.Compiler;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth {
    public class MMStepgrow_Subro_ViewModel : MMTabPageViewModel {
        public MMStepgrow_Subro_ViewModel() : base() {
        }


        /// <summary>
        /// The registered name CCUKIN differs from the last segment of its data path, SUKIN, and
        /// the tab descriptors below use the registered name.
        /// </summary>
        public static readonly CxvPropertyDeclaration CCUKIN_Property = CxvPropertyDeclaration.Register("CCUKIN", typeof(MMStepgrow_Subro_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.SUKIN"});
        public object CCUKIN
        {
            get { return GetValue(CCUKIN_Property); }
        }

        public static readonly CxvPropertyDeclaration CCURAT_Property = CxvPropertyDeclaration.Register("CCURAT", typeof(MMStepgrow_Subro_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.SURAT"});
        public object CCURAT
        {
            get { return GetValue(CCURAT_Property); }
        }

        public static readonly CxvPropertyDeclaration CCUMAS_Property = CxvPropertyDeclaration.Register("CCUMAS", typeof(MMStepgrow_Subro_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.SUMAS"});
        public object CCUMAS
        {
            get { return GetValue(CCUMAS_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTKIN_Property = CxvPropertyDeclaration.Register("ENTKIN", typeof(MMStepgrow_Subro_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTKIN"});
        public object ENTKIN
        {
            get { return GetValue(ENTKIN_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTRAT_Property = CxvPropertyDeclaration.Register("ENTRAT", typeof(MMStepgrow_Subro_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTRAT"});
        public object ENTRAT
        {
            get { return GetValue(ENTRAT_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTBAS_Property = CxvPropertyDeclaration.Register("ENTBAS", typeof(MMStepgrow_Subro_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTBAS"});
        public object ENTBAS
        {
            get { return GetValue(ENTBAS_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth.MMStepgrow_Subro_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = {"@CCUKIN"},
                    EnteredDataPaths = {"@ENTKIN"}
                });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Tab 1 pairs the RAT-suffixed values, CCURAT and ENTRAT.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth.MMStepgrow_Subro_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = {"@CCURAT"},
                    EnteredDataPaths = {"@ENTRAT"}
                });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Tab 2 pairs CCUMAS with ENTBAS, so its two suffixes differ, unlike tabs 0 and 1.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth.MMStepgrow_Subro_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = {"@CCUMAS"},
                    EnteredDataPaths = {"@ENTBAS"}
                });
        /// <summary>
        /// Like the other tab properties, this one exposes its registered descriptor for binding
        /// and cannot be set.
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
    }
}
