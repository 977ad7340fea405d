/*
 * Declares a view model whose properties are all read-only getters over registered
 * CxvPropertyDeclaration entries. Two parameter properties take values from parameters named
 * "choice" and "choiceN". Fourteen variable properties point at data paths under "@main.Estimate",
 * all but BinEst under "CC Nodes". Five tab-item properties then refer to those variables by
 * "@"-prefixed property name, so each tab is tied to data only through declarations in this class.
 * OnUpdateData resolves one further parameter, on the initial update only.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PhysicalProperties;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    /// <summary>
    /// Each property pairs a static declaration with a getter of the same name that calls GetValue;
    /// the name string passed to Register matches the getter, and "@" references elsewhere depend
    /// on it.
    /// </summary>
    public class MMPropEsti_Inp_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The registered name and the Parameter value are both "choice", matching the getter
        /// below.
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register(
               "choice", typeof(MMPropEsti_Inp_ViewModel), new CxvParameterProperty
               {
                   Parameter = "choice"
               });
        public object choice
        {
            get { return GetValue(choice_Property); }
        }


        public static readonly CxvPropertyDeclaration choiceN_Property = CxvPropertyDeclaration.Register(
               "choiceN", typeof(MMPropEsti_Inp_ViewModel), new CxvParameterProperty
               {
                   Parameter = "choiceN"
               });
        public object choiceN
        {
            get { return GetValue(choiceN_Property); }
        }


        /// <summary>
        /// Used by tab0_var as its only complete path and read from the MAIN node.
        /// </summary>
        public static readonly CxvPropertyDeclaration SETUPTAB1_Property = CxvPropertyDeclaration.Register(
               "SETUPTAB1", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.MAIN"
               });
        public object SETUPTAB1
        {
            get { return GetValue(SETUPTAB1_Property); }
        }


        public static readonly CxvPropertyDeclaration TDEPTAB1_Property = CxvPropertyDeclaration.Register(
               "TDEPTAB1", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.UT"
               });
        public object TDEPTAB1
        {
            get { return GetValue(TDEPTAB1_Property); }
        }


        public static readonly CxvPropertyDeclaration TDEPTAB2_Property = CxvPropertyDeclaration.Register(
               "TDEPTAB2", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.UTC"
               });
        public object TDEPTAB2
        {
            get { return GetValue(TDEPTAB2_Property); }
        }


        /// <summary>
        /// BI and BIC, used as tab3_var's complete and accessible paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration BINTAB1_Property = CxvPropertyDeclaration.Register(
               "BINTAB1", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.BI"
               });
        public object BINTAB1
        {
            get { return GetValue(BINTAB1_Property); }
        }


        public static readonly CxvPropertyDeclaration BINTAB2_Property = CxvPropertyDeclaration.Register(
               "BINTAB2", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.BIC"
               });
        public object BINTAB2
        {
            get { return GetValue(BINTAB2_Property); }
        }


        /// <summary>
        /// UN and UNC, used as tab1_var's complete and accessible paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration PURETAB1_Property = CxvPropertyDeclaration.Register(
               "PURETAB1", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.UN"
               });
        public object PURETAB1
        {
            get { return GetValue(PURETAB1_Property); }
        }


        public static readonly CxvPropertyDeclaration PURETAB2_Property = CxvPropertyDeclaration.Register(
               "PURETAB2", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.UNC"
               });
        public object PURETAB2
        {
            get { return GetValue(PURETAB2_Property); }
        }


        /// <summary>
        /// GR and GRC, used as tab4_var's complete and accessible paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration UNIFTAB1_Property = CxvPropertyDeclaration.Register(
               "UNIFTAB1", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.GR"
               });
        public object UNIFTAB1
        {
            get { return GetValue(UNIFTAB1_Property); }
        }


        public static readonly CxvPropertyDeclaration UNIFTAB2_Property = CxvPropertyDeclaration.Register(
               "UNIFTAB2", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.GRC"
               });
        public object UNIFTAB2
        {
            get { return GetValue(UNIFTAB2_Property); }
        }


        /// <summary>
        /// The only variable path here under Estimate.Input rather than CC Nodes; its last segment
        /// is the choiceN property, and no tab item in this class refers to BinEst.
        /// </summary>
        public static readonly CxvPropertyDeclaration BinEst_Property = CxvPropertyDeclaration.Register(
               "BinEst", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.Input.PROPERTY.@choiceN"
               });
        public object BinEst
        {
            get { return GetValue(BinEst_Property); }
        }


        /// <summary>
        /// The four ENT* variables serve as the entered paths of tab1 to tab4: ENTU for tab1, ENTT
        /// for tab2, ENTBIN for tab3 and ENTGRP for tab4.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTUTAB_Property = CxvPropertyDeclaration.Register(
               "ENTUTAB", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.ENTU"
               });
        public object ENTUTAB
        {
            get { return GetValue(ENTUTAB_Property); }
        }


        public static readonly CxvPropertyDeclaration ENTTTAB_Property = CxvPropertyDeclaration.Register(
               "ENTTTAB", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.ENTT"
               });
        public object ENTTTAB
        {
            get { return GetValue(ENTTTAB_Property); }
        }


        public static readonly CxvPropertyDeclaration ENTBTAB_Property = CxvPropertyDeclaration.Register(
               "ENTBTAB", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.ENTBIN"
               });
        public object ENTBTAB
        {
            get { return GetValue(ENTBTAB_Property); }
        }


        public static readonly CxvPropertyDeclaration ENTGTAB_Property = CxvPropertyDeclaration.Register(
               "ENTGTAB", typeof(MMPropEsti_Inp_ViewModel), new CxvVariableProperty
               {
                   DataPath = "@main.Estimate.CC Nodes.ENTGRP"
               });
        public object ENTGTAB
        {
            get { return GetValue(ENTGTAB_Property); }
        }


        /// <summary>
        /// Unlike tab1 to tab4, tab0 declares a complete path only, with no accessible or entered
        /// paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
               "tab0_var", typeof(MMPropEsti_Inp_ViewModel), new CxvTabItemProperty
               {
                   CompleteDataPaths = { "@SETUPTAB1" }
               });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }


        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
               "tab1_var", typeof(MMPropEsti_Inp_ViewModel), new CxvTabItemProperty
               {
                   CompleteDataPaths = { "@PURETAB1" },
                   AccessibleDataPaths = { "@PURETAB2" },
                   EnteredDataPaths = { "@ENTUTAB" }
               });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }


        /// <summary>
        /// Uses the TDEP pair with ENTT as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
               "tab2_var", typeof(MMPropEsti_Inp_ViewModel), new CxvTabItemProperty
               {
                   CompleteDataPaths = { "@TDEPTAB1" },
                   AccessibleDataPaths = { "@TDEPTAB2" },
                   EnteredDataPaths = { "@ENTTTAB" }
               });
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }


        /// <summary>
        /// Uses the BIN pair with ENTBIN as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
               "tab3_var", typeof(MMPropEsti_Inp_ViewModel), new CxvTabItemProperty
               {
                   CompleteDataPaths = { "@BINTAB1" },
                   AccessibleDataPaths = { "@BINTAB2" },
                   EnteredDataPaths = { "@ENTBTAB" }
               });
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }


        /// <summary>
        /// Uses the UNIF pair with ENTGRP as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
               "tab4_var", typeof(MMPropEsti_Inp_ViewModel), new CxvTabItemProperty
               {
                   CompleteDataPaths = { "@UNIFTAB1" },
                   AccessibleDataPaths = { "@UNIFTAB2" },
                   EnteredDataPaths = { "@ENTGTAB" }
               });
        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }


        protected override void OnUpdateData()
        { 
            base.OnUpdateData();
            if (IsInitialUpdate)
            { 
                ResolveUpdateParameter("extraUnits_path", "Estimate.Input.Unit Set");
            }
        }

    }
}
