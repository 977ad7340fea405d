/*
 * Declares the view model behind the functional group tab. The menu button collection lists the
 * entries under @main.Input.NOCCUR and binds its selected item to the choice parameter. The grid
 * then counts the children of NOCCUR.@choice to build one row per child of that entry. Each row
 * exposes one child value twice, raw for a spin box and as a string for a combo box. The grid and
 * both row values carry an enabled condition tested on choice.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    /// <summary>
    /// MMProp_MoSt_Input_FuncGr_ViewModel class.
    /// Has the method selection and the functional group rows of the chosen method.
    /// </summary>
    public class MMProp_MoSt_Input_FuncGr_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
            CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMProp_MoSt_Input_FuncGr_ViewModel), new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.NOCCUR.@choice", UseChildId = true, Name="y" }, ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),IsEnabledCondition = new CxvLogicalTest{Parameter="choice", Operator = CxvLogicalOperator.NotEqual}
            });

        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }

        /// <summary>
        /// SelectedItemBinding points at the Value of MMMenuButton1_var2, which is the choice
        /// parameter, so picking an entry here is what changes which rows the grid shows and which
        /// children the row values read.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton1_var1_Property =
            CxvPropertyDeclaration.Register("MMMenuButton1_var1", typeof(MMProp_MoSt_Input_FuncGr_ViewModel),
                                            new CxvAdvCollectionProperty
                                            {
                                                DataPath = "@main.Input.NOCCUR",
                                                SelectedItemBinding = "MMMenuButton1_var2.Value",
                                                CreateNewPrompt = "Method:",
                                                CreateNewPromptResourceKey = "MMProp_MoSt_Input_FuncGr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Method_",
                                                CompletePaths = {"SPE1"},
                                                EnteredPaths = { "ENTMETH" }
                                            });

            public object MMMenuButton1_var1
            {
                get { return GetValue(MMMenuButton1_var1_Property); }
            }

        public static readonly CxvPropertyDeclaration MMMenuButton1_var2_Property =
            CxvPropertyDeclaration.Register("MMMenuButton1_var2", typeof(MMProp_MoSt_Input_FuncGr_ViewModel),
                                            new CxvParameterProperty { Parameter = "choice" });

        public object MMMenuButton1_var2
        {
            get { return GetValue(MMMenuButton1_var2_Property); }
        }
        
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        { 
            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.NOCCUR.@choice.@y",
                IsEnabledCondition = new CxvLogicalTest{Parameter="choice", Operator = CxvLogicalOperator.NotEqual}
            });

            /// <summary>
            /// Reads the same child as MMSpinBox1_var1, exposed as a string, with the same enabled
            /// condition.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs=CxvVariableTypeCode.String,DataPath = "@main.Input.NOCCUR.@choice.@y",
                    IsEnabledCondition = new CxvLogicalTest{Parameter="choice", Operator = CxvLogicalOperator.NotEqual}
                });  

        public object MMSpinBox1_var1
            {
                get { return this.GetValue(MMSpinBox1_var1_Property); }
            }   
            public object MMComboBox1_var1
            {
                get { return this.GetValue(MMComboBox1_var1_Property); }
            }         
        }
    }
}
