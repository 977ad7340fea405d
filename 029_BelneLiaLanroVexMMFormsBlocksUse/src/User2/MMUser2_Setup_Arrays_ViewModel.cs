/*
 * Backs the array setup tab. Three spin boxes bind the integer, real and character counts. Three
 * grids share one row template that carries all three list columns, and each grid has a row per
 * child of its own value list. When a spin box value changes, ChangeGridVisiblity reads the three
 * counts and lets Judgement rank them. It shows only the grid for the largest count through the
 * ParamArray*Visible parameters, then calls setGridVisibility twice to unlock the other two
 * columns on that grid and lock rows past each smaller count.
 */
using System;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2
{
	 public class MMUser2_Setup_Arrays_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		#region Constructor
		public MMUser2_Setup_Arrays_ViewModel()
		{

		}
		#endregion
		#region Property registrations
		/// <summary>
		/// The spin box properties bind the counts NCHAR, NREAL and NINT; box 3 carries the
		/// character count and box 1 the integer count, which is how ChangeGridVisiblity reads
		/// them.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(MMUser2_Setup_Arrays_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.NCHAR"
		});
		public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(MMUser2_Setup_Arrays_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.NREAL"
		});
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMUser2_Setup_Arrays_ViewModel), new CxvVariableProperty()
		{
			DataPath = "@main.Input.NINT"
		});
		/// <summary>
		/// Rows come from the children of VALUE_LIST, each exposed through the Row parameter, and
		/// the grid shows only while ParamArrayIntVisible is true, as set by ChangeGridVisiblity.
		/// The char and real grids below follow the same pattern with CHAR_LIST and RVALUE_LIST.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdParamArray_Int_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Int_GridData", typeof(MMUser2_Setup_Arrays_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(grdParamArray_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "Row", 
				DataPath = "@main.Input.VALUE_LIST", 
				UseChildId = true, 
				ProxyRow = false
			}, 
			IsVisibleCondition = new CxvLogicalTest()
			{
				Parameter = "ParamArrayIntVisible"
			}
		});
		public static readonly CxvPropertyDeclaration grdParamArray_Char_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Char_GridData", typeof(MMUser2_Setup_Arrays_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(grdParamArray_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "Row", 
				DataPath = "@main.Input.CHAR_LIST", 
				UseChildId = true, 
				ProxyRow = false
			}, 
			IsVisibleCondition = new CxvLogicalTest()
			{
				Parameter = "ParamArrayCharVisible"
			}
		});
		public static readonly CxvPropertyDeclaration grdParamArray_Real_GridData_Property = CxvPropertyDeclaration.Register("grdParamArray_Real_GridData", typeof(MMUser2_Setup_Arrays_ViewModel), new CxvVectorProperty()
		{
			ItemType = typeof(grdParamArray_GridData_ItemTemplate), 
			IndexBasis = new CxvChildCountIndexBasis()
			{
				Name = "Row", 
				DataPath = "@main.Input.RVALUE_LIST", 
				UseChildId = true, 
				ProxyRow = false
			}, 
			IsVisibleCondition = new CxvLogicalTest()
			{
				Parameter = "ParamArrayRealVisible"
			}
		});
		#endregion
		public object MMSpinBox3_var1
		{
			get
			{
				return GetValue(MMSpinBox3_var1_Property);
			}
		}

		public object MMSpinBox2_var1
		{
			get
			{
				return GetValue(MMSpinBox2_var1_Property);
			}
		}
		public object MMSpinBox1_var1
		{
			get
			{
				return GetValue(MMSpinBox1_var1_Property);
			}
		}

		public object grdParamArray_Int_GridData
		{
			get
			{
				return GetValue(grdParamArray_Int_GridData_Property);
			}
		}

		public object grdParamArray_Char_GridData
		{
			get
			{
				return GetValue(grdParamArray_Char_GridData_Property);
			}
		}

		public object grdParamArray_Real_GridData
		{
			get
			{
				return GetValue(grdParamArray_Real_GridData_Property);
			}
		}

		/// <summary>
		/// Row template shared by all three grids, so whichever grid is shown, each row binds the
		/// same index of VALUE_LIST, CHAR_LIST and RVALUE_LIST side by side.
		/// </summary>
		public class grdParamArray_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtInteger_valuelist_Property = CxvPropertyDeclaration.Register("txtInteger_valuelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.VALUE_LIST.@row"
			});
			/// <summary>
			/// Character entries are displayed in lower case.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtChar_charlist_Property = CxvPropertyDeclaration.Register("txtChar_charlist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.CHAR_LIST.@row", 
				DisplayedCase = CxsDisplayedCase.Lower
			});
			public static readonly CxvPropertyDeclaration txtReal_rvaluelist_Property = CxvPropertyDeclaration.Register("txtReal_rvaluelist", typeof(grdParamArray_GridData_ItemTemplate), new CxvVariableProperty()
			{
				DataPath = "@main.Input.RVALUE_LIST.@row"
			});
			/// <summary>
			/// Read-only row number converted from the Row index parameter.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtRowNo_RowNo_Property = CxvPropertyDeclaration.Register("txtRowNo_RowNo", typeof(grdParamArray_GridData_ItemTemplate), new CxvParameterProperty()
			{
				Parameter = "Row", 
				IsReadOnly = true, 
				Converter = typeof(BelneLia.CydaRa.CxsViewModel.Converters.CxvIndexToRowConverter)
});

			public grdParamArray_GridData_ItemTemplate()
			{
				this.NotifyUpdates = false;
}
				public object txtInteger_valuelist
			{
				get
				{
					return GetValue(txtInteger_valuelist_Property);
				}
			}

			public object txtChar_charlist
			{
				get
				{
					return GetValue(txtChar_charlist_Property);
				}
			}

			public object txtReal_rvaluelist
			{
				get
				{
					return GetValue(txtReal_rvaluelist_Property);
				}
			}

			public object txtRowNo_RowNo
			{
				get
				{
					return GetValue(txtRowNo_RowNo_Property);
				}
			}

		}
		#region Methods
		/// <summary>
		/// Recomputes grid visibility only when the Value sub-property of one of the three count
		/// spin boxes changes; every change, matching or not, is still passed to the base class
		/// afterwards.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, System.String subPropertyName)
		{
			if (pd.Name == "MMSpinBox1_var1" || pd.Name == "MMSpinBox2_var1" || pd.Name == "MMSpinBox3_var1")
			{
				if (subPropertyName == "Value")
				{
					ChangeGridVisiblity();
				}
			}
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		private void ChangeGridVisiblity()
		{
			// A count that ValueToInt32 returns as null makes the block below skip, leaving
			// visibility and locks as they were.
			int? Nint = CxsConverter.ValueToInt32((((CxvVariableData)(this.MMSpinBox1_var1)).Value));
			int? Nreal = CxsConverter.ValueToInt32((((CxvVariableData)(this.MMSpinBox2_var1)).Value));
			int? Nchar = CxsConverter.ValueToInt32((((CxvVariableData)(this.MMSpinBox3_var1)).Value));

			CxvVectorPropertyData grdParamArray_Int_GridData = this.grdParamArray_Int_GridData as CxvVectorPropertyData;
			CxvVectorPropertyData grdParamArray_Real_GridData = this.grdParamArray_Real_GridData as CxvVectorPropertyData;
			CxvVectorPropertyData grdParamArray_Char_GridData = this.grdParamArray_Char_GridData as CxvVectorPropertyData;
			if (Nint != null && Nreal != null && Nchar != null && Nint != null && Nreal != null && Nchar != null)
			{
				// Each case shows the grid for the largest count and passes the other two counts
				// to setGridVisibility with the flag of their column (1 integer, 2 real, 3
				// character). Paired cases differ only in call order, and the two calls touch
				// different columns, so they end in the same state.
				switch (Judgement(Nint, Nreal, Nchar))
				{
					case 1:
						this.ResolveUpdateParameter(@"ParamArrayIntVisible", @"1");
						this.ResolveUpdateParameter(@"ParamArrayRealVisible", @"0");
						this.ResolveUpdateParameter(@"ParamArrayCharVisible", @"0");
						setGridVisibility(Nint, Nreal, grdParamArray_Int_GridData, 2);
						setGridVisibility(Nint, Nchar, grdParamArray_Int_GridData, 3);
						break;
					case 2:
						this.ResolveUpdateParameter(@"ParamArrayIntVisible", @"1");
						this.ResolveUpdateParameter(@"ParamArrayRealVisible", @"0");
						this.ResolveUpdateParameter(@"ParamArrayCharVisible", @"0");
						setGridVisibility(Nint, Nchar, grdParamArray_Int_GridData, 3);
						setGridVisibility(Nint, Nreal, grdParamArray_Int_GridData, 2);
						break;
					case 3:
						this.ResolveUpdateParameter(@"ParamArrayIntVisible", @"0");
						this.ResolveUpdateParameter(@"ParamArrayRealVisible", @"1");
						this.ResolveUpdateParameter(@"ParamArrayCharVisible", @"0");
						setGridVisibility(Nreal, Nint, grdParamArray_Real_GridData, 1);
						setGridVisibility(Nreal, Nchar, grdParamArray_Real_GridData, 3);
						break;
					case 4:
						this.ResolveUpdateParameter(@"ParamArrayIntVisible", @"0");
						this.ResolveUpdateParameter(@"ParamArrayRealVisible", @"1");
						this.ResolveUpdateParameter(@"ParamArrayCharVisible", @"0");
						setGridVisibility(Nreal, Nchar, grdParamArray_Real_GridData, 3);
						setGridVisibility(Nreal, Nint, grdParamArray_Real_GridData, 1);
						break;
					case 5:
						this.ResolveUpdateParameter(@"ParamArrayIntVisible", @"0");
						this.ResolveUpdateParameter(@"ParamArrayRealVisible", @"0");
						this.ResolveUpdateParameter(@"ParamArrayCharVisible", @"1");
						setGridVisibility(Nchar, Nint, grdParamArray_Char_GridData, 1);
						setGridVisibility(Nchar, Nreal, grdParamArray_Char_GridData, 2);
						break;
					case 6:
						this.ResolveUpdateParameter(@"ParamArrayIntVisible", @"0");
						this.ResolveUpdateParameter(@"ParamArrayRealVisible", @"0");
						this.ResolveUpdateParameter(@"ParamArrayCharVisible", @"1");
						setGridVisibility(Nchar, Nreal, grdParamArray_Char_GridData, 2);
						setGridVisibility(Nchar, Nint, grdParamArray_Char_GridData, 1);
						break;
				}
			}
		}

		/// <summary>
		/// Returns the ordering of the counts: 1 int &gt;= real &gt;= char, 2 int &gt;= char &gt;=
		/// real, 3 real &gt;= int &gt;= char, 4 real &gt;= char &gt;= int, 5 char &gt;= int &gt;=
		/// real, 6 char &gt;= real &gt;= int. The first matching test wins on ties, so three equal
		/// counts give 1. Example: int 5, real 3, char 8 fails tests 1 to 4 and returns 5.
		/// </summary>
		private int Judgement(int? Nint, int? Nreal, int? Nchar)
		{
			int? temp;
			if ((Nint >= Nreal) && ((temp = Nint) >= Nchar) && ((temp = Nreal) >= Nchar))
			{
				return 1;
			}
			if ((Nint >= Nreal) && ((temp = Nint) >= Nchar) && ((temp = Nchar) >= Nreal))
			{
				return 2;
			}
			if ((Nreal >= Nint) && ((temp = Nreal) >= Nchar) && ((temp = Nint) >= Nchar))
			{
				return 3;
			}
			if ((Nreal >= Nint) && ((temp = Nreal) >= Nchar) && ((temp = Nchar) >= Nint))
			{
				return 4;
			}
			if ((Nchar >= Nint) && ((temp = Nchar) >= Nreal) && ((temp = Nint) >= Nreal))
			{
				return 5;
			}
			if ((Nchar >= Nint) && ((temp = Nchar) >= Nreal) && ((temp = Nreal) >= Nint))
			{
				return 6;
			}
			// Reached only when a count is null, since lifted comparisons with null are false; the
			// six orderings cover every set of three non-null values.
			return 0;
		}

		/// <summary>
		/// Ngvar is the largest count, Nlvar a smaller one, and flag picks the column. Rows 0 to
		/// Ngvar-1 of that column become editable with IsCalculated cleared, then rows Nlvar to
		/// Ngvar-1 are made read-only with IsCalculated false. Rows past grdVar.Count are skipped,
		/// other flag values change nothing, and both counts must be non-null since .Value is read.
		/// Continuing the example, Ngvar 8, Nlvar 5, flag 1 leaves integer rows 0 to 4 editable and
		/// locks rows 5 to 7.
		/// </summary>
		private void setGridVisibility(int? Ngvar, int? Nlvar, CxvVectorPropertyData grdVar, int flag)
		{
			for (int i = 0; i < Ngvar.Value; i++)
			{
				if (i < grdVar.Count)
				{
					grdParamArray_GridData_ItemTemplate pet = grdVar[i] as grdParamArray_GridData_ItemTemplate;
					if (pet != null)
					{
						switch (flag)
						{
							case 1:
								((CxvVariableData)(pet.txtInteger_valuelist)).UnsetReadOnly();
								((CxvVariableData)(pet.txtInteger_valuelist)).IsCalculated = null;
								break;
							case 2:
								((CxvVariableData)(pet.txtReal_rvaluelist)).UnsetReadOnly();
								((CxvVariableData)(pet.txtReal_rvaluelist)).IsCalculated = null;
								break;
							case 3:
								((CxvVariableData)(pet.txtChar_charlist)).UnsetReadOnly();
								((CxvVariableData)(pet.txtChar_charlist)).IsCalculated = null;
								break;
						}
					}
				}
			}
			// Runs no iterations when Nlvar is at least Ngvar; it must follow the first loop
			// because it overrides the unlocking done there.
			for (int i = Nlvar.Value; i < Ngvar.Value; i++)
			{
				if (i < grdVar.Count)
				{
					grdParamArray_GridData_ItemTemplate pet = grdVar[i] as grdParamArray_GridData_ItemTemplate;
					if (pet != null)
					{
						switch (flag)
						{
							case 1:
								((CxvVariableData)(pet.txtInteger_valuelist)).IsReadOnly = true;
								((CxvVariableData)(pet.txtInteger_valuelist)).IsCalculated = false;
								break;
							case 2:
								((CxvVariableData)(pet.txtReal_rvaluelist)).IsReadOnly = true;
								((CxvVariableData)(pet.txtReal_rvaluelist)).IsCalculated = false;
								break;
							case 3:
								((CxvVariableData)(pet.txtChar_charlist)).IsReadOnly = true;
								((CxvVariableData)(pet.txtChar_charlist)).IsCalculated = false;
								break;
						}
					}

				}
			}
		}
		#endregion
	}
}
