/*
 * Declares the page's view model as registered property declarations bound to data paths rather
 * than as stored fields. The static constructor registers a grid property and two group-box
 * states. Each row of the grid is a nested item template over the children of
 * @main.Output.MASSCONC. The visibility of both group boxes is tested against @main.Output.TYPE.
 * Every wrapper is a read-only getter over GetValue.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Filter
{
    #region ViewModel

    public class MMFilter_Result_CakeM_ViewModel : MMTabPageViewModel
    {
        #region VectorTemplates

        /// <summary>
        /// Item type for the grid rows; its declarations are registered by its own static field
        /// initializers, separately from the outer static constructor.
        /// </summary>
        public class grdPureSol_GridData_ItemTemplate : MMViewModel
        {
            #region Static Property references

            public static readonly CxvPropertyDeclaration txtCake_Moisture_Property = CxvPropertyDeclaration.Register("txtCake_Moisture", typeof(grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.MASSCONC.@rowid" });
            /// <summary>
            /// Uses the same path as the other two, but is exposed as ExposeHostStrRef rather than
            /// with the default exposure.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComponent_Property = CxvPropertyDeclaration.Register("txtComponent", typeof(grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ExposeHostStrRef, DataPath = "@main.Output.MASSCONC.@rowid" });
            public static readonly CxvPropertyDeclaration txtCakeMoisture_Property = CxvPropertyDeclaration.Register("txtCakeMoisture", typeof(grdPureSol_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.MASSCONC.@rowid" });

            #endregion

            #region CLR Wrappers

            public object txtCake_Moisture
            {
                get
                {
                    return this.GetValue(txtCake_Moisture_Property);
                }
            }

            public object txtComponent
            {
                get
                {
                    return this.GetValue(txtComponent_Property);
                }
            }

            public object txtCakeMoisture
            {
                get
                {
                    return this.GetValue(txtCakeMoisture_Property);
                }
            }

            #endregion
        }

        #endregion

        #region Static Property references

        /// <summary>
        /// These fields are assigned only in the static constructor, which C# runs before any
        /// instance exists or any wrapper reads them.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPureSol_GridData_Property;
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property;

        #endregion

        #region CLR Wrappers

        public object grdPureSol_GridData
        {
            get
            {
                return this.GetValue(grdPureSol_GridData_Property);
            }
        }

        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }

        public object MMFrame2_state
        {
            get
            {
                return this.GetValue(MMFrame2_state_Property);
            }
        }

        #endregion
        #region ctor

        public MMFilter_Result_CakeM_ViewModel()
        {

        }

        #endregion

        static MMFilter_Result_CakeM_ViewModel()
        {
            // Indexes rows under the name rowid over the children of @main.Output.MASSCONC, with
            // UseChildId set; the item template's @rowid paths depend on this name.
            grdPureSol_GridData_Property = CxvPropertyDeclaration.Register("grdPureSol_GridData", typeof(MMFilter_Result_CakeM_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis() { Name = "rowid", DataPath = "@main.Output.MASSCONC", UseChildId = true },
                ItemType = typeof(grdPureSol_GridData_ItemTemplate),
            });

            // Shown only when TYPE equals "2". For example, TYPE "1" hides this frame and shows
            // MMFrame2, while any other value fails both tests.
            MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMFilter_Result_CakeM_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Equals, Value = @"2" }
            });

            // The two frames test TYPE against different values, so at most one of them can pass
            // its test at a time.
            MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMFilter_Result_CakeM_ViewModel), new CxvGroupBoxProperty()
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.Output.TYPE", Operator = CxvLogicalOperator.Equals, Value = @"1" }
            });
        }
    }

    #endregion
}
