/*
 * Defines the view model and tab page for a batch-operation distribution result with two
 * chain-size views. Two grids show the data. The composite grid pairs one POLCSDY value with one
 * POLCSDX value per row. The site-based grid gives each POLCSDX row a nested column vector read
 * from POLCSDYS. A two-item combo has its selection bound to AdvCboView_var1, which is declared
 * over the CSDView parameter. Two group boxes compare CSDView with the item texts, so the chosen
 * item decides which grid's frame is visible. A label converter formats header values with a
 * localized prefix.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads.Controls;

using BelneLia.LanroVex.Localization;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	public class MMBatchOp_Result_Distrib_ViewModel : BatchOpResultsViewModel
	{
		#region properties of AdvCboView
        /// <summary>
        /// Read-only property whose value comes from its declaration, which ties it to the CSDView
        /// parameter. The combo selection and both frame visibility tests use that same parameter.
        /// </summary>
        public object AdvCboView_var1 { get { return GetValue(AdvCboView_var1_Property); } }
		public static readonly CxvPropertyDeclaration AdvCboView_var1_Property = 
			CxvPropertyDeclaration.Register(
			"AdvCboView_var1", 
			typeof(MMBatchOp_Result_Distrib_ViewModel), 
			new CxvParameterProperty{Parameter = "CSDView"}
            );
		#endregion
		#region properties of grdcomposite
		/// <summary>
		/// Item view model for one composite-grid row. Both of its values are looked up with the
		/// Row index that the grdcomposite_GridData vector supplies.
		/// </summary>
		public class grdcomposite_GridData_ItemTemplate : MMViewModel
		{
			public object _MMTextBox2_Y_axis { get { return GetValue(_MMTextBox2_Y_axis_Property); } }
			public static readonly CxvPropertyDeclaration _MMTextBox2_Y_axis_Property = 
				CxvPropertyDeclaration.Register(
				"_MMTextBox2_Y_axis", 
				typeof(grdcomposite_GridData_ItemTemplate),
				new CxvVariableProperty {DataPath = "@main.Output.POLCSDY.@Row"}
                );
			/// <summary>
			/// Read at the same Row as the Y value, so each row pairs the POLCSDX child with the
			/// POLCSDY child of the same Row.
			/// </summary>
			public object _MMTextBox3_X_axis { get { return GetValue(_MMTextBox3_X_axis_Property); } }
			public static readonly CxvPropertyDeclaration _MMTextBox3_X_axis_Property = 
				CxvPropertyDeclaration.Register(
				"_MMTextBox3_X_axis", 
				typeof(grdcomposite_GridData_ItemTemplate),
				new CxvVariableProperty {DataPath = "@main.Output.POLCSDX.@Row"}
                );
		}
        /// <summary>
        /// Rows follow the children of POLCSDX only. POLCSDY is looked up with those Row values and
        /// does not set the row count.
        /// </summary>
        public object grdcomposite_GridData { get { return GetValue(grdcomposite_GridData_Property); } }
		public static readonly CxvPropertyDeclaration grdcomposite_GridData_Property = 
			CxvPropertyDeclaration.Register(
			"grdcomposite_GridData",
			typeof(MMBatchOp_Result_Distrib_ViewModel), 
			new CxvVectorProperty
			{
				ItemType = typeof(grdcomposite_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "Row",
                    DataPath = "@main.Output.POLCSDX",
                    UseChildId = true
                }
            }
        );
		#endregion
		#region properties of grdSitebased
		/// <summary>
		/// Item view model for one site-based-grid row. It holds the X value of that Row plus a
		/// nested vector of columns, which gives a Row-by-Col table.
		/// </summary>
		public class grdSitebased_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration _MMTextBox1_X_axis_Property = 
				CxvPropertyDeclaration.Register(
				"_MMTextBox1_X_axis", 
				typeof(grdSitebased_GridData_ItemTemplate),
				new CxvVariableProperty {DataPath = "@main.Output.POLCSDX.@Row"}
                );
			public object _MMTextBox1_X_axis { get { return GetValue(_MMTextBox1_X_axis_Property); } }
                /// <summary>
                /// The inner vector is indexed by Col over the children of POLCSDYS. Each cell
                /// therefore sees the outer Row and its own Col.
                /// </summary>
                public object inner { get { return GetValue(inner_Property); } }
				public static readonly CxvPropertyDeclaration inner_Property = 
					CxvPropertyDeclaration.Register(
					"inner",
					typeof(grdSitebased_GridData_ItemTemplate), 
					new CxvVectorProperty
					{
						ItemType = typeof(grdSitebased_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis
                        {
                            Name = "Col",
                            DataPath = "@main.Output.POLCSDYS",
                            UseChildId = true
                        }
                    }
                );
		}
		#region properties of inner
		public class grdSitebased_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Exposes the Col index itself, not a looked-up value, so each cell can show which
			/// POLCSDYS child its column belongs to.
			/// </summary>
			public object txtCSDYSite_YSites { get { return GetValue(txtCSDYSite_YSites_Property); } }
			public static readonly CxvPropertyDeclaration txtCSDYSite_YSites_Property = 
				CxvPropertyDeclaration.Register(
				"txtCSDYSite_YSites", 
				typeof(grdSitebased_GridData_ItemTemplate_inner_ItemTemplate), 
				new CxvParameterProperty {Parameter = "Col"}
            );
			/// <summary>
			/// The path takes Col before Row. The value is the Row entry inside the POLCSDYS child
			/// chosen by Col.
			/// </summary>
			public object MMTextBox4_YSites { get { return GetValue(MMTextBox4_YSites_Property); } }
			public static readonly CxvPropertyDeclaration MMTextBox4_YSites_Property = 
				CxvPropertyDeclaration.Register(
				"MMTextBox4_YSites", 
				typeof(grdSitebased_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty {DataPath = "@main.Output.POLCSDYS.@Col.@Row"}
            );
		}
		#endregion
        /// <summary>
        /// Uses the same Row basis as the composite grid, so both grids get one row per POLCSDX
        /// child.
        /// </summary>
        public object grdSitebased_GridData { get { return GetValue(grdSitebased_GridData_Property); } }
		public static readonly CxvPropertyDeclaration grdSitebased_GridData_Property = 
			CxvPropertyDeclaration.Register(
			"grdSitebased_GridData",
			typeof(MMBatchOp_Result_Distrib_ViewModel), 
			new CxvVectorProperty
			{
				ItemType = typeof(grdSitebased_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "Row",
                    DataPath = "@main.Output.POLCSDX",
                    UseChildId = true
                }
            }
        );
		#endregion
		#region properties of AdvCboView
        /// <summary>
        /// The item list is fixed to two entries. The selected item is bound to
        /// AdvCboView_var1.Value, which is declared over CSDView, so a choice here drives the two
        /// visibility tests below.
        /// </summary>
        public object AdvCboView_AdvCollection { get { return GetValue(AdvCboView_AdvCollection_Property); } }
		public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property = 
			CxvPropertyDeclaration.Register(
			"AdvCboView_AdvCollection", 
			typeof(MMBatchOp_Result_Distrib_ViewModel), 
			new CxvAdvCollectionProperty
			{
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem{Display = "Composite Chain Size", DisplayResourceKey = "MMBatchOp_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size"},
                    new CxvAdvCollectionItem{Display = "Site-based Chain Size", DisplayResourceKey = "MMBatchOp_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size"},
                },
                SelectedItemBinding = "AdvCboView_var1.Value",
                CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMBatchOp_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                IsCalculated = true
            }
        );
		#endregion
		#region properties of fraDistrSite
        /// <summary>
        /// Visible only when CSDView equals the text of the second combo item. The Value string
        /// here matches that item's Display text, so the two must be kept alike.
        /// </summary>
        public object fraDistrSite_state { get { return GetValue(fraDistrSite_state_Property); } }
		public static readonly CxvPropertyDeclaration fraDistrSite_state_Property = 
			CxvPropertyDeclaration.Register(
			"fraDistrSite_state", 
			typeof(MMBatchOp_Result_Distrib_ViewModel), 
			new CxvGroupBoxProperty
			{
                IsVisibleCondition = new CxvLogicalTest{ Operator = CxvLogicalOperator.Equal, Value = "Site-based Chain Size", Parameter = "CSDView"}
            }
        );
		#endregion
		#region properties of fradistr
        /// <summary>
        /// Mirror of the site-based frame. It is visible only when CSDView equals the first combo
        /// item's Display text, "Composite Chain Size".
        /// </summary>
        public object fradistr_state { get { return GetValue(fradistr_state_Property); } }
		public static readonly CxvPropertyDeclaration fradistr_state_Property = 
			CxvPropertyDeclaration.Register(
			"fradistr_state", 
			typeof(MMBatchOp_Result_Distrib_ViewModel), 
			new CxvGroupBoxProperty
			{
                IsVisibleCondition = new CxvLogicalTest{ Operator = CxvLogicalOperator.Equal, Value = "Composite Chain Size", Parameter = "CSDView"}
            }
        );
		#endregion
	
		#region converters
		/// <summary>
		/// One-way converter that turns a header value into a label by inserting it into a
		/// localized format string.
		/// </summary>
		public class MMBatchOp_Result_Distrib_LabelConverter : IValueConverter
		{
			public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				// A null value returns null without any formatting, so a missing header gets no
				// prefix.
				if(value == null)
				{
					return null;
				}

				string headerValue = value.ToString();
				// Any value is turned into text with ToString and passed as the single format
				// argument. For example, an int 5 becomes "5" before it is inserted.
				return string.Format(Localization.Properties.Resources.MMRbatch_Result_Distrib_ViewModel__ColumnHeader_LabelPrefix, headerValue);
			}

			public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
				// Conversion back from a label is not supported and always throws.
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Each read returns a new converter. The converter class has no fields, so separate
		/// instances behave the same.
		/// </summary>
		public static MMBatchOp_Result_Distrib_LabelConverter LabelConverter
		{
			get
			{
				return new MMBatchOp_Result_Distrib_LabelConverter();
			}
		}
        #endregion
	}
	
	[ProgId("MMBatchOp.MMBatchOp_Result_Distrib")]
	public partial class MMBatchOp_Result_Distrib : MMTabPage
	{
		public MMBatchOp_Result_Distrib()
		{
			// ViewModelType is assigned before InitializeComponent, so it is already set while the
			// XAML components are being built.
			ViewModelType = typeof(MMBatchOp_Result_Distrib_ViewModel);
			InitializeComponent();
		}
	}
}
