#region Auto-generated classes for radfrac(MMRadfrac_Profil_Target)

using System;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// \addtogroup Radfrac
    /// \{

    // ViewModel MMRadfrac_Profil_Target
	/// <summary>
	/// ViewModel for MMRadfrac_Profil_Target
	/// </summary>
	public class MMRadfrac_Profil_Target_ViewModel : MMTabPageViewModel
	{
//Common constants

		// Stage temperature profile
        /// <summary>
        /// Declaration of TargTemp
        /// </summary>
		public static readonly CxvPropertyDeclaration TargTemp_Property = CxvPropertyDeclaration.Register(
			"TargTemp", typeof(MMRadfrac_Profil_Target_ViewModel),
			new CxvVariableProperty { DataPath = "@main.Output.B_TEMP4" });

		// Stage pressure profile
        /// <summary>
        /// Declaration of TargPres
        /// </summary>
		public static readonly CxvPropertyDeclaration TargPres_Property = CxvPropertyDeclaration.Register(
			"TargPres", typeof(MMRadfrac_Profil_Target_ViewModel),
			new CxvVariableProperty { DataPath = "@main.Output.B_PRES4" });

		// Stage enthalpy profile
        /// <summary>
        /// Declaration of TargEnth
        /// </summary>
		public static readonly CxvPropertyDeclaration TargEnth_Property = CxvPropertyDeclaration.Register(
			"TargEnth", typeof(MMRadfrac_Profil_Target_ViewModel),
			new CxvVariableProperty { DataPath = "@main.Output.ENTHALPY" });

		// Stage exergy profile
        /// <summary>
        /// Declaration of TargExrg
        /// </summary>
		public static readonly CxvPropertyDeclaration TargExrg_Property = CxvPropertyDeclaration.Register(
			"TargExrg", typeof(MMRadfrac_Profil_Target_ViewModel),
			new CxvVariableProperty { DataPath = "@main.Output.EXERGY" });

		// Stage Carnot factor profile
        /// <summary>
        /// Declaration of TargCarnot
        /// </summary>
		public static readonly CxvPropertyDeclaration TargCarnot_Property = CxvPropertyDeclaration.Register(
			"TargCarnot", typeof(MMRadfrac_Profil_Target_ViewModel),
			new CxvVariableProperty { DataPath = "@main.Output.CARNOT" });

		// Stage enthalpy flux profile
        /// <summary>
        /// Declaration of TargTHBox
        /// </summary>
		public static readonly CxvPropertyDeclaration TargTHBox_Property = CxvPropertyDeclaration.Register(
			"TargTHBox", typeof(MMRadfrac_Profil_Target_ViewModel),
			new CxvVariableProperty { DataPath = "@main.Output.ENTHBOX" });



//Common properties

		/// <summary>
		/// Common property for MMRadfrac_Profil_Target
		/// This property returns an array of data values of size MMsize
		/// from the application,  where MMsize is the size of the MM vector
		/// or matrix.
		/// </summary>
		public object TargTemp
		{
			// Read-only: there is no setter, so the page can't write this profile back. The value
			// comes from the B_TEMP4 output path and is returned as object because it holds a
			// whole per-stage array, not one number. Each grid row picks its own element through
			// "@TargTemp.@y".
			get
			{
				return GetValue(TargTemp_Property);
			}
		}

		/// <summary>
		/// Common property for MMRadfrac_Profil_Target
		/// This property returns an array of data values of size MMsize
		/// from the application,  where MMsize is the size of the MM vector
		/// or matrix.
		/// </summary>
		public object TargPres
		{
			// Returns the whole pressure array from B_PRES4. Row cells read single elements of it
			// through "@TargPres.@y", so renaming the "TargPres" registration breaks those paths.
			get
			{
				return GetValue(TargPres_Property);
			}
		}

		/// <summary>
		/// Common property for MMRadfrac_Profil_Target
		/// This property returns an array of data values of size MMsize
		/// from the application,  where MMsize is the size of the MM vector
		/// or matrix.
		/// </summary>
		public object TargEnth
		{
			// Whole enthalpy array from the ENTHALPY output. Both the enthalpy header label and
			// the row cells resolve through the "TargEnth" name.
			get
			{
				return GetValue(TargEnth_Property);
			}
		}

		/// <summary>
		/// Common property for MMRadfrac_Profil_Target
		/// This property returns an array of data values of size MMsize
		/// from the application,  where MMsize is the size of the MM vector
		/// or matrix.
		/// </summary>
		public object TargExrg
		{
			// Whole exergy array from the EXERGY output. It is indexed per row by "@TargExrg.@y".
			get
			{
				return GetValue(TargExrg_Property);
			}
		}

		/// <summary>
		/// Common property for MMRadfrac_Profil_Target
		/// This property returns an array of data values of size MMsize
		/// from the application,  where MMsize is the size of the MM vector
		/// or matrix.
		/// </summary>
		public object TargCarnot
		{
			// Whole Carnot factor array from the CARNOT output. Row cells read it through
			// "@TargCarnot.@y"; no units label property in this class points at it.
			get
			{
				return GetValue(TargCarnot_Property);
			}
		}

		/// <summary>
		/// Common property for MMRadfrac_Profil_Target
		/// This property returns an array of data values of size MMsize
		/// from the application,  where MMsize is the size of the MM vector
		/// or matrix.
		/// </summary>
		public object TargTHBox
		{
			// Whole enthalpy flux array from the ENTHBOX output. The lbtuTHBOX_0_var1 label also
			// resolves through the "TargTHBox" name.
			get
			{
				return GetValue(TargTHBox_Property);
			}
		}



//Properties for Controls
        /// <summary>
        /// Literal text for lbtuTHBOX_0_var1
        /// </summary>
		public static readonly CxvPropertyDeclaration lbtuTHBOX_0_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuTHBOX_0_var1", typeof(MMRadfrac_Profil_Target_ViewModel),new CxvVariableProperty 
			{
				DataPath = "@TargTHBox",
			});

        /// <summary>
        /// Literal text for lbtuEXERGY_0_var1
        /// </summary>
		public static readonly CxvPropertyDeclaration lbtuEXERGY_0_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuEXERGY_0_var1", typeof(MMRadfrac_Profil_Target_ViewModel),new CxvVariableProperty 
			{
				DataPath = "@TargExrg",
			});

        /// <summary>
        /// Literal text for lbtuENTHLAPY_1_var1
        /// </summary>
		public static readonly CxvPropertyDeclaration lbtuENTHLAPY_1_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuENTHLAPY_1_var1", typeof(MMRadfrac_Profil_Target_ViewModel),new CxvVariableProperty 
			{
				DataPath = "@TargEnth",
			});

        /// <summary>
        /// Literal text for lbtuB_PRES4_1_var1
        /// </summary>
		public static readonly CxvPropertyDeclaration lbtuB_PRES4_1_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuB_PRES4_1_var1", typeof(MMRadfrac_Profil_Target_ViewModel),new CxvVariableProperty 
			{
				DataPath = "@TargPres",
			});

        /// <summary>
        /// Literal text for lbtuB_TEMP4_1_var1
        /// </summary>
		public static readonly CxvPropertyDeclaration lbtuB_TEMP4_1_var1_Property = CxvPropertyDeclaration.Register(
			"lbtuB_TEMP4_1_var1", typeof(MMRadfrac_Profil_Target_ViewModel),new CxvVariableProperty 
			{
				DataPath = "@TargTemp",
			});

        /// <summary>
        /// Literal text property for lbtuTHBOX_0_var1
        /// </summary>
		public object lbtuTHBOX_0_var1
		{
			// Header text for the enthalpy flux column. Its declaration points at "@TargTHBox", so
			// the label comes from that variable and not from a literal string.
			get
			{
				return GetValue(lbtuTHBOX_0_var1_Property);
			}
		}

        /// <summary>
        /// Literal text property for lbtuEXERGY_0_var1
        /// </summary>
		public object lbtuEXERGY_0_var1
		{
			// Header text for the exergy column. It resolves through "@TargExrg".
			get
			{
				return GetValue(lbtuEXERGY_0_var1_Property);
			}
		}

        /// <summary>
        /// Literal text property for lbtuENTHLAPY_1_var1
        /// </summary>
		public object lbtuENTHLAPY_1_var1
		{
			// Header text for the enthalpy column. The misspelt name is the key used by the XAML
			// lookup, so it must stay as written.
			get
			{
				return GetValue(lbtuENTHLAPY_1_var1_Property);
			}
		}

        /// <summary>
        /// Literal text property for lbtuB_PRES4_1_var1
        /// </summary>
		public object lbtuB_PRES4_1_var1
		{
			// Header text for the pressure column. It resolves through "@TargPres".
			get
			{
				return GetValue(lbtuB_PRES4_1_var1_Property);
			}
		}

        /// <summary>
        /// Literal text property for lbtuB_TEMP4_1_var1
        /// </summary>
		public object lbtuB_TEMP4_1_var1
		{
			// Header text for the temperature column. It resolves through "@TargTemp".
			get
			{
				return GetValue(lbtuB_TEMP4_1_var1_Property);
			}
		}

		// --- Vector Type Item Properties Declaration ---

        public static readonly CxvPropertyDeclaration grdTarget_GridData_Property
            = CxvPropertyDeclaration.Register(
                "grdTarget_GridData",
                typeof(MMRadfrac_Profil_Target_ViewModel),
                new CxvVectorProperty { ItemType = typeof(grdTarget_GridData_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis{Name = "y", DataPath="@main.Output.B_TEMP4", UseChildId=true} });
        /// <summary>
		///  ViewModel for MMScrollArea grdTarget.
		/// </summary>
        public class grdTarget_GridData_ItemTemplate: MMViewModel
		{
			// Stage value of txtTHBOX_1_var1
            /// <summary>
            /// Declaration of txtTHBOX_1_var1
            /// </summary>
			public static readonly CxvPropertyDeclaration txtTHBOX_1_var1_Property = CxvPropertyDeclaration.Register(
				"txtTHBOX_1_var1", typeof(MMRadfrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate),
				new CxvVariableProperty { DataPath = "@TargTHBox.@y" });

			// Stage value of txtCARNOT_2_var1
            /// <summary>
            /// Declaration of txtCARNOT_2_var1
            /// </summary>
			public static readonly CxvPropertyDeclaration txtCARNOT_2_var1_Property = CxvPropertyDeclaration.Register(
				"txtCARNOT_2_var1", typeof(MMRadfrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate),
				new CxvVariableProperty { DataPath = "@TargCarnot.@y" });

			// Stage value of txtEXERGY_0_var1
            /// <summary>
            /// Declaration of txtEXERGY_0_var1
            /// </summary>
			public static readonly CxvPropertyDeclaration txtEXERGY_0_var1_Property = CxvPropertyDeclaration.Register(
				"txtEXERGY_0_var1", typeof(MMRadfrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate),
				new CxvVariableProperty { DataPath = "@TargExrg.@y" });

			// Stage value of txtENTHALPY_1_var1
            /// <summary>
            /// Declaration of txtENTHALPY_1_var1
            /// </summary>
			public static readonly CxvPropertyDeclaration txtENTHALPY_1_var1_Property = CxvPropertyDeclaration.Register(
				"txtENTHALPY_1_var1", typeof(MMRadfrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate),
				new CxvVariableProperty { DataPath = "@TargEnth.@y" });

			// Stage value of txtB_PRES4_1_var1
            /// <summary>
            /// Declaration of txtB_PRES4_1_var1
            /// </summary>
			public static readonly CxvPropertyDeclaration txtB_PRES4_1_var1_Property = CxvPropertyDeclaration.Register(
				"txtB_PRES4_1_var1", typeof(MMRadfrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate),
				new CxvVariableProperty { DataPath = "@TargPres.@y" });

			// Stage value of txtB_TEMP4_1_var1
            /// <summary>
            /// Declaration of txtB_TEMP4_1_var1
            /// </summary>
			public static readonly CxvPropertyDeclaration txtB_TEMP4_1_var1_Property = CxvPropertyDeclaration.Register(
				"txtB_TEMP4_1_var1", typeof(MMRadfrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate),
				new CxvVariableProperty { DataPath = "@TargTemp.@y" });

			// Stage name of txtTargStg_1_var1
            /// <summary>
            /// Declaration of txtTargStg_1_var1
            /// </summary>
			public static readonly CxvPropertyDeclaration txtTargStg_1_var1_Property = CxvPropertyDeclaration.Register(
				"txtTargStg_1_var1", typeof(MMRadfrac_Profil_Target_ViewModel.grdTarget_GridData_ItemTemplate),
				new CxvVariableProperty { DisplayedCase = CxsDisplayedCase.Plural, ExposeAs = CxvVariableTypeCode.ActualArray, DataPath = "@TargTemp.@y"});



//Item template control properties

            /// <summary>
			/// txtTHBOX_1_var1 property
			/// </summary>
            public object txtTHBOX_1_var1
            {
                // Enthalpy flux for the row's stage. "@y" is the index bound by the grid
                // declaration, which counts children of B_TEMP4, so a stage missing from ENTHBOX
                // has no value here.
                get
                {
                    return GetValue(txtTHBOX_1_var1_Property);
                }
            }

            /// <summary>
			/// txtCARNOT_2_var1 property
			/// </summary>
            public object txtCARNOT_2_var1
            {
                // Carnot factor for the row's stage, indexed by the same "y" as every other
                // column.
                get
                {
                    return GetValue(txtCARNOT_2_var1_Property);
                }
            }

            /// <summary>
			/// txtEXERGY_0_var1 property
			/// </summary>
            public object txtEXERGY_0_var1
            {
                // Exergy for the row's stage.
                get
                {
                    return GetValue(txtEXERGY_0_var1_Property);
                }
            }

            /// <summary>
			/// txtENTHALPY_1_var1 property
			/// </summary>
            public object txtENTHALPY_1_var1
            {
                // Enthalpy for the row's stage.
                get
                {
                    return GetValue(txtENTHALPY_1_var1_Property);
                }
            }

            /// <summary>
			/// txtB_PRES4_1_var1 property
			/// </summary>
            public object txtB_PRES4_1_var1
            {
                // Pressure for the row's stage.
                get
                {
                    return GetValue(txtB_PRES4_1_var1_Property);
                }
            }

            /// <summary>
			/// txtB_TEMP4_1_var1 property
			/// </summary>
            public object txtB_TEMP4_1_var1
            {
                // Temperature for the row's stage. It uses the same B_TEMP4 array that sets the
                // row count, so it always exists for each row.
                get
                {
                    return GetValue(txtB_TEMP4_1_var1_Property);
                }
            }

            /// <summary>
			/// txtTargStg_1_var1 property
			/// </summary>
            public object txtTargStg_1_var1
            {
                // Stage label for the row. Its declaration reads "@TargTemp.@y" exposed as the
                // actual array with plural display, so it shows the stage identifier and not the
                // temperature value.
                get
                {
                    return GetValue(txtTargStg_1_var1_Property);
                }
            }
        }

//      MM Array Type property
        /// <summary>
		/// grdTarget_GridData property
		/// </summary>
        public object grdTarget_GridData
        {
            // Row source for grdTarget. The row count follows the number of children under
            // B_TEMP4, so a column whose array is shorter or longer is still cut to that count.
            get
            {
                return GetValue(grdTarget_GridData_Property);
            }
        }

    }
    // \}
}

#endregion
