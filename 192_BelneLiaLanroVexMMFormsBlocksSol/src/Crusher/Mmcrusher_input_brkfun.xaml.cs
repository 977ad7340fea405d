/*
 * Builds a crusher input page with two scroll-area grids whose rows come from the children of two
 * input nodes. Each grid is a vector property whose rows follow the children of SIZE_RAT2 or
 * SIZE_RAT3. Each row is an item template whose two values carry that row's index in their paths
 * through the index name.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
	/// <summary>
	/// Interaction logic for MMCrusher_Input_BrkFun.xaml
	/// </summary>
	[System.Runtime.InteropServices.ProgId("MMCrusher.MMCrusher_Input_BrkFun")]
	public partial class MMCrusher_Input_BrkFun : MMTabPage
	{		
		
		public MMCrusher_Input_BrkFun()
		{			
			this.ViewModelType = typeof(MMCrusher_Input_BrkFun_ViewModel);
			this.InitializeComponent();
		}			
		
	}
	
	public class MMCrusher_Input_BrkFun_ViewModel : MMTabPageViewModel
	{
        public object MMScrollArea1_GridData { get { return this.GetValue(MMScrollArea1_GridData_Property); } }
        public object MMScrollArea2_GridData { get { return this.GetValue(MMScrollArea2_GridData_Property); } }

        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
           "MMScrollArea1_GridData",
           typeof(MMCrusher_Input_BrkFun_ViewModel),
           new CxvVectorProperty { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis(){Name = "y", DataPath = "@main.Input.SIZE_RAT2", UseChildId = true}});

        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register(
           "MMScrollArea2_GridData",
           typeof(MMCrusher_Input_BrkFun_ViewModel),
           new CxvVectorProperty { ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "x", DataPath = "@main.Input.SIZE_RAT3", UseChildId = true } });


        /// <summary>
        /// One row of the first grid: both text boxes share the row index, one reading the
        /// SIZE_RAT2 entry and one the VALUE2 entry.
        /// </summary>
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            public object MMTextBox2_var1 { get { return this.GetValue(MMTextBox2_var1_Property); } }
            public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
               "MMTextBox2_var1",
               typeof(MMScrollArea1_GridData_ItemTemplate),
               new CxvVariableProperty { DataPath = "@main.Input.VALUE2.@y" });

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
               "MMTextBox1_var1",
               typeof(MMScrollArea1_GridData_ItemTemplate),
               new CxvVariableProperty { DataPath = "@main.Input.SIZE_RAT2.@y" });
	    }
        /// <summary>
        /// One row of the second grid, built the same way over SIZE_RAT3 and VALUE3.
        /// </summary>
        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            public object MMTextBox4_var1 { get { return this.GetValue(MMTextBox4_var1_Property); } }
            public object MMTextBox3_var1 { get { return this.GetValue(MMTextBox3_var1_Property); } }

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
               "MMTextBox4_var1",
               typeof(MMScrollArea2_GridData_ItemTemplate),
               new CxvVariableProperty { DataPath = "@main.Input.VALUE3.@x" });

            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
               "MMTextBox3_var1",
               typeof(MMScrollArea2_GridData_ItemTemplate),
               new CxvVariableProperty { DataPath = "@main.Input.SIZE_RAT3.@x" });
        }
	}
}
