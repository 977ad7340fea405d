/*
 * Defines a read-only grid whose rows follow the children of @main.Input.APNAME. The grid property
 * registers a vector whose index basis counts those children and names each row index y. Each row
 * is a template whose three read-only cells read APNAME, CONAME and CASNUMBER at the same @y, so
 * one row shows matching entries from the three lists. Collection changes are disabled, so rows
 * cannot be added or removed through the grid.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.CO_Package
{
    public class MMCOPackage_Input_Comp_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The row count comes from the number of children under APNAME, and each row gets its own
        /// y, drawn from the child id because UseChildId is set. For example, three children under
        /// APNAME give three rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdReaction_Names1_GridData_Property = CxvPropertyDeclaration.Register
        (
            "grdReaction_Names1_GridData", 
            typeof(MMCOPackage_Input_Comp_ViewModel), 
            new CxvVectorProperty()
            {
                ItemType = typeof(grdReaction_Names1_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {   
                    Name = "y",
                    DataPath = "@main.Input.APNAME",
                    UseChildId = true,
                    ProxyRow = false
                },
                AllowCollectionChange = false
            }
        );
    
        /// <summary>
        /// There is no setter, so the grid data can only be read through this property.
        /// </summary>
        public object grdReaction_Names1_GridData
        {
            get { return this.GetValue(grdReaction_Names1_GridData_Property); }
        }

        public class grdReaction_Names1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// First column: the APNAME entry for this row, read-only and not calculated.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register
            (
                "MMTextBox1_var1", 
            typeof(grdReaction_Names1_GridData_ItemTemplate), 
            new CxvVariableProperty()
            {   
                DataPath = "@main.Input.APNAME.@y",
                DisplayedCase = CxsDisplayedCase.Default,
                IsReadOnly = true, IsCalculated=false
            }
            );
        
            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

            /// <summary>
            /// Second column: the CONAME entry at the same y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register
            (
                "MMTextBox2_var1", 
            typeof(grdReaction_Names1_GridData_ItemTemplate), 
            new CxvVariableProperty()
            {   
                DataPath = "@main.Input.CONAME.@y",
                DisplayedCase = CxsDisplayedCase.Default,
                IsReadOnly = true, IsCalculated=false
            }
            );
        
            public object MMTextBox2_var1
            {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }

            /// <summary>
            /// Third column: the CASNUMBER entry at the same y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register
            (
                "MMTextBox3_var1", 
            typeof(grdReaction_Names1_GridData_ItemTemplate), 
            new CxvVariableProperty()
            {   
                DataPath = "@main.Input.CASNUMBER.@y",
                DisplayedCase = CxsDisplayedCase.Default,
                IsReadOnly = true, IsCalculated=false
            }
            );
        
            public object MMTextBox3_var1
            {
                get { return this.GetValue(MMTextBox3_var1_Property); }
            }

        }
        
    }
}
