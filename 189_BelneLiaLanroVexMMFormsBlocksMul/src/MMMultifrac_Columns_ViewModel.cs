/*
 * Declares the view model for the columns tab template. It exposes two nodes from the @ccmain CC
 * Nodes branch and the @main node itself. A tab item property then lists all three of these as
 * complete-data paths.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Columns_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration NDCOLUMN_Property = CxvPropertyDeclaration.Register("NDCOLUMN", typeof(MMMultifrac_Columns_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@ccmain.CC Nodes.NDCOLUMN"
        });
        public object NDCOLUMN
        {
            get
            {
                return this.GetValue(NDCOLUMN_Property);
            }
        }

        public static readonly CxvPropertyDeclaration CPNCOL_Property = CxvPropertyDeclaration.Register("CPNCOL", typeof(MMMultifrac_Columns_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@ccmain.CC Nodes.CPNCOL"
        });
        public object CPNCOL
        {
            get
            {
                return this.GetValue(CPNCOL_Property);
            }
        }

        public static readonly CxvPropertyDeclaration SubobjectNode_Property = CxvPropertyDeclaration.Register("SubobjectNode", typeof(MMMultifrac_Columns_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main"
        });
        public object SubobjectNode
        {
            get
            {
                return this.GetValue(SubobjectNode_Property);
            }
        }

        /// <summary>
        /// Each entry is a registered property name with an @ prefix. Renaming NDCOLUMN, CPNCOL or
        /// SubobjectNode therefore means updating this list as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_Columns_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@CPNCOL", "@NDCOLUMN", "@SubobjectNode" },
        });
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }
    }
}
