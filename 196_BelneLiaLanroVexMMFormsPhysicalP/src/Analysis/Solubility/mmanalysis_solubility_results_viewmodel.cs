/*
 * Exposes a solubility results table to a grid through data-bound properties resolved from path
 * strings. The output table is bound once under the registered name PROPTABoutp. The grid's row
 * vector, each row's nested cell vector, and the cell, unit and header values all address that one
 * table by this name.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Linq.Expressions;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility
{
    public class MMAnalysis_Solubility_Results_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Binds the table from the main output's Prop Data section; every later path starts from
        /// the name PROPTABoutp registered here.
        /// </summary>
        public static readonly CxvPropertyDeclaration PROPTABoutp_Property = CxvPropertyDeclaration.Register("PROPTABoutp", typeof(MMAnalysis_Solubility_Results_ViewModel),
        new CxvVariableProperty
        {
            DataPath = "@main.Output.Prop Data.PROPTAB"
        });
        public object PROPTABoutp
        {
            get
            {
                return GetValue(PROPTABoutp_Property);
            }
        }
        /// <summary>
        /// Grid rows are indexed by y over the children of the table's #0 entry, so the row count
        /// follows that first child rather than the table itself; for example, five children under
        /// #0 give five rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAnalysis_Solubility_Results_ViewModel),
        new CxvVectorProperty
        {
            ItemType = typeof(grdResults_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@PROPTABoutp.#0",
                UseChildId = true
            }
        });
        public object grdResults_GridData
        {
            get
            {
                return GetValue(grdResults_GridData_Property);
            }
        }
        public class grdResults_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Each row's cells are indexed by z over the table's own children, so a table with
            /// three children gives three cells in every row.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdResults_GridData_ItemTemplate),
            new CxvVectorProperty
            {
                ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "z",
                    DataPath = "@PROPTABoutp",
                    UseChildId = true
                }
            });
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads child y of child z, so each child of the table acts as a column whose entries
            /// run down the grid rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
            new CxvVariableProperty
            {
                DataPath = "@PROPTABoutp.@z.@y"
            });
            public object MMTextBox4_var1
            {
                get
                {
                    return GetValue(MMTextBox4_var1_Property);
                }
            }
            /// <summary>
            /// Built anew on every get instead of being registered, this reads the #0 entry of
            /// child z.
            /// </summary>
            public object MMLBUText_units
            {
                get
                {
                    return new CxvVariableData(this,
                    new CxvVariableProperty
                    {
                        DataPath = "@PROPTABoutp.@z.#0"
                    });
                }
            }
            /// <summary>
            /// Exposes child z itself as a units-typed variable through CxevVARTYPE_UNITS, again
            /// built anew on each get.
            /// </summary>
            public object MMLBUText_unitsHeader
            {
                get
                {
                    return new CxvVariableData(this,
                    new CxvVariableProperty
                    {
                        DataPath = "@PROPTABoutp.@z",
                        ExposeAs = CxvVariableTypeCode.CxevVARTYPE_UNITS
                    });
                }
            }
        }
    }
}
