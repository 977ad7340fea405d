/*
 * Defines a setup tab page that carries a COM ProgId, together with its view model. The page names
 * its view-model type and loads its XAML. The view model declares eight getter-only parameter
 * properties. Their registered names carry an MMGeneric_Hcurve_Setup1 prefix, while their
 * Parameter values keep the short _123 names. On the initial update it pairs every short name
 * except _123Optrg with a fixed name, and then runs the base update.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

#region Composite using statements
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls.CompositeEvents;
#endregion





namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_Hcurve_Setup")]
    public partial class MMPetrofrac_Hcurve_Setup : MMTabPage
    {
        /// <summary>
        /// This page derives from MMTabPage rather than MMTabTemplate. As before, the view-model
        /// type is assigned before InitializeComponent.
        /// </summary>
        public MMPetrofrac_Hcurve_Setup()
        {            
            ViewModelType = typeof (MMPetrofrac_Hcurve_Setup_ViewModel);
            InitializeComponent();            
        }
    }

    public partial class MMPetrofrac_Hcurve_Setup_ViewModel : MMTabPageViewModel
    {
        #region Block Variables

        /// <summary>
        /// The registered property name and the parameter name differ here. The declaration is
        /// named MMGeneric_Hcurve_Setup1_123Indvar, but its Parameter is _123Indvar. It is the
        /// Parameter string that OnUpdateData passes to ResolveUpdateParameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register(
            "MMGeneric_Hcurve_Setup1_123Indvar",
            typeof(MMPetrofrac_Hcurve_Setup_ViewModel),
            new CxvParameterProperty { Parameter = "_123Indvar" });
        public object MMGeneric_Hcurve_Setup1_123Indvar
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property); }
        }

        /// <summary>
        /// Like _123Indvar, each of the following declarations keeps the prefixed property name and
        /// the short parameter name as separate strings. Both must be edited when renaming.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register(
            "MMGeneric_Hcurve_Setup1_123Npoint",
            typeof(MMPetrofrac_Hcurve_Setup_ViewModel),
            new CxvParameterProperty { Parameter = "_123Npoint" });
        public object MMGeneric_Hcurve_Setup1_123Npoint
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register(
            "MMGeneric_Hcurve_Setup1_123Incr",
            typeof(MMPetrofrac_Hcurve_Setup_ViewModel),
            new CxvParameterProperty { Parameter = "_123Incr" });
        public object MMGeneric_Hcurve_Setup1_123Incr
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register(
            "MMGeneric_Hcurve_Setup1_123List",
            typeof(MMPetrofrac_Hcurve_Setup_ViewModel),
            new CxvParameterProperty { Parameter = "_123List" });
        public object MMGeneric_Hcurve_Setup1_123List
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123List_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register(
            "MMGeneric_Hcurve_Setup1_123Presprofile",
            typeof(MMPetrofrac_Hcurve_Setup_ViewModel),
            new CxvParameterProperty { Parameter = "_123Presprofile" });
        public object MMGeneric_Hcurve_Setup1_123Presprofile
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property); }
        }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register(
            "MMGeneric_Hcurve_Setup1_123Presdrop",
            typeof(MMPetrofrac_Hcurve_Setup_ViewModel),
            new CxvParameterProperty { Parameter = "_123Presdrop" });
        public object MMGeneric_Hcurve_Setup1_123Presdrop
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property); }
        }

        /// <summary>
        /// This is the only parameter of this view model with no ResolveUpdateParameter call in
        /// OnUpdateData.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register(
            "MMGeneric_Hcurve_Setup1_123Optrg",
            typeof(MMPetrofrac_Hcurve_Setup_ViewModel),
            new CxvParameterProperty { Parameter = "_123Optrg" });
        public object MMGeneric_Hcurve_Setup1_123Optrg
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property); }
        }

        /// <summary>
        /// Its Parameter _123Results is paired with COND_HCU. The Hcurve view model pairs its
        /// _123PropRes parameter with that same name.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register(
            "MMGeneric_Hcurve_Setup1_123Results",
            typeof(MMPetrofrac_Hcurve_Setup_ViewModel),
            new CxvParameterProperty { Parameter = "_123Results" });
        public object MMGeneric_Hcurve_Setup1_123Results
        {
            get { return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property); }
        }


        #endregion

        #region Tab Variables
        #endregion

        #region Tab Commands
        #endregion
        /// <summary>
        /// This override reverses the order used in the Hcurve view model: the pairs are resolved
        /// before the base update runs. On later updates, where IsInitialUpdate is false, only the
        /// base update runs.
        /// </summary>
        protected override void OnUpdateData()
		{
			if (IsInitialUpdate)
			{
				// There are seven calls, one per parameter other than _123Optrg. Each pairs a _123
				// name with a fixed name.
				ResolveUpdateParameter( "_123Indvar", "CH_INDEP_VAR" );
				ResolveUpdateParameter( "_123Npoint", "CH_NPOINTS" );
				ResolveUpdateParameter( "_123Incr", "CH_INCR" );
				ResolveUpdateParameter( "_123List", "CH_LISTS" );
				ResolveUpdateParameter( "_123Presprofile", "CH_PRES_PROF" );
				ResolveUpdateParameter( "_123Presdrop", "CH_PDROP" );
				ResolveUpdateParameter( "_123Results", "COND_HCU");
			}
			base.OnUpdateData();
    }
}
}
