/*
 * Read-only view model for a summary results tab backed by @main.Output. Registered declarations
 * attach each property name to a data path, and the getters only call GetValue, so values flow
 * from the data to the view and never back. Two header labels and six scalar totals read whole
 * output variables, while MMScrollArea1_GridData is a vector of
 * MMScrollArea1_GridData_ItemTemplate rows whose index basis, named y, follows the children of
 * @main.Output.SEED_LENGTH.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    public class MMBCryst_Result_Summar_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMBCryst_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEED_MASS" });
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMBCryst_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEED_LENGTH" });
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMBCryst_Result_Summar_ViewModel), new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Output.SEED_LENGTH", UseChildId = true, Name = "y" } });
        public static readonly CxvPropertyDeclaration lbtuMinLength_var1_Property = CxvPropertyDeclaration.Register("lbtuMinLength_var1", typeof(MMBCryst_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MIN_LENGTH" });
        public static readonly CxvPropertyDeclaration lbtuMaxLength_var1_Property = CxvPropertyDeclaration.Register("lbtuMaxLength_var1", typeof(MMBCryst_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MAX_LENGTH" });
        public static readonly CxvPropertyDeclaration lbtuTotalNum_var1_Property = CxvPropertyDeclaration.Register("lbtuTotalNum_var1", typeof(MMBCryst_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOTAL_CNUM" });
        public static readonly CxvPropertyDeclaration lbtuTotalTime_var1_Property = CxvPropertyDeclaration.Register("lbtuTotalTime_var1", typeof(MMBCryst_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOTAL_TIME" });
        public static readonly CxvPropertyDeclaration lbtuFinalTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuFinalTemp_var1", typeof(MMBCryst_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.F_TEMP" });
        public static readonly CxvPropertyDeclaration lbtuTotalMass_var1_Property = CxvPropertyDeclaration.Register("lbtuTotalMass_var1", typeof(MMBCryst_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TOTAL_CMASS" });
        /// <summary>
        /// Getters return the GetValue result as object with no setter, keeping every binding
        /// one-way.
        /// </summary>
        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
        }

        public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// Returns the rows built from MMScrollArea1_GridData_ItemTemplate.
        /// </summary>
        public object MMScrollArea1_GridData
        {
            get { return this.GetValue(MMScrollArea1_GridData_Property); }
        }

        public object lbtuMinLength_var1
        {
            get { return this.GetValue(lbtuMinLength_var1_Property); }
        }

        public object lbtuMaxLength_var1
        {
            get { return this.GetValue(lbtuMaxLength_var1_Property); }
        }

        public object lbtuTotalNum_var1
        {
            get { return this.GetValue(lbtuTotalNum_var1_Property); }
        }

        public object lbtuTotalTime_var1
        {
            get { return this.GetValue(lbtuTotalTime_var1_Property); }
        }

        public object lbtuFinalTemp_var1
        {
            get { return this.GetValue(lbtuFinalTemp_var1_Property); }
        }

        public object lbtuTotalMass_var1
        {
            get { return this.GetValue(lbtuTotalMass_var1_Property); }
        }

        /// <summary>
        /// One row of the seed table: mass, number and length, each read from child y of its output
        /// variable.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMBCryst_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.SEED_MASS.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMBCryst_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.SEED_NUMBER.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMBCryst_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.SEED_LENGTH.@y" });
            /// <summary>
            /// Shares the path SEED_LENGTH.@y with MMTextBox2_var1 and differs only by setting
            /// ExposeAs to CxvVariableTypeCode.Length, so editing one path without the other makes
            /// the two columns read different data.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMBCryst_Result_Summar_ViewModel.MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Length, DataPath = "@main.Output.SEED_LENGTH.@y" });
            public object MMTextBox4_var1
            {
                get { return this.GetValue(MMTextBox4_var1_Property); }
            }

            public object MMTextBox3_var1
            {
                get { return this.GetValue(MMTextBox3_var1_Property); }
            }

            public object MMTextBox2_var1
            {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }

            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

        }
    }
}
