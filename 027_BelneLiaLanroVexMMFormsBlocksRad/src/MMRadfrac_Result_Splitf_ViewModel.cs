/*
 * Declares a two-level grid view model over the data path @main.Output.MASS_CONC. The outer vector
 * yields one row per child of MASS_CONC and binds each child id to the parameter y. Each row holds
 * an inner vector that binds x, and each cell reads MASS_CONC.@y.@x. All properties are registered
 * once in static initializers, and every getter only reads through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using setvar = System.Runtime.InteropServices.OptionalAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Result_Splitf_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registration handle for the outer row vector; it is assigned in the static constructor,
        /// so it is never null once the type is used.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSplitFraction_GridData_Property;

        public object grdSplitFraction_GridData
        {
            get { return GetValue(grdSplitFraction_GridData_Property); }
        }

        public MMRadfrac_Result_Splitf_ViewModel()
        {
        }

        static MMRadfrac_Result_Splitf_ViewModel()
        {
            CxvVectorProperty gridData = new CxvVectorProperty
            {
                ItemType = typeof(grdSplitFraction_GridData_ItemTemplate)
            };
            // With UseChildId set, each row's y is the child's id rather than a numeric position.
            // If MASS_CONC has children A and B, the grid has rows y=A and y=B.
            gridData.IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "y",
                DataPath = "@main.Output.MASS_CONC",
                UseChildId = true
            };
            grdSplitFraction_GridData_Property = CxvPropertyDeclaration.Register(
                "grdSplitFraction_GridData", typeof(MMRadfrac_Result_Splitf_ViewModel), gridData);
        }

        /// <summary>
        /// One grid row: the row label plus the inner vector of cells for that row's y.
        /// </summary>
        public class grdSplitFraction_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration inner_Property;
            public static CxvPropertyDeclaration txtComp_0_var1_Property;

            public object inner
            {
                get { return GetValue(inner_Property); }
            }

            public object txtComp_0_var1
            {
                get { return GetValue(txtComp_0_var1_Property); }
            }

            public grdSplitFraction_GridData_ItemTemplate()
            {
            }

            static grdSplitFraction_GridData_ItemTemplate()
            {
                CxvVectorProperty innerData = new CxvVectorProperty
                {
                    ItemType = typeof(grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate)
                };
                // The columns come from MASS_CONC.#0 rather than MASS_CONC.@y, so every row gets
                // the same column ids. If that path has children p and q, each row gets cells x=p
                // and x=q.
                innerData.IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "x",
                    DataPath = "@main.Output.MASS_CONC.#0",
                    UseChildId = true
                };
                inner_Property = CxvPropertyDeclaration.Register(
                    "inner", typeof(grdSplitFraction_GridData_ItemTemplate), innerData);

                // Exposes the value at MASS_CONC.@y as a string, using the y bound by the outer
                // row.
                txtComp_0_var1_Property = CxvPropertyDeclaration.Register(
                    "txtComp_0_var1", typeof(grdSplitFraction_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.String,
                        DataPath = "@main.Output.MASS_CONC.@y"
                    });
            }
        }

        /// <summary>
        /// One grid cell. Both y from the row and x from the inner vector are in scope. For row A
        /// and column p, the cell path resolves to MASS_CONC.A.p.
        /// </summary>
        public class grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtDliq_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtDliq_0_var1", typeof(grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Output.MASS_CONC.@y.@x" });

            /// <summary>
            /// Exposes the current column id x itself rather than data at a path. IsLocal restricts
            /// the lookup to this cell's own parameter.
            /// </summary>
            public static CxvPropertyDeclaration cboBtms_0_var1_Property = CxvPropertyDeclaration.Register(
                "cboBtms_0_var1", typeof(grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvParameterProperty { Parameter = "x", IsLocal = true });

            /// <summary>
            /// txtBtms_0_var1 resolves the same path as txtDliq_0_var1, so both show the same cell
            /// value.
            /// </summary>
            public static CxvPropertyDeclaration txtBtms_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtBtms_0_var1", typeof(grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Output.MASS_CONC.@y.@x" });

            public object txtDliq_0_var1
            {
                get { return GetValue(txtDliq_0_var1_Property); }
            }

            public object cboBtms_0_var1
            {
                get { return GetValue(cboBtms_0_var1_Property); }
            }

            public object txtBtms_0_var1
            {
                get { return GetValue(txtBtms_0_var1_Property); }
            }

            public grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate()
            {
            }
        }
    }
}
