using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
   /// <summary>
   /// Provides data to support the <see cref="MMHeater_Hcurve_Setup"/>.
   /// </summary>
   public class MMHeater_Hcurve_Setup_ViewModel : MMTabPageViewModel
   {

      /// <summary>
      /// Declares the property that backs the <see cref="MMGeneric_Hcurve_Setup1_123Indvar"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration.Register(
         nameof(MMGeneric_Hcurve_Setup1_123Indvar),
         typeof(MMHeater_Hcurve_Setup_ViewModel),
         new CxvParameterProperty
         {
            Parameter = "_123Indvar"
         });

      /// <summary>
      /// Represents the 'MMGeneric_Hcurve_Setup1_123Indvar' property.
      /// </summary>
      public object MMGeneric_Hcurve_Setup1_123Indvar
      {
         // The getter returns an untyped object from GetValue, so any conversion is left to the
         // binding or the consumer. The key is the declaration above, which names the parameter
         // "_123Indvar".
         get
         {
            return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="MMGeneric_Hcurve_Setup1_123Npoint"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration.Register(
         nameof(MMGeneric_Hcurve_Setup1_123Npoint),
         typeof(MMHeater_Hcurve_Setup_ViewModel),
         new CxvParameterProperty
         {
            Parameter = "_123Npoint"
         });

      /// <summary>
      /// Represents the 'MMGeneric_Hcurve_Setup1_123Npoint' property.
      /// </summary>
      public object MMGeneric_Hcurve_Setup1_123Npoint
      {
         // The parameter name "_123Npoint" here must match the first argument of the
         // ResolveUpdateParameter call in OnUpdateData, or that step would refer to a parameter
         // this property does not read.
         get
         {
            return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="MMGeneric_Hcurve_Setup1_123Incr"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration.Register(
         nameof(MMGeneric_Hcurve_Setup1_123Incr),
         typeof(MMHeater_Hcurve_Setup_ViewModel),
         new CxvParameterProperty
         {
            Parameter = "_123Incr"
         });

      /// <summary>
      /// Represents the 'MMGeneric_Hcurve_Setup1_123Incr' property.
      /// </summary>
      public object MMGeneric_Hcurve_Setup1_123Incr
      {
         get
         {
            return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="MMGeneric_Hcurve_Setup1_123List"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration.Register(
         nameof(MMGeneric_Hcurve_Setup1_123List),
         typeof(MMHeater_Hcurve_Setup_ViewModel),
         new CxvParameterProperty
         {
            Parameter = "_123List"
         });

      /// <summary>
      /// Represents the 'MMGeneric_Hcurve_Setup1_123List' property.
      /// </summary>
      public object MMGeneric_Hcurve_Setup1_123List
      {
         // The parameter name "_123List" must stay in step with the ResolveUpdateParameter call in
         // OnUpdateData, just as "_123Npoint" must for the point-count property.
         get
         {
            return GetValue(MMGeneric_Hcurve_Setup1_123List_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="MMGeneric_Hcurve_Setup1_123Presprofile"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration.Register(
         nameof(MMGeneric_Hcurve_Setup1_123Presprofile),
         typeof(MMHeater_Hcurve_Setup_ViewModel),
         new CxvParameterProperty
         {
            Parameter = "_123Presprofile"
         });

      /// <summary>
      /// Represents the 'MMGeneric_Hcurve_Setup1_123Presprofile' property.
      /// </summary>
      public object MMGeneric_Hcurve_Setup1_123Presprofile
      {
         get
         {
            return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="MMGeneric_Hcurve_Setup1_123Presdrop"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration.Register(
         nameof(MMGeneric_Hcurve_Setup1_123Presdrop),
         typeof(MMHeater_Hcurve_Setup_ViewModel),
         new CxvParameterProperty
         {
            Parameter = "_123Presdrop"
         });

      /// <summary>
      /// Represents the 'MMGeneric_Hcurve_Setup1_123Presdrop' property.
      /// </summary>
      public object MMGeneric_Hcurve_Setup1_123Presdrop
      {
         get
         {
            return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="MMGeneric_Hcurve_Setup1_123Results"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration.Register(
         nameof(MMGeneric_Hcurve_Setup1_123Results),
         typeof(MMHeater_Hcurve_Setup_ViewModel),
         new CxvParameterProperty
         {
            Parameter = "_123Results"
         });

      /// <summary>
      /// Represents the 'MMGeneric_Hcurve_Setup1_123Results' property.
      /// </summary>
      public object MMGeneric_Hcurve_Setup1_123Results
      {
         get
         {
            return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="MMGeneric_Hcurve_Setup1_123Optrg"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration.Register(
         nameof(MMGeneric_Hcurve_Setup1_123Optrg),
         typeof(MMHeater_Hcurve_Setup_ViewModel),
         new CxvParameterProperty
         {
            Parameter = "_123Optrg"
         });

      /// <summary>
      /// Represents the 'MMGeneric_Hcurve_Setup1_123Optrg' property.
      /// </summary>
      public object MMGeneric_Hcurve_Setup1_123Optrg
      {
         get
         {
            return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property);
         }
      }

      /// <summary>
      /// Refreshes bound data.
      /// </summary>
      /// <inheritdoc/>
      protected override void OnUpdateData()
      {
         // The base refresh runs first, so the resolution steps below happen after the page's
         // usual update and not in place of it.
         base.OnUpdateData();
         // IsInitialUpdate limits the resolution to the first refresh. Later refreshes reuse
         // whatever that first pass resolved.
         if (IsInitialUpdate)
         {
            // This pairs the page parameter "_123Npoint" with "NPOINTS". Only this parameter and
            // "_123List" are resolved; the other parameters on the page are not.
            ResolveUpdateParameter("_123Npoint", "NPOINTS");
            // This pairs "_123List" with "LISTS" under the same first-update-only rule as the line
            // above.
            ResolveUpdateParameter("_123List", "LISTS");
         }
      }
   }

   /// <summary>
   /// Interaction logic for MMHeater_Hcurve_Setup.xaml.
   /// </summary>
   [ProgId("MMHeater.MMHeater_Hcurve_Setup")]
   public partial class MMHeater_Hcurve_Setup : MMTabPage
   {
      /// <summary>
      /// Initializes a new instance of <see cref="MMHeater_Hcurve_Setup"/>.
      /// </summary>
      public MMHeater_Hcurve_Setup()
      {
         // ViewModelType is assigned before InitializeComponent, so it is already set while the
         // markup loads.
         this.ViewModelType = typeof(MMHeater_Hcurve_Setup_ViewModel);
         this.InitializeComponent();
      }
   }
}
