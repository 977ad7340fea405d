/*
 * Declares the view model for a group input tab page. It exposes one parameter, two nodes under
 * "@main.CC Nodes" and two tab-item states as read-only properties. Each property is registered
 * once as a static CxvPropertyDeclaration and read back through GetValue. OnUpdateData runs the
 * base update and adds one parameter resolution on the first call only.
 */
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Components.Comp_Groups
{
    // ViewModel for MMCompgrp_Input_ViewModel
    public class MMCompgrp_Input_ViewModel : MMTabPageViewModel
    {
        #region CxsViewModel Properties

        #region CxsViewModel Properties
        /// <summary>
        /// Backed by a parameter named "choice" rather than a data path. The entlist and entrange
        /// paths below end in a segment with this same name.
        /// </summary>
        public static readonly CxvPropertyDeclaration choice_Property =
            CxvPropertyDeclaration.Register("choice", typeof(MMCompgrp_Input_ViewModel),
            new CxvParameterProperty { Parameter = "choice" });

        public static readonly CxvPropertyDeclaration sele_Property =
            CxvPropertyDeclaration.Register("sele", typeof(MMCompgrp_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });

        /// <summary>
        /// tab0_var lists this as its entered path; entrange plays the same role for tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration entlist_Property =
            CxvPropertyDeclaration.Register("entlist", typeof(MMCompgrp_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTLIST.@choice" });

        public static readonly CxvPropertyDeclaration entrange_Property =
            CxvPropertyDeclaration.Register("entrange", typeof(MMCompgrp_Input_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTRANGE.@choice" });

        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMCompgrp_Input_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@sele" }, EnteredDataPaths = { "@entlist" } });

        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMCompgrp_Input_ViewModel),
            new CxvTabItemProperty { CompleteDataPaths = { "@sele" }, EnteredDataPaths = { "@entrange" } });
        #endregion


        /// <summary>
        /// No setter is declared, so the value comes only from the registered declaration through
        /// GetValue.
        /// </summary>
        public object choice
        {
            get { return GetValue(choice_Property); }
        }

        public object sele
        {
            get { return GetValue(sele_Property); }
        }

        public object entlist
        {
            get { return GetValue(entlist_Property); }
        }

        public object entrange
        {
            get { return GetValue(entrange_Property); }
        }

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        #endregion

        /// <summary>
        /// Updates the form data; on the first update resolves the default parameters.
        /// </summary>
        /// 
        protected override void OnUpdateData()
        {
            base.OnUpdateData(); // Call base first to auto-update from variable list.
            // Only the first update resolves the parameter; every later update runs just the base
            // step.
            if (IsInitialUpdate)
            {
                // Initial form display.
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
