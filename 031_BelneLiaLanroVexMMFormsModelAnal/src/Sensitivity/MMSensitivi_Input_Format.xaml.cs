/*
 * View model and tab page for a sensitivity input format table, plus a close command. The grid
 * property yields one row per child of @main.Input.EXPR and binds each row's index to the name x.
 * Each row template resolves @x in its data paths, so one row reads the EXPR column number and the
 * matching entry of LINE1 through LINE6, all six shown uppercase. The page constructor ties itself
 * to this view model by type before loading its markup.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
    public class MMSensitivi_Input_Format_ViewModel : MMTabPageViewModel
    {
        private System.Windows.Input.ICommand _cmdClose_Command;

        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                // Created on first read and then kept, so every binding shares one command
                // instance.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// Read-only; its value is resolved through grdTable_GridData_Property rather than stored
        /// in a field.
        /// </summary>
        public object grdTable_GridData
        {
            get { return GetValue( grdTable_GridData_Property ); }
        }
        #region Property: grdTable_GridData

        public static readonly CxvPropertyDeclaration grdTable_GridData_Property =
            CxvPropertyDeclaration.Register( "grdTable_GridData", typeof( MMSensitivi_Input_Format_ViewModel ),
                new CxvVectorProperty
                {
                    ItemType = typeof( grdTable_GridData_ItemTemplate ),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "x",
                        DataPath = "@main.Input.EXPR",
                        UseChildId = true,
                    },
                } );

        #endregion Property: grdTable_GridData
        /// <summary>
        /// Bound through cmdClose_Command. The parameter is ignored, and UpdateAll runs only after
        /// CloseForm returns.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
            UpdateAll();
        }

        public class grdTable_GridData_ItemTemplate : MMViewModel
        {
            public object txtColNo_var1
            {
                get { return GetValue( txtColNo_var1_Property ); }
            }
            #region Property: txtColNo_var1

            /// <summary>
            /// The only property in the row that sets ExposeAs, here CellNoCol, and the only one
            /// with no DisplayedCase.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtColNo_var1_Property =
                CxvPropertyDeclaration.Register( "txtColNo_var1", typeof( grdTable_GridData_ItemTemplate ),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.CellNoCol,
                        DataPath = "@main.Input.EXPR.@x",
                    } );

            #endregion Property: txtColNo_var1
            public object txtLine1_var1
            {
                get { return GetValue( txtLine1_var1_Property ); }
            }
            #region Property: txtLine1_var1

            /// <summary>
            /// First of six line fields that differ only in the LINE number of their path; each
            /// displays its value uppercase.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLine1_var1_Property =
                CxvPropertyDeclaration.Register( "txtLine1_var1", typeof( grdTable_GridData_ItemTemplate ),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.LINE1.@x",
                        DisplayedCase = CxsDisplayedCase.Uppercase,
                    } );

            #endregion Property: txtLine1_var1
            /// <summary>
            /// Reads LINE2 at the same x, so it stays aligned with txtColNo_var1 in the same row.
            /// </summary>
            public object txtLine2_var1
            {
                get { return GetValue( txtLine2_var1_Property ); }
            }
            #region Property: txtLine2_var1

            public static readonly CxvPropertyDeclaration txtLine2_var1_Property =
                CxvPropertyDeclaration.Register( "txtLine2_var1", typeof( grdTable_GridData_ItemTemplate ),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.LINE2.@x",
                        DisplayedCase = CxsDisplayedCase.Uppercase,
                    } );

            #endregion Property: txtLine2_var1
            public object txtLine3_var1
            {
                get { return GetValue( txtLine3_var1_Property ); }
            }
            #region Property: txtLine3_var1

            public static readonly CxvPropertyDeclaration txtLine3_var1_Property =
                CxvPropertyDeclaration.Register( "txtLine3_var1", typeof( grdTable_GridData_ItemTemplate ),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.LINE3.@x",
                        DisplayedCase = CxsDisplayedCase.Uppercase,
                    } );

            #endregion Property: txtLine3_var1
            public object txtLine4_var1
            {
                get { return GetValue( txtLine4_var1_Property ); }
            }
            #region Property: txtLine4_var1

            public static readonly CxvPropertyDeclaration txtLine4_var1_Property =
                CxvPropertyDeclaration.Register( "txtLine4_var1", typeof( grdTable_GridData_ItemTemplate ),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.LINE4.@x",
                        DisplayedCase = CxsDisplayedCase.Uppercase,
                    } );

            #endregion Property: txtLine4_var1
            public object txtLine5_var1
            {
                get { return GetValue( txtLine5_var1_Property ); }
            }
            #region Property: txtLine5_var1

            public static readonly CxvPropertyDeclaration txtLine5_var1_Property =
                CxvPropertyDeclaration.Register( "txtLine5_var1", typeof( grdTable_GridData_ItemTemplate ),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.LINE5.@x",
                        DisplayedCase = CxsDisplayedCase.Uppercase,
                    } );

            #endregion Property: txtLine5_var1
            /// <summary>
            /// Last of the six line fields, reading LINE6 at the row index.
            /// </summary>
            public object txtLine6_var1
            {
                get { return GetValue( txtLine6_var1_Property ); }
            }
            #region Property: txtLine6_var1

            public static readonly CxvPropertyDeclaration txtLine6_var1_Property =
                CxvPropertyDeclaration.Register( "txtLine6_var1", typeof( grdTable_GridData_ItemTemplate ),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Input.LINE6.@x",
                        DisplayedCase = CxsDisplayedCase.Uppercase,
                    } );

            #endregion Property: txtLine6_var1
        }
    }
	[ProgId("MMSensitivity.MMSensitivi_Input_Format")]
	public partial class MMSensitivi_Input_Format : MMTabPage
	{
        /// <summary>
        /// Assigns ViewModelType before InitializeComponent, the same order the other page
        /// constructors here use.
        /// </summary>
        public MMSensitivi_Input_Format()
        {
            ViewModelType = typeof(MMSensitivi_Input_Format_ViewModel);
            InitializeComponent();
        }
	}
}
