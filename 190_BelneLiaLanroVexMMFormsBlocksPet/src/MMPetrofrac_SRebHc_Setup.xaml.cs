/*
 * Hosts a setup tab page whose view model exposes eight values, each read from a named parameter.
 * On the first update only, OnUpdateData ties each of those parameters to a fixed key through
 * ResolveUpdateParameter. It then hands over to the base update, which runs on every call. Each
 * parameter name declared here matches exactly one ResolveUpdateParameter call, and that shared
 * name is what links a declaration to its key.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   /// <summary>
   /// Interaction logic for MMPetrofrac_SRebHc_Setup.xaml
   /// </summary>
   [ProgId("MMPetrofrac.MMPetrofrac_SRebHc_Setup")]
   public partial class MMPetrofrac_SRebHc_Setup : MMTabPage
   {
      public MMPetrofrac_SRebHc_Setup()
      {
         // Set before InitializeComponent, so the view model type is in place when the XAML
         // content loads.
         ViewModelType = typeof(MMPetrofrac_SRebHc_Setup_ViewModel);
         InitializeComponent();
      }
   }

   public class MMPetrofrac_SRebHc_Setup_ViewModel : MMTabPageViewModel
   {

      /// <summary>
      /// Each declaration registers a parameter-backed value under this view model type. The
      /// registered name keeps the MMGeneric_Hcur2D_Setup1 prefix, while the Parameter string
      /// ("_123Indvar" here) is the name that OnUpdateData resolves.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Indvar_Property =
         CxvPropertyDeclaration.Register(/*name*/ "MMGeneric_Hcur2D_Setup1_123Indvar",
         typeof(MMPetrofrac_SRebHc_Setup_ViewModel),
         new CxvParameterProperty { Parameter = "_123Indvar" });
      /// <summary>
      /// Read-only wrapper that returns the current value of the declaration through GetValue;
      /// nothing in this class writes it.
      /// </summary>
      public object MMGeneric_Hcur2D_Setup1_123Indvar { get { return GetValue(MMGeneric_Hcur2D_Setup1_123Indvar_Property); } }

      public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Npoint_Property =
         CxvPropertyDeclaration.Register(/*name*/ "MMGeneric_Hcur2D_Setup1_123Npoint",
         typeof(MMPetrofrac_SRebHc_Setup_ViewModel),
         new CxvParameterProperty { Parameter = "_123Npoint" });
      public object MMGeneric_Hcur2D_Setup1_123Npoint { get { return GetValue(MMGeneric_Hcur2D_Setup1_123Npoint_Property); } }

      public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Incr_Property =
         CxvPropertyDeclaration.Register(/*name*/ "MMGeneric_Hcur2D_Setup1_123Incr",
         typeof(MMPetrofrac_SRebHc_Setup_ViewModel),
         new CxvParameterProperty { Parameter = "_123Incr" });
      public object MMGeneric_Hcur2D_Setup1_123Incr { get { return GetValue(MMGeneric_Hcur2D_Setup1_123Incr_Property); } }

      public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123List_Property =
         CxvPropertyDeclaration.Register(/*name*/ "MMGeneric_Hcur2D_Setup1_123List",
         typeof(MMPetrofrac_SRebHc_Setup_ViewModel),
         new CxvParameterProperty { Parameter = "_123List" });
      public object MMGeneric_Hcur2D_Setup1_123List { get { return GetValue(MMGeneric_Hcur2D_Setup1_123List_Property); } }

      public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Presprofile_Property =
         CxvPropertyDeclaration.Register(/*name*/ "MMGeneric_Hcur2D_Setup1_123Presprofile",
         typeof(MMPetrofrac_SRebHc_Setup_ViewModel),
         new CxvParameterProperty { Parameter = "_123Presprofile" });
      public object MMGeneric_Hcur2D_Setup1_123Presprofile { get { return GetValue(MMGeneric_Hcur2D_Setup1_123Presprofile_Property); } }

      public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Presdrop_Property =
         CxvPropertyDeclaration.Register(/*name*/ "MMGeneric_Hcur2D_Setup1_123Presdrop",
         typeof(MMPetrofrac_SRebHc_Setup_ViewModel),
         new CxvParameterProperty { Parameter = "_123Presdrop" });
      public object MMGeneric_Hcur2D_Setup1_123Presdrop { get { return GetValue(MMGeneric_Hcur2D_Setup1_123Presdrop_Property); } }

      public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Optrg_Property =
         CxvPropertyDeclaration.Register(/*name*/ "MMGeneric_Hcur2D_Setup1_123Optrg",
         typeof(MMPetrofrac_SRebHc_Setup_ViewModel),
         new CxvParameterProperty { Parameter = "_123Optrg" });
      public object MMGeneric_Hcur2D_Setup1_123Optrg { get { return GetValue(MMGeneric_Hcur2D_Setup1_123Optrg_Property); } }

      public static readonly CxvPropertyDeclaration MMGeneric_Hcur2D_Setup1_123Results_Property =
         CxvPropertyDeclaration.Register(/*name*/ "MMGeneric_Hcur2D_Setup1_123Results",
         typeof(MMPetrofrac_SRebHc_Setup_ViewModel),
         new CxvParameterProperty { Parameter = "_123Results" });
      public object MMGeneric_Hcur2D_Setup1_123Results { get { return GetValue(MMGeneric_Hcur2D_Setup1_123Results_Property); } }

      #region UpdateData

      /// <summary>
      /// Extends the base update with a one-time mapping of this page's parameters to their keys.
      /// </summary>
      protected override void OnUpdateData()
      {
         // Guarded by IsInitialUpdate, so the eight resolutions run on the first update and are
         // not repeated on later ones.
         if (IsInitialUpdate)
         {
            // Each call pairs a parameter name from the declarations above with a key. Adding a
            // value therefore takes both a declaration and a line here with the same parameter
            // name.
            ResolveUpdateParameter("_123Indvar", "SR_INDEP_VAR");
            ResolveUpdateParameter("_123Npoint", "SR_NPOINTS");
            ResolveUpdateParameter("_123Incr", "SR_INCR");
            ResolveUpdateParameter("_123List", "SR_LISTS");
            ResolveUpdateParameter("_123Presprofile", "SR_PRES_PROF");
            ResolveUpdateParameter("_123Presdrop", "SR_PDROP");
            // Unlike the other keys, "_123Optrg" maps to "OPT_RANGE4" and "_123Results" to
            // "SREB_HCU", neither of which carries the SR_ prefix the rest share.
            ResolveUpdateParameter("_123Optrg", "OPT_RANGE4");
            ResolveUpdateParameter("_123Results", "SREB_HCU");
         }

         // Runs after the resolutions, so on the first update the parameters are already tied to
         // their keys when the base logic runs; it is called on every update.
         base.OnUpdateData();
      }

      #endregion


   }
}
