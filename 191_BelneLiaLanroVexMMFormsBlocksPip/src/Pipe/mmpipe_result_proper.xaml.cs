/*
 * Declares the view model for a property-result tab page that exposes the table at
 * "@main.Output.Prop Data.PROPS" as nested vectors. PROPoutp holds that table.
 * MMScrollArea1_GridData iterates z from @PROPoutp.#0, each item iterates y over PROPoutp, and
 * each inner item reads @PROPoutp.@y.@z. GridData_Column and GridData_Row describe the same table
 * a second way: as per-z column headers, and as y-indexed rows whose x cells read @x.@y. The page
 * class only sets ViewModelType and builds its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    
    
    #region ************* TYPED VIEW MODEL ****************
    
	public class MMPipe_Result_Proper_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
        
        #region ************* DECLARATIONS ****************

		public static readonly CxvPropertyDeclaration PROPoutp_Property = CxvPropertyDeclaration.Register(
			name: "PROPoutp",
			ownerType: typeof(MMPipe_Result_Proper_ViewModel),
			metadata: new CxvVariableProperty
			{
            DataPath = "@main.Output.Prop Data.PROPS",
			});

		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
			name: "MMScrollArea1_GridData",
			ownerType: typeof(MMPipe_Result_Proper_ViewModel),
			metadata: new CxvVectorProperty
			{
				IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis
				{
					DataPath = "@PROPoutp.#0",
					Name = "z",
					UseChildId = true,
				},
				ItemType = typeof(MMScrollArea1_GridData_ItemTemplate),
			});

		/// <summary>
		/// Column headers of the second grid: one GridData_Column_VM per z from a child-count index
		/// basis over PROPS.
		/// </summary>
		public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register(
			name: "GridData_Column",
			ownerType: typeof(MMPipe_Result_Proper_ViewModel),
			metadata: new CxvVectorProperty
			{
				IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis
				{
					Name = "z",
					DataPath = "@main.Output.Prop Data.PROPS",
					UseChildId = false,
				},
				ItemType = typeof(GridData_Column_VM),

			});

		/// <summary>
		/// Rows of the second grid. y comes from a second-level child-count basis over PROPS, while
		/// each row's GridData_Inner takes x from the plain child-count basis.
		/// </summary>
		public static CxvPropertyDeclaration GridData_Row_Property = CxvPropertyDeclaration.Register(
			name: "GridData_Row",
			ownerType: typeof(MMPipe_Result_Proper_ViewModel),
			metadata: new CxvVectorProperty
			{
				IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvSecondLevelChildCountIndexBasis
				{
					Name = "y",
					DataPath = "@main.Output.Prop Data.PROPS",
					UseChildId = true,
				},
				ItemType = typeof(GridData_Row_VM), 

			});

        #endregion

        #region ************* PROPERTIES ****************
		/// <summary>
		/// Read-only accessors, each returning, typed as object, whatever GetValue resolves for its
		/// declaration.
		/// </summary>
		public object PROPoutp { get { return this.GetValue(PROPoutp_Property); } }
		public object MMScrollArea1_GridData { get { return this.GetValue(MMScrollArea1_GridData_Property); } }
		public object GridData_Column { get { return this.GetValue(GridData_Column_Property); } }
		public object GridData_Row { get { return this.GetValue(GridData_Row_Property); } }
        #endregion
        #region ************* CONSTRUCTORS ****************
		public MMPipe_Result_Proper_ViewModel() : base()
		{
		}
        #endregion
		public class MMScrollArea1_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
		{
			/// <summary>
			/// Inner vector of each item: y runs over PROPoutp and is nested inside the z of the
			/// enclosing item.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
				name: "inner",
				ownerType: typeof(MMScrollArea1_GridData_ItemTemplate),
				metadata: new CxvVectorProperty
				{
					IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis
					{
						DataPath = "@PROPoutp",
						Name = "y",
						UseChildId = true,
					},
					ItemType = typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
				});
			public object inner { get { return this.GetValue(inner_Property); } }
		}

		public class MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
		{
			/// <summary>
			/// The path puts the inner y before the outer z, so y selects the PROPoutp entry and z
			/// the child beneath it.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
				name: "MMTextBox3_var1",
				ownerType: typeof(MMScrollArea1_GridData_ItemTemplate_inner_ItemTemplate),
				metadata: new CxvVariableProperty
				{
					DataPath = "@PROPoutp.@y.@z",
				});
			public object MMTextBox3_var1 { get { return this.GetValue(MMTextBox3_var1_Property); } }
		}
        
        #region ************* USER BINDING PROXY CLASSES ****************
        
		public class GridData_Column_VM : BelneLia.LanroVex.MMControls.MMViewModel
		{
			/// <summary>
			/// Local parameter that holds this column's index, named z to match the GridData_Column
			/// index basis.
			/// </summary>
			public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register(
				name: "z",
				ownerType: typeof(GridData_Column_VM),
				metadata: new CxvParameterProperty
				{
					IsLocal = true,
				});
			public object z { get { return this.GetValue(z_Property); } }

			/// <summary>
			/// Header label: the entry of PROPS at z, exposed as its Dimension1Value.
			/// </summary>
			public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
				name: "indexLabel",
				ownerType: typeof(GridData_Column_VM),
				metadata: new CxvVariableProperty
				{
					DataPath = "@main.Output.Prop Data.PROPS.@z",
					ExposeAs = CxvVariableTypeCode.Dimension1Value,
				});
			public object indexLabel { get { return this.GetValue(indexLabel_Property); } }

			/// <summary>
			/// Value at child 1 under the PROPS entry for z.
			/// </summary>
			public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register(
				name: "Uom",
				ownerType: typeof(GridData_Column_VM),
				metadata: new CxvVariableProperty
				{
					DataPath = "@main.Output.Prop Data.PROPS.@z.1",
				});
			public object Uom { get { return this.GetValue(Uom_Property); } }
		}

        #endregion

        #region ************* USER BINDING PROXY CLASSES ****************
        
		public class GridData_Row_VM : BelneLia.LanroVex.MMControls.MMViewModel
		{
            
			public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register(
				name: "y",
				ownerType: typeof(GridData_Row_VM),
				metadata: new CxvParameterProperty
				{
					IsLocal = true,
				});
			public object y { get { return this.GetValue(y_Property); } }

			/// <summary>
			/// Read-only parameter that mirrors y, so a row's label shows its own index.
			/// </summary>
			public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
				name: "indexLabel",
				ownerType: typeof(GridData_Row_VM),
				metadata: new CxvParameterProperty
				{
					Parameter = "y",
					IsReadOnly = true,
				});
			public object indexLabel { get { return this.GetValue(indexLabel_Property); } }

			/// <summary>
			/// Cells of one row, with x taken from a child-count basis over PROPS.
			/// </summary>
			public static CxvPropertyDeclaration GridData_Inner_Property = CxvPropertyDeclaration.Register(
				name: "GridData_Inner",
				ownerType: typeof(GridData_Row_VM),
				metadata: new CxvVectorProperty
				{
					IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis
					{
						Name = "x",
						DataPath = "@main.Output.Prop Data.PROPS",
						UseChildId = false,
					},
					ItemType = typeof(GridData_Inner_VM),

				});
			public object GridData_Inner { get { return this.GetValue(GridData_Inner_Property); } }

			public class GridData_Inner_VM : BelneLia.LanroVex.MMControls.MMViewModel
			{
				public static CxvPropertyDeclaration x_Propertx = CxvPropertyDeclaration.Register(
					name: "x",
					ownerType: typeof(GridData_Inner_VM),
					metadata: new CxvParameterProperty
					{
						IsLocal = true,
					});
				public object x { get { return this.GetValue(x_Propertx); } }
                
				public static CxvPropertyDeclaration CellValue_Property = CxvPropertyDeclaration.Register(
					name: "CellValue",
					ownerType: typeof(GridData_Inner_VM),
					metadata : new CxvVariableProperty 
					{
						DataPath = "@main.Output.Prop Data.PROPS.@x.@y" 
					});
				public object CellValue { get { return this.GetValue(CellValue_Property); } }
			}
		}

        #endregion

	}
    #endregion
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMPipe.MMPipe_Result_Proper")]
    /// <summary>
    /// Interaction logic for MMPipe_Result_Proper.xaml
    /// </summary>
    public partial class MMPipe_Result_Proper : MMTabPage
    {
        /// <summary>
        /// Only assigns the view model class and builds the XAML. All data access goes through
        /// MMPipe_Result_Proper_ViewModel.
        /// </summary>
        public MMPipe_Result_Proper() : base() 
        {
			this.ViewModelType = typeof(MMPipe_Result_Proper_ViewModel);
			this.InitializeComponent();
        }
    }

}
