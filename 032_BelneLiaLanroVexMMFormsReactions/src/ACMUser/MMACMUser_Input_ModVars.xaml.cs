/*
 * Declares the view model for a tab page that edits a grid of modification variables, and the page
 * class that attaches it. Each property pairs a getter that calls GetValue with a static
 * CxvPropertyDeclaration naming a data path under @main. The grid is a vector whose rows come from
 * the children of @main.Input.MOD_TYPE. Each row template binds that row's entries of MOD_TYPE,
 * MOD_UOM and MOD_VALUE through the @y index. The close command ends the form via CloseForm.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.ACMUser
{
    public class MMACMUser_Input_ModVars_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The command is built on first read and kept in _cmdClose_Command, so every later read
        /// returns the same instance. Running it calls cmdClose_CommandExecute.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get
            {
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<Object>(this.cmdClose_CommandExecute);
                }

                return this._cmdClose_Command;
            }
        }

        private ICommand _cmdClose_Command;

        public object TYPE
        {
            get
            {
                return this.GetValue(MMACMUser_Input_ModVars_ViewModel.TYPE_Property);
            }

        }

        public static readonly CxvPropertyDeclaration TYPE_Property = CxvPropertyDeclaration.Register("TYPE", typeof(MMACMUser_Input_ModVars_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MOD_TYPE.@y"
        }

        );
        public object grdValues_GridData
        {
            get
            {
                return this.GetValue(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_Property);
            }

        }

        public static readonly CxvPropertyDeclaration grdValues_GridData_Property = CxvPropertyDeclaration.Register("grdValues_GridData", typeof(MMACMUser_Input_ModVars_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y", DataPath = "@main.Input.MOD_TYPE", UseChildId = true
            }

        }

        );
        private void cmdClose_CommandExecute(object parameter)
        {
            this.CloseForm();
        }

        public class grdValues_GridData_ItemTemplate : MMViewModel
        {
            public object MMComboBox4_UOM
            {
                get
                {
                    return this.GetValue(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_ItemTemplate.MMComboBox4_UOM_Property);
                }

            }

            public static readonly CxvPropertyDeclaration MMComboBox4_UOM_Property = CxvPropertyDeclaration.Register("MMComboBox4_UOM", typeof(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.StringList, DataPath = "@main.Input.MOD_UOM.@y", Sorted = true, IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.EXTPHYS.@y"
                }

            }

            );
            public object cboValue_MultiMap
            {
                get
                {
                    return this.GetValue(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_ItemTemplate.cboValue_MultiMap_Property);
                }

            }

            /// <summary>
            /// Maps a two-choice combo onto the row's MOD_VALUE entry: picking True writes TRUE and
            /// picking False writes FALSE. The combo is visible only when ENTLOGICAL tests true for
            /// the row.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboValue_MultiMap_Property = CxvPropertyDeclaration.Register("cboValue_MultiMap", typeof(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables =
{new CxvMultiMapVariable
{
    Name = "cboValue_VALUE", DataPath = "@main.Input.MOD_VALUE.@y"
}

}

                , Options =
{new CxvMultiMapOption
{
    Display = "True", DisplayResourceKey = "MMACMUser_Input_ModVars_ViewModel__CxvMultiMapOption_Display_True", Value = "cboValue_MultiMapOption_1"
    , Values =
{new CxvMultiMapValue
{
    Variable = "cboValue_VALUE", Value = "TRUE"
}

}

}

, new CxvMultiMapOption
{
    Display = "False", DisplayResourceKey = "MMACMUser_Input_ModVars_ViewModel__CxvMultiMapOption_Display_False", Value = "cboValue_MultiMapOption_2"
    , Values =
{new CxvMultiMapValue
{
    Variable = "cboValue_VALUE", Value = "FALSE"
}

}

}

}

                , IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.ENTLOGICAL.@y"
                }

            }

            );
            public object txtValue_VALUE
            {
                get
                {
                    return this.GetValue(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_ItemTemplate.txtValue_VALUE_Property);
                }

            }

            /// <summary>
            /// A free-text editor for the same MOD_VALUE entry as cboValue_MultiMap. Its visibility
            /// follows ENTNOTLOGIC rather than ENTLOGICAL, so those two nodes decide, row by row,
            /// which editor appears.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtValue_VALUE_Property = CxvPropertyDeclaration.Register("txtValue_VALUE", typeof(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.MOD_VALUE.@y", IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.ENTNOTLOGIC.@y"
                }

            }

            );
            public object MMTextBox3_var1
            {
                get
                {
                    return this.GetValue(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_ItemTemplate.MMTextBox3_var1_Property);
                }

            }

            /// <summary>
            /// Exposes the row's MOD_TYPE entry as an integer.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMACMUser_Input_ModVars_ViewModel.grdValues_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.MOD_TYPE.@y"
            }

            );
        }

    }

    //// <summary>
    //// Interaction logic for MMACMUser_Input_ModVars.xaml
    //// </summary>
    [ProgIdAttribute("MMACMUser.MMACMUser_Input_ModVars")]
    public partial class MMACMUser_Input_ModVars : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the view model type is already
        /// set when the XAML content is loaded.
        /// </summary>
        public MMACMUser_Input_ModVars()
        {
            this.ViewModelType = typeof(MMACMUser_Input_ModVars_ViewModel);
            InitializeComponent();
        }

    }

}
