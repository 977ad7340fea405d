using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// Heat and work stream stages sheet
    /// </summary>
    public class MMMCompr_Setup_Heatwo_ViewModel : MMTabPageViewModel
    {
        #region Dynamic Variables
        /// <summary>
        /// Identifies the MMScrollArea2_GridData application property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMMCompr_Setup_Heatwo_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.Q_PROD_STAGE", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.QPROD" } });
        /// <summary>
        /// Identifies the MMScrollArea1_GridData application property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMMCompr_Setup_Heatwo_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.Q_FEED_STAGE", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.QFEED" } });
        /// <summary>
        /// Identifies the MMScrollArea4_GridData application property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea4_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea4_GridData", typeof(MMMCompr_Setup_Heatwo_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMScrollArea4_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.W_FEED_STAGE", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.WFEED" } });
        /// <summary>
        /// Identifies the MMScrollArea3_GridData application property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea3_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea3_GridData", typeof(MMMCompr_Setup_Heatwo_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMScrollArea3_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.W_PROD_STAGE", UseChildId = true }, IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.WPROD" } });
        #endregion

        #region Nested Classes
        /// <summary>
        /// Item template for the MMScrollArea2_GridData application property.
        /// </summary>
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifies the MMTextBox2_var1 application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.StringArray, DataPath = "@main.Input.Q_PROD_STAGE.@x" });

            /// <summary>
            /// Identifies the MMSpinBox4_var1 application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox4_var1", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.Q_PROD_STAGE.@x" });

            /// <summary>
            /// Identifies the MMComboBox1_MultiMap application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMScrollArea2_GridData_ItemTemplate), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "MMComboBox1_var1", DataPath = "@main.Input.Q_GLOBAL.@x" } }, Options = { new CxvMultiMapOption() { Display = "No", DisplayResourceKey = "MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_No", Value = "MMComboBox1_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "N" } } }, new CxvMultiMapOption() { Display = "Yes", DisplayResourceKey = "MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_Yes", Value = "MMComboBox1_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "Y" } } } } });

            /// <summary>
            /// Gets the MMTextBox2_var1 application property.
            /// </summary>
            public object MMTextBox2_var1
            {
                // Exposed as a string array over the same Q_PROD_STAGE path as the spin box, so
                // the text box and the spin box in one row both show the stage that node x holds.
                get { return GetValue(MMTextBox2_var1_Property); }
            }

            /// <summary>
            /// Gets the MMSpinBox4_var1 application property.
            /// </summary>
            public object MMSpinBox4_var1
            {
                // Same data path as MMTextBox2_var1 but with no ExposeAs, so this binding uses the
                // variable's own type rather than a string array.
                get { return GetValue(MMSpinBox4_var1_Property); }
            }

            /// <summary>
            /// Gets the MMComboBox1_MultiMap application property.
            /// </summary>
            public object MMComboBox1_MultiMap
            {
                // Selecting "No" writes "N" and "Yes" writes "Y" to Q_GLOBAL for the same child id
                // x as the stage, so each heat product row has its own global flag.
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }
        }
        /// <summary>
        /// Item template for the MMScrollArea1_GridData application property.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifies the MMTextBox1_var1 application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.StringArray, DataPath = "@main.Input.Q_FEED_STAGE.@x" });

            /// <summary>
            /// Identifies the MMSpinBox1_var1 application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.Q_FEED_STAGE.@x" });

            /// <summary>
            /// Gets the MMTextBox1_var1 application property.
            /// </summary>
            public object MMTextBox1_var1
            {
                // String array view of Q_FEED_STAGE for row x; heat feed rows carry no global
                // choice, unlike heat products.
                get { return GetValue(MMTextBox1_var1_Property); }
            }

            /// <summary>
            /// Gets the MMSpinBox1_var1 application property.
            /// </summary>
            public object MMSpinBox1_var1
            {
                // Shares the data path with MMTextBox1_var1, so a change made in either control
                // shows up in the other for the same row.
                get { return GetValue(MMSpinBox1_var1_Property); }
            }
        }
        /// <summary>
        /// Item template for the MMScrollArea4_GridData application property.
        /// </summary>
        public class MMScrollArea4_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifies the MMTextBox3_var1 application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMScrollArea4_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.StringArray, DataPath = "@main.Input.W_FEED_STAGE.@x" });

            /// <summary>
            /// Identifies the MMSpinBox2_var1 application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMScrollArea4_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.W_FEED_STAGE.@x" });

            /// <summary>
            /// Gets the MMTextBox3_var1 application property.
            /// </summary>
            public object MMTextBox3_var1
            {
                // String array view of W_FEED_STAGE for row x; work feed rows, like heat feed
                // rows, have no global flag.
                get { return GetValue(MMTextBox3_var1_Property); }
            }

            /// <summary>
            /// Gets the MMSpinBox2_var1 application property.
            /// </summary>
            public object MMSpinBox2_var1
            {
                // Same W_FEED_STAGE path as MMTextBox3_var1 without ExposeAs, so this returns the
                // variable in its own type.
                get { return GetValue(MMSpinBox2_var1_Property); }
            }
        }
        /// <summary>
        /// Item template for the MMScrollArea3_GridData application property.
        /// </summary>
        public class MMScrollArea3_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifies the MMTextBox4_var1 application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.StringArray, DataPath = "@main.Input.W_PROD_STAGE.@x" });

            /// <summary>
            /// Identifies the MMSpinBox3_var1 application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMScrollArea3_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Input.W_PROD_STAGE.@x" });

            /// <summary>
            /// Identifies the MMComboBox2_MultiMap application property.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMScrollArea3_GridData_ItemTemplate), new CxvMultiMapProperty() { Variables = { new CxvMultiMapVariable() { Name = "MMComboBox2_var1", DataPath = "@main.Input.W_GLOBAL.@x" } }, Options = { new CxvMultiMapOption() { Display = "No", DisplayResourceKey = "MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_No_1", Value = "MMComboBox2_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "N" } } }, new CxvMultiMapOption() { Display = "Yes", DisplayResourceKey = "MMMCompr_Setup_Heatwo_ViewModel__CxvMultiMapOption_Display_Yes_1", Value = "MMComboBox2_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "Y" } } } } });

            /// <summary>
            /// Gets the MMTextBox4_var1 application property.
            /// </summary>
            public object MMTextBox4_var1
            {
                // String array view of W_PROD_STAGE for row x, the work product counterpart of
                // MMTextBox2_var1.
                get { return GetValue(MMTextBox4_var1_Property); }
            }

            /// <summary>
            /// Gets the MMSpinBox3_var1 application property.
            /// </summary>
            public object MMSpinBox3_var1
            {
                // Shares the data path with MMTextBox4_var1 for the same child id x.
                get { return GetValue(MMSpinBox3_var1_Property); }
            }

            /// <summary>
            /// Gets the MMComboBox2_MultiMap application property.
            /// </summary>
            public object MMComboBox2_MultiMap
            {
                // Writes "N" or "Y" to W_GLOBAL at child x. The option values only name the
                // choices; just the N and Y strings reach the data. Its resource keys end in _1 so
                // they stay apart from the heat product combo's keys.
                get { return GetValue(MMComboBox2_MultiMap_Property); }
            }
        }
        #endregion

        #region Dynamic Properties
        /// <summary>
        /// Gets the MMScrollArea2_GridData application property.
        /// </summary>
        public object MMScrollArea2_GridData
        {
            // Heat product grid: one row per child under Q_PROD_STAGE, with the child id bound as
            // x. It is enabled only while the QPROD node test is true, so with no heat product
            // stream connected the grid cannot be edited.
            get { return GetValue(MMScrollArea2_GridData_Property); }
        }

        /// <summary>
        /// Gets the MMScrollArea1_GridData application property.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            // Heat feed grid: one row per child under Q_FEED_STAGE, enabled only while the QFEED
            // node test is true. No children gives an empty grid.
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }

        /// <summary>
        /// Gets the MMScrollArea4_GridData application property.
        /// </summary>
        public object MMScrollArea4_GridData
        {
            // Work feed grid: one row per child under W_FEED_STAGE, enabled only while the WFEED
            // node test is true. The number 4 follows the name MMScrollArea4 in the XAML and does
            // not give its place on the sheet.
            get { return GetValue(MMScrollArea4_GridData_Property); }
        }

        /// <summary>
        /// Gets the MMScrollArea3_GridData application property.
        /// </summary>
        public object MMScrollArea3_GridData
        {
            // Work product grid: one row per child under W_PROD_STAGE, enabled only while the
            // WPROD node test is true. It is listed second in the work group box, after
            // MMScrollArea4.
            get { return GetValue(MMScrollArea3_GridData_Property); }
        }
        #endregion
    }
}
