/*
 * Declares a view model for a tab page with two group boxes, a grid and one value. Each group box
 * is enabled by a logical test on a path under "@main.CC Nodes.". The grid's rows follow the
 * children of "@main.Input.VAPOR", and the single value binds "@main.Input.ENTRN". The grid
 * property is a CxvVectorProperty whose ItemType is the nested row class, so each row carries its
 * own pair of properties.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
   public class MMREquil_Input_Entrai_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
   {
      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraSolEntrain_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraSolEntrain_state", typeof(MMREquil_Input_Entrai_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.LOCKS", }, });

      /// <summary>fraSolEntrain_state Property</summary>
      public object fraSolEntrain_state { get { return GetValue(fraSolEntrain_state_Property); } }

      public class grdSolEntrain_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
      {
         /// <summary>Dependency Property Definition</summary>
         public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtSSID_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtSSID_var1", typeof(grdSolEntrain_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.StreamID, DataPath = "@main.Input.VAPOR.@y", });

         /// <summary>txtSSID_var1 Property</summary>
         public object txtSSID_var1 { get { return GetValue(txtSSID_var1_Property); } }

         /// <summary>Dependency Property Definition</summary>
         public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration txtEntrain_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("txtEntrain_var1", typeof(grdSolEntrain_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.Input.VAPOR.@y", });

         /// <summary>txtEntrain_var1 Property</summary>
         public object txtEntrain_var1 { get { return GetValue(txtEntrain_var1_Property); } }
      }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration grdSolEntrain_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("grdSolEntrain_GridData", typeof(MMREquil_Input_Entrai_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty {ItemType = typeof(grdSolEntrain_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis {DataPath = "@main.Input.VAPOR", UseChildId = true, Name = "y", }, });

      /// <summary>grdSolEntrain_GridData Property</summary>
      public object grdSolEntrain_GridData { get { return GetValue(grdSolEntrain_GridData_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration fraLiqEntrain_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("fraLiqEntrain_state", typeof(MMREquil_Input_Entrai_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty {IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest {DataPath = "@main.CC Nodes.LIQUIDENT", }, });

      /// <summary>fraLiqEntrain_state Property</summary>
      public object fraLiqEntrain_state { get { return GetValue(fraLiqEntrain_state_Property); } }

      /// <summary>Dependency Property Definition</summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText1_entrn_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText1_entrn", typeof(MMREquil_Input_Entrai_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty {DataPath = "@main.Input.ENTRN", });

      /// <summary>MMLBUText1_entrn Property</summary>
      public object MMLBUText1_entrn { get { return GetValue(MMLBUText1_entrn_Property); } }
   }
}
