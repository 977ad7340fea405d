/*
 * Declares the view model behind the formula tab: one vector property yields a row per child of
 * the NOATOM input node, and each row exposes two variable properties that read the same
 * row-specific path, once as the raw value and once as a lower-case string.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.MolecularStructure
{
    /// <summary>
    /// MMProp_MoSt_Input_Formula_ViewModel class.
    /// Has the runtime properties of the atom rows, indexed by the children of NOATOM.
    /// </summary>
    public class MMProp_MoSt_Input_Formula_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property =
            CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMProp_MoSt_Input_Formula_ViewModel), new CxvVectorProperty
            {
                IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.NOATOM", UseChildId = true, Name="y" }, ItemType = typeof(MMScrollArea1_GridData_ItemTemplate)
            });

        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }

      public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        { 
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.NOATOM.@y"
            });

            /// <summary>
            /// Same path as MMTextBox1_var1, but exposed as a string and displayed in lower case.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property =
                CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty
                {
                    ExposeAs=CxvVariableTypeCode.String,DataPath = "@main.Input.NOATOM.@y", DisplayedCase = CxsDisplayedCase.LowerCase
                });  

        public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }   
            public object MMComboBox2_var1
            {
                get { return this.GetValue(MMComboBox2_var1_Property); }
            }         
        }
    }
}
