/*
 * Defines the view model for a tab page holding two repeating grids, one for product rows and one
 * for inlet rows. The static constructor registers each grid as a vector property whose row count
 * is driven by the children under an input data path, with the row index named y. Each row is an
 * instance of a nested item template whose own static constructor registers cell properties. Their
 * data paths end in @y, so each row binds to its own entry. Getters only read values through
 * GetValue, so the data paths and enable conditions declared at registration decide what each cell
 * binds to.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_FPstre_Heatst_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;
        public static readonly CxvPropertyDeclaration grdInlet_GridData_Property;

        static MMMultifrac_FPstre_Heatst_ViewModel()
        {
            // The product grid gets one row per child under @main.Input.H_PROD_COL, and each row's
            // y stands in the @y of that row's cell paths.
            MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMMultifrac_FPstre_Heatst_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.H_PROD_COL", UseChildId = true }
                });
            // Same pattern as the product grid but counted from @main.Input.H_FEED_COL, so the
            // inlet row count follows that path independently of the product rows.
            grdInlet_GridData_Property = CxvPropertyDeclaration.Register("grdInlet_GridData", typeof(MMMultifrac_FPstre_Heatst_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdInlet_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Input.H_FEED_COL", UseChildId = true }
                });
        }

        #region Public Properties

        /// <summary>
        /// Read-only: rows come from the declared data path, so rows cannot be added or removed
        /// through this property.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get
            {
                return this.GetValue(MMScrollArea1_GridData_Property);
            }
        }

        public object grdInlet_GridData
        {
            get
            {
                return this.GetValue(grdInlet_GridData_Property);
            }
        }

        #endregion

        #region Item Template Classes

        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property;
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property;
            public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property;

            static MMScrollArea1_GridData_ItemTemplate()
            {
                MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.H_PROD_COL.@y",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LCHPRODS"}
                    });
                // MMSpinBox3_var1 and this text box both bind H_PROD_COL.@y, so editing either
                // changes the same value; the text box exposes it as a quantity and shows it in
                // title case.
                MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Quantity,
                        DataPath = "@main.Input.H_PROD_COL.@y",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LCHPRODS"},
                        DisplayedCase = CxsDisplayedCase.TitleCase,
                    });
                // The only product cell that reads H_PROD_STAGE, at the same row index y as the
                // two cells above.
                MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.H_PROD_STAGE.@y",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LCHPRODS"}
                    });
            }

            public object MMSpinBox3_var1
            {
                get
                {
                    return this.GetValue(MMSpinBox3_var1_Property);
                }
            }
            public object MMTextBox1_var1
            {
                get
                {
                    return this.GetValue(MMTextBox1_var1_Property);
                }
            }
            public object MMSpinBox2_var1
            {
                get
                {
                    return this.GetValue(MMSpinBox2_var1_Property);
                }
            }
        }
        
        public class grdInlet_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property;
            public static readonly CxvPropertyDeclaration txtFEED_STAGE_var1_Property;
            public static readonly CxvPropertyDeclaration spnFEED_STAGE_var1_Property;

            static grdInlet_GridData_ItemTemplate()
            {
                // The only inlet cell bound to H_FEED_STAGE; the two cells below, though named
                // FEED_STAGE, bind H_FEED_COL.
                MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(grdInlet_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.H_FEED_STAGE.@y",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LCHFEEDS"}
                    });
                // Shares H_FEED_COL.@y with spnFEED_STAGE_var1 and exposes it as a quantity in
                // title case.
                txtFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("txtFEED_STAGE_var1", typeof(grdInlet_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Quantity,
                        DataPath = "@main.Input.H_FEED_COL.@y",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LCHFEEDS"},
                        DisplayedCase = CxsDisplayedCase.TitleCase
                    });
                spnFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnFEED_STAGE_var1", typeof(grdInlet_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.H_FEED_COL.@y",
                        IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.LCHFEEDS"}
                    });
            }


            /// <summary>
            /// Each getter returns the current row's bound value for its cell.
            /// </summary>
            public object MMSpinBox1_var1
            {
                get
                {
                    return this.GetValue(MMSpinBox1_var1_Property);
                }
            }
            public object txtFEED_STAGE_var1
            {
                get
                {
                    return this.GetValue(txtFEED_STAGE_var1_Property);
                }
            }
            public object spnFEED_STAGE_var1
            {
                get
                {
                    return this.GetValue(spnFEED_STAGE_var1_Property);
                }
            }
        }
        #endregion

        #region Public Methods

        #endregion
    }
}
