/*
 * Backs a tab page with a view model that reads integer and real counts, two work sizes and two
 * parameter lists from the main input data, and keeps the page's two parameter grids in step with
 * the counts. When the NINT or NREAL value changes, OnSubPropertyDataChanged calls
 * ChangeGridVisiblity. That method compares the two counts, sets the two visibility parameters
 * that the grids' logical properties test against "1", and then locks or unlocks cells row by row
 * in the grid it shows. Both grids share one row template holding an integer cell, a real cell and
 * a row number; rows are counted from the children of IVAL_LIST or RVAL_LIST. The page class sets
 * its view model type to this class before loading its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.Converters;
    using ViewData = BelneLia.CydaRa.CxsViewModel.ViewData;

    using BelneLia.LanroVex.MMControls;
    /// <summary>
    /// Provides properties and methods for  MMRadfrac_Subrou_Reacti_ViewModel.
    /// </summary>
    public class MMRadfrac_Subrou_Reacti_ViewModel : MMControls.MMTabPageViewModel
	{
		#region Public Properties
		/// <summary>
		/// Gets the value of MMSpinBox2_K_NREAL from the underlying ViewModel.
		/// </summary>
		public object MMSpinBox2_K_NREAL
		{
			get
			{
				// Resolves through the declaration bound to "@main.Input.K_NREAL";
				// ChangeGridVisiblity casts the result to CxvVariableData and reads its Value as
				// the real count.
				return this.GetValue(MMSpinBox2_K_NREAL_Property);
			}
		}
		
		/// <summary>
		/// Gets the value of MMSpinBox1_K_NINT from the underlying ViewModel.
		/// </summary>
		public object MMSpinBox1_K_NINT
		{
			get
			{
				// Bound to "@main.Input.K_NINT"; its Value is the integer count that
				// ChangeGridVisiblity compares against the real count.
				return this.GetValue(MMSpinBox1_K_NINT_Property);
			}
		}
		
		/// <summary>
		/// Gets the value of MMSpinBox4_K_NIWORK from the underlying ViewModel.
		/// </summary>
		public object MMSpinBox4_K_NIWORK
		{
			get
			{
				// Bound to "@main.Input.K_NIWORK"; nothing in this class reacts when this value
				// changes.
				return this.GetValue(MMSpinBox4_K_NIWORK_Property);
			}
		}
		
		/// <summary>
		/// Gets the value of MMSpinBox3_K_NWORK from the underlying ViewModel.
		/// </summary>
		public object MMSpinBox3_K_NWORK
		{
			get
			{
				// Bound to "@main.Input.K_NWORK"; like K_NIWORK, a change here does not trigger
				// ChangeGridVisiblity.
				return this.GetValue(MMSpinBox3_K_NWORK_Property);
			}
		}
		
		/// <summary>
		/// Gets the value of grdParamArray_Int_GridData from the underlying ViewModel.
		/// </summary>
		public object grdParamArray_Int_GridData
		{
			get
			{
				// A vector with one row per child of IVAL_LIST, each row built from
				// grdParamArray_GridData_ItemTemplate.
				return this.GetValue(grdParamArray_Int_GridData_Property);
			}
		}
		
		/// <summary>
		/// Gets the value of grdParamArray_Real_GridData from the underlying ViewModel.
		/// </summary>
		public object grdParamArray_Real_GridData
		{
			get
			{
				// A vector with one row per child of RVAL_LIST, using the same row template as the
				// integer grid.
				return this.GetValue(grdParamArray_Real_GridData_Property);
			}
		}
		
		/// <summary>
		/// Gets the value of grdParamArray_Int_Visible from the underlying ViewModel.
		/// </summary>
		public object grdParamArray_Int_Visible
		{
			get
			{
				// True when the parameter "ParamArrayIntVisible_Reacti" equals "1", which
				// ChangeGridVisiblity sets when NINT exceeds NREAL.
				return this.GetValue(grdParamArray_Int_Visible_Property);
			}
		}
		
		/// <summary>
		/// Gets the value of grdParamArray_Real_Visible from the underlying ViewModel.
		/// </summary>
		public object grdParamArray_Real_Visible
		{
			get
			{
				// True when the parameter "ParamArrayRealVisible_Reacti" equals "1", which
				// ChangeGridVisiblity sets when NINT is less than or equal to NREAL.
				return this.GetValue(grdParamArray_Real_Visible_Property);
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Handles subproperty changes.
		/// </summary>
		/// <param name="pd">Property Descriptor.</param>
		/// <param name="subPropertyName">Name of sub Property.</param>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only a change to the Value subproperty of either count redraws the grids; other
            // subproperty changes, such as read-only state, fall through to the base handler.
            if (pd.Name == "MMSpinBox1_K_NINT" && subPropertyName == "Value")
            {
                this.ChangeGridVisiblity();
            }

            if (pd.Name == "MMSpinBox2_K_NREAL" && subPropertyName == "Value")
            {
                this.ChangeGridVisiblity();
            }

            // The base handler runs after the grid update, so it sees the visibility parameters
            // and cell states already adjusted.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Shows the grid for the longer of the two lists and, in that grid, leaves the column of
        /// the shorter list editable only for rows the shorter list covers.
        /// </summary>
        private void ChangeGridVisiblity()
        {
            // ValueToInt32 returns null when the value can't be converted; in that case the whole
            // update below is skipped.
            int? nintValue = CxsConverter.ValueToInt32(((ViewData.CxvVariableData)this.MMSpinBox1_K_NINT).Value);
            int? nrealValue = CxsConverter.ValueToInt32(((ViewData.CxvVariableData)this.MMSpinBox2_K_NREAL).Value);

            // Both grids hold rows of the same template type, so each row carries an integer cell
            // and a real cell whatever grid it belongs to.
            ViewData.CxvVectorPropertyData iArr = this.grdParamArray_Int_GridData as ViewData.CxvVectorPropertyData;

            ViewData.CxvVectorPropertyData rArr = this.grdParamArray_Real_GridData as ViewData.CxvVectorPropertyData;

            // When either count is missing, the visibility parameters and cell states keep
            // whatever they were before.
            if (nintValue != null && nrealValue != null && nintValue != null && nrealValue != null)
            {
                // NINT strictly greater selects the integer grid; equal counts fall to the else
                // branch and show the real grid.
                if (nintValue > nrealValue)
                {
                    // The two parameters are always set as a pair of opposite values, so exactly
                    // one grid's logical property tests true.
                    ResolveUpdateParameter("ParamArrayIntVisible_Reacti", "1");
                    ResolveUpdateParameter("ParamArrayRealVisible_Reacti", "0");

                    // Example: NINT 5 and NREAL 2 unlock the real cell of rows 0 and 1 here; the
                    // next loop locks it in rows 2, 3 and 4.
                    for (int rowNum = 0; rowNum < nrealValue; rowNum++)
                    {
                        // Rows past the grid's current count are skipped, so a count larger than
                        // the list never indexes out of range.
                        if (rowNum < iArr.Count)
                        {
                            // A row of another type yields null from the cast and is passed over.
                            MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate items = iArr[rowNum] as MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (items != null)
                            {
                                ((ViewData.CxvVariableData)items.txtReal_RVAL_LIST).UnsetReadOnly();
                                ((ViewData.CxvVariableData)items.txtReal_RVAL_LIST).IsCalculated = null;
                            }
                        }
                    }

                    // Rows from NREAL up to NINT have no matching real entry, so their real cell
                    // is set read-only and marked as not calculated.
                    for (int rowNum = (int)nrealValue; rowNum < nintValue; rowNum++)
                    {
                        if (rowNum < iArr.Count)
                        {
                            MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate items = iArr[rowNum] as MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (items != null)
                            {
                                ((ViewData.CxvVariableData)items.txtReal_RVAL_LIST).IsReadOnly = true;
                                ((ViewData.CxvVariableData)items.txtReal_RVAL_LIST).IsCalculated = false;
                            }
                        }
                    }
                }
                else
                {
                    // Reverse of the pair above: the integer grid is hidden and the real grid
                    // shown.
                    ResolveUpdateParameter("ParamArrayIntVisible_Reacti", "0");
                    ResolveUpdateParameter("ParamArrayRealVisible_Reacti", "1");
                    // Example: NINT 2 and NREAL 4 unlock the integer cell of rows 0 and 1; with
                    // equal counts of 3, rows 0 to 2 are unlocked and the next loop runs zero
                    // times.
                    for (int rowNum = 0; rowNum < nintValue; rowNum++)
                    {
                        // Same bound check as in the integer branch, here against the real grid's
                        // row count.
                        if (rowNum < rArr.Count)
                        {
                            MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate items = rArr[rowNum] as MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate;
                            // UnsetReadOnly and a null IsCalculated undo any lock an earlier call
                            // may have placed on this cell.
                            if (items != null)
                            {
                                ((ViewData.CxvVariableData)items.snpInteger_IVAL_LIST).UnsetReadOnly();
                                ((ViewData.CxvVariableData)items.snpInteger_IVAL_LIST).IsCalculated = null;
                            }
                        }
                    }

                   
                    // Rows from NINT up to NREAL lie past the integer list, so their integer cell
                    // is locked; a negative count makes the loops run zero times.
                    for (int rowNum = (int)nintValue; rowNum < nrealValue; rowNum++)
                    {
                        if (rowNum < rArr.Count)
                        {
                            MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate items = rArr[rowNum] as MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate;
                            if (items != null)
                            {
                                ((ViewData.CxvVariableData)items.snpInteger_IVAL_LIST).IsReadOnly = true;
                                ((ViewData.CxvVariableData)items.snpInteger_IVAL_LIST).IsCalculated = false;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Grid Templates
        /// <summary>		/// Defines grdParamArray_GridData_ItemTemplate.		/// </summary>
        /// <remarks>Auto-generated.</remarks>
        public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
			#region Public Properties			/// <summary>			/// Gets the value of snpInteger_IVAL_LIST from the underlying ViewModel.			/// </summary>
			public object snpInteger_IVAL_LIST
			{
				get
				{
					return this.GetValue(snpInteger_IVAL_LIST_Property);
				}
			}
			
			/// <summary>			/// Gets the value of txtReal_RVAL_LIST from the underlying ViewModel.			/// </summary>
			public object txtReal_RVAL_LIST
			{
				// Reads the RVAL_LIST entry at this row's index in the same way, so one row shows
				// the integer and real entries of the same position.
				get
				{
					return this.GetValue(txtReal_RVAL_LIST_Property);
				}
			}
			
			/// <summary>			/// Initializes new instance.			/// </summary>
			public grdParamArray_GridData_ItemTemplate()
			{
				// Each grid row is created through this constructor, so every row item starts with
				// NotifyUpdates switched off on the base view model.
				base.NotifyUpdates = false;
			}
			#endregion			
			#region Static
			#region snpInteger_IVAL_LIST
			/// <summary>
            /// Defines snpInteger_IVAL_LIST Property.
			/// </summary>
            public static readonly CxvPropertyDeclaration snpInteger_IVAL_LIST_Property = CxvPropertyDeclaration.Register("snpInteger_IVAL_LIST", typeof(MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate),
                        new CxvVariableProperty() {
                            DataPath = "@main.Input.IVAL_LIST.@Row",
                        });
			#endregion
			#region txtReal_RVAL_LIST
			/// <summary>
            /// Defines txtReal_RVAL_LIST Property.
			/// </summary>
            public static readonly CxvPropertyDeclaration txtReal_RVAL_LIST_Property = CxvPropertyDeclaration.Register("txtReal_RVAL_LIST", typeof(MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate),
                        new CxvVariableProperty() {
                            DataPath = "@main.Input.RVAL_LIST.@Row",
                        });
			#endregion
			#region txtRowNo_RowNo
			/// <summary>
            /// Defines txtRowNo_RowNo Property.
			/// </summary>
            public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate),
                        new CxvParameterProperty() {
                            Parameter = "Row",
							IsReadOnly = true,
                            Converter = typeof(CxvIndexToRowConverter),
                        });
			/// <summary>
			/// Provides access to txtRowNo_RowNo.
			/// </summary>
			public object txtRowNo_RowNo
			{
				get
				{
					// Reads the "Row" parameter through CxvIndexToRowConverter and is declared
					// read-only, so this column can't be edited.
					return this.GetValue(txtRowNo_RowNo_Property);
				}
			}
			#endregion
			#endregion
		}
		#endregion
        #region Static
        #region MMSpinBox2_K_NREAL
        /// <summary>
        /// Defines MMSpinBox2_K_NREAL Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox2_K_NREAL_Property = CxvPropertyDeclaration.Register("MMSpinBox2_K_NREAL", typeof(MMRadfrac_Subrou_Reacti_ViewModel),
                    new CxvVariableProperty() {
                        DataPath = "@main.Input.K_NREAL",
                    });
        #endregion
        #region MMSpinBox1_K_NINT
        /// <summary>
        /// Defines MMSpinBox1_K_NINT Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_K_NINT_Property = CxvPropertyDeclaration.Register("MMSpinBox1_K_NINT", typeof(MMRadfrac_Subrou_Reacti_ViewModel),
                    new CxvVariableProperty() {
                        DataPath = "@main.Input.K_NINT",
                    });
        #endregion
        #region MMSpinBox4_K_NIWORK
        /// <summary>
        /// Defines MMSpinBox4_K_NIWORK Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox4_K_NIWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox4_K_NIWORK", typeof(MMRadfrac_Subrou_Reacti_ViewModel),
                    new CxvVariableProperty() {
                        DataPath = "@main.Input.K_NIWORK",
                    });
        #endregion
        #region MMSpinBox3_K_NWORK
        /// <summary>
        /// Defines MMSpinBox3_K_NWORK Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox3_K_NWORK_Property = CxvPropertyDeclaration.Register("MMSpinBox3_K_NWORK", typeof(MMRadfrac_Subrou_Reacti_ViewModel),
                    new CxvVariableProperty() {
                        DataPath = "@main.Input.K_NWORK",
                    });
        #endregion
        #region grdParamArray_Int_GridData
        /// <summary>
        /// Defines grdParamArray_Int_GridData Property.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMRadfrac_Subrou_Reacti_ViewModel),
                    new CxvVectorProperty() {
                        IndexBasis = new CxvChildCountIndexBasis() {DataPath = "@main.Input.IVAL_LIST", UseChildId = true, ProxyRow = false, Name="Row"},
                        ItemType = typeof(MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate),
                    });
        #endregion
        #region grdParamArray_Real_GridData
        /// <summary>
        /// Defines grdParamArray_Real_GridData Property.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMRadfrac_Subrou_Reacti_ViewModel),
                    new CxvVectorProperty() {
                        IndexBasis = new CxvChildCountIndexBasis() {DataPath = "@main.Input.RVAL_LIST", UseChildId = true, ProxyRow = false, Name="Row"},
                        ItemType = typeof(MMRadfrac_Subrou_Reacti_ViewModel.grdParamArray_GridData_ItemTemplate),
                    });
        #endregion
        #region grdParamArray_Int_Visible
        /// <summary>
        /// Defines grdParamArray_Int_Visible Property.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Int_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_Visible", typeof(MMRadfrac_Subrou_Reacti_ViewModel),
                    new CxvLogicalProperty() {
                        Value = true,
                        Tests = {
                            new CxvLogicalTest() {Parameter="ParamArrayIntVisible_Reacti" ,Operator=CxvLogicalOperator.Equal, Value="1"}}
                    });
        #endregion
        #region grdParamArray_Real_Visible
        /// <summary>
        /// Defines grdParamArray_Real_Visible Property.
        /// </summary>
        public static CxvPropertyDeclaration grdParamArray_Real_Visible_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_Visible", typeof(MMRadfrac_Subrou_Reacti_ViewModel),
                    new CxvLogicalProperty() {
                        Value = true,
                        Tests = {
                            new CxvLogicalTest() {Parameter="ParamArrayRealVisible_Reacti" ,Operator=CxvLogicalOperator.Equal, Value="1"}}
                    });
        #endregion
        #endregion
    }
	#region Classic Interface
	/// <summary>	/// Defines the MMRadfrac_Subrou_Reacti.	/// </summary> 
	/// <remarks>	/// Auto-generated from Classic.	/// </remarks>	/// 
	[ProgId("MMRadfrac.MMRadfrac_Subrou_Reacti")]
	public partial class MMRadfrac_Subrou_Reacti
	{
		///<summary>
        /// Initializes a new instance.
		///</summary>
		public MMRadfrac_Subrou_Reacti()
		{
			// Links this page to the view model above, whose handlers drive the grid visibility
			// and cell locking shown on the page.
			this.ViewModelType = typeof(MMRadfrac_Subrou_Reacti_ViewModel);
			
			// The generated InitializeComponent loads the page markup once; its _contentLoaded
			// flag makes later calls return early.
			this.InitializeComponent();			
		}
	}
	#endregion
}
