/*
 * Backs a tab page that lets the user pick one child of @main.Estimate.Output.PARANAME5 and lists
 * that child's entries in a grid. The picker's selection is bound to mbComponentID_var1, which
 * stores the choice2 parameter. choice2 then keys both the grid's row source and every row cell's
 * data path. Each row reads four parallel output trees (PARANAME5, ESTVALUE6, ESTMETHOD7 and
 * EXP_VALUE3) at @choice2.@y. Beyond these declarations the class has no code, so state flows only
 * through choice2 and each row's y.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using System.Windows;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    public class MMPropEsti_Cmp_Unif_ViewModel : MMTabPageViewModel
    {
        #region constructor
      
        #endregion constructor
        #region fields
        /// <summary>
        /// Stores the current selection in the choice2 parameter. Nothing in this class sets it, so
        /// it holds whatever the picker binding or earlier state put there.
        /// </summary>
        public static readonly CxvPropertyDeclaration mbComponentID_var1_Property = CxvPropertyDeclaration.Register("mbComponentID_var1", typeof(MMPropEsti_Cmp_Unif_ViewModel), new CxvParameterProperty()                                                                                           
                                                                                                                    {
                                                                                                                        Parameter = "choice2" //@VbRef mbComponentID.var1
                                                                                                                    });
        /// <summary>
        /// Offers PARANAME5's children as choices and binds the selected one to
        /// mbComponentID_var1.Value, that is, to choice2. CreateNewPrompt supplies the "Group ID:"
        /// prompt text, together with a resource key for looking that text up.
        /// </summary>
        public static readonly CxvPropertyDeclaration mbComponentID_var2_Property = CxvPropertyDeclaration.Register("mbComponentID_var2", typeof(MMPropEsti_Cmp_Unif_ViewModel), new CxvAdvCollectionProperty()                                                                                           
                                                                                                                    {
                                                                                                                        DataPath = "@main.Estimate.Output.PARANAME5", //@VbRef mbComponentID.var2
                                                                                                                        SelectedItemBinding = "mbComponentID_var1.Value", //@VbRef mbComponentID.var2
                                                                                                                        CreateNewPrompt = "Group ID:", //@VbRef mbComponentID.var2
                                                                                                                        CreateNewPromptResourceKey = "MMPropEsti_Cmp_Unif_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Group_ID_" //@VbRef mbComponentID.var2
                                                                                                                    });
        /// <summary>
        /// Makes one grdPure_GridData_ItemTemplate row for each child of the PARANAME5 node
        /// selected by choice2 and passes each row its index as y. UseChildId is true here, whereas
        /// the Tdep page's grid sets it false.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPure_GridData_Property = CxvPropertyDeclaration.Register("grdPure_GridData", typeof(MMPropEsti_Cmp_Unif_ViewModel), new CxvVectorProperty()                                                                                           
                                                                                                                     {
                                                                                                                         ItemType = typeof(grdPure_GridData_ItemTemplate),
                                                                                                                         IndexBasis = new CxvChildCountIndexBasis
                                                                                                                           {
                                                                                                                               Name = "y",
                                                                                                                               DataPath = "@main.Estimate.Output.PARANAME5.@choice2", //@VbRef grdPure.y
                                                                                                                               UseChildId = true
                                                                                                                           }
                                                                                                                     });
        #endregion

        /// <summary>
        /// These three getters only read through GetValue. The page declares no setters or
        /// commands, so user input reaches the model only through the bindings declared above.
        /// </summary>
        public object mbComponentID_var1
        {
            get{ return GetValue(mbComponentID_var1_Property); }
        }
        public object mbComponentID_var2
        {
            get{ return GetValue(mbComponentID_var2_Property); }
        }
        public object grdPure_GridData
        {
            get{ return GetValue(grdPure_GridData_Property); }
        }
        /// <summary>
        /// Defines the members for the grdPure_GridData table row.
        /// </summary>
        public class grdPure_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtData_var1_Property = CxvPropertyDeclaration.Register("txtData_var1", typeof(grdPure_GridData_ItemTemplate), new CxvVariableProperty()                                                                                           
                                                                                                                     {
                                                                                                                         DataPath = "@main.Estimate.Output.EXP_VALUE3.@choice2.@y" //@VbRef txtData.var1
                                                                                                                     });
            public static readonly CxvPropertyDeclaration txtMethod_var1_Property = CxvPropertyDeclaration.Register("txtMethod_var1", typeof(grdPure_GridData_ItemTemplate), new CxvVariableProperty()                                                                                           
                                                                                                                       {
                                                                                                                           DataPath = "@main.Estimate.Output.ESTMETHOD7.@choice2.@y" //@VbRef txtMethod.var1
                                                                                                                       });
            public static readonly CxvPropertyDeclaration txtEstValue_var1_Property = CxvPropertyDeclaration.Register("txtEstValue_var1", typeof(grdPure_GridData_ItemTemplate), new CxvVariableProperty()                                                                                           
                                                                                                                         {
                                                                                                                             DataPath = "@main.Estimate.Output.ESTVALUE6.@choice2.@y" //@VbRef txtEstValue.var1
                                                                                                                         });
            public static readonly CxvPropertyDeclaration txtParamName_var1_Property = CxvPropertyDeclaration.Register("txtParamName_var1", typeof(grdPure_GridData_ItemTemplate), new CxvVariableProperty()                                                                                           
                                                                                                                           {
                                                                                                                               DataPath = "@main.Estimate.Output.PARANAME5.@choice2.@y" //@VbRef txtParamName.var1
                                                                                                                           });
            public object txtData_var1
            {
                get{ return GetValue(txtData_var1_Property); }
            }
            public object txtMethod_var1
            {
                get{ return GetValue(txtMethod_var1_Property); }
            }
            public object txtEstValue_var1
            {
                get{ return GetValue(txtEstValue_var1_Property); }
            }
            public object txtParamName_var1
            {
                get{ return GetValue(txtParamName_var1_Property); }
            }
        }
    }
}
