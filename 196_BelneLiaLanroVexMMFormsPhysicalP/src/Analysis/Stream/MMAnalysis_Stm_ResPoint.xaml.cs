/*
 * Shows a stream's POINT property results as a tab page. POINToutp is bound to the first child of
 * the POINT output, and the grid makes one row per child of that node under the index name y. Each
 * row holds an inner vector of cells, one per child of POINToutp's first child, under the index
 * name z. Row and cell templates reach the data through "@POINToutp" paths joined with "@y" and
 * "@z", so a cell's value sits at POINToutp, y, z. A lowercased stream-name label and a cached
 * close command complete the view model.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel; 
using BelneLia.CydaRa.CxsViewModel.ViewData; 
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    public class MMAnalysis_Stm_ResPoint_ViewModel: MMTabPageViewModel 
    {

        #region Fields

        /// <summary>
        /// Stays null until the cmdClose_Command getter first runs.
        /// </summary>
        private System.Windows.Input.ICommand _cmdClose_Command;
        
        #endregion

        #region Initialize CxvProperties

        public static readonly CxvPropertyDeclaration POINToutp_Property =
            CxvPropertyDeclaration.Register(
                "POINToutp",
                typeof(MMAnalysis_Stm_ResPoint_ViewModel),
                new CxvVariableProperty { 
                    DataPath = @"@main.Output.Prop Data.POINT.#0"});

        public static readonly CxvPropertyDeclaration grdResults_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdResults_GridData",
                typeof(MMAnalysis_Stm_ResPoint_ViewModel),
                    new CxvVectorProperty {   
                        ItemType = typeof(grdResults_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis {
                            Name = ("y"),
                            DataPath = "@POINToutp",
                            UseChildId = true 
                        }
                    });

        #endregion
        #region Command Properties

        /// <summary>
        /// The command is created on first access and cached, so every later get returns the same
        /// instance; running it closes the form.
        /// </summary>
        public System.Windows.Input.ICommand cmdClose_Command {
            get {
                if(_cmdClose_Command == null) {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }
        #endregion
        #region Initialize CxvProperties

        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_streamname",
                typeof(MMAnalysis_Stm_ResPoint_ViewModel),
                new CxvVariableProperty { 
                    DataPath = @"@main.Input.STREAMNAME",
                    IsReadOnly = true,
                    DisplayedCase = CxsDisplayedCase.Lowercase});

        #endregion

        #region Properties


        public object POINToutp {
            get { return GetValue(POINToutp_Property); }
        }

        public object grdResults_GridData {
            get { return GetValue(grdResults_GridData_Property); }
        }


        #endregion

        #region Command Handlers

        private void cmdClose_CommandExecute(object parameter) {
            CloseForm();
        }
        #endregion

        public object MMLBUText1_streamname {
            get { return GetValue(MMLBUText1_streamname_Property); }
        }

        #region Nested Classes
        /// <summary>
        /// One grid row: three candidate values from the row's node, a label for the row, and the
        /// inner vector of cells.
        /// </summary>
        public class grdResults_GridData_ItemTemplate: MMViewModel
        {

            #region Initialize CxvProperties

            /// <summary>
            /// The three declarations differ only in child index (#0, #1, #2) and have no getters
            /// of their own; MMUnitBox1_var1 chooses among them.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMUnitBox1_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMUnitBox1_var1",
                    typeof(grdResults_GridData_ItemTemplate),
                    new CxvVariableProperty { 
                        DataPath = @"@POINToutp.@y.#0",
                        Sorted = true});

            public static readonly CxvPropertyDeclaration MMUnitBox1_var1a_Property =
                CxvPropertyDeclaration.Register(
                    "MMUnitBox1_var1a",
                    typeof(grdResults_GridData_ItemTemplate),
                    new CxvVariableProperty { 
                        DataPath = @"@POINToutp.@y.#1",
                        Sorted = true});

            public static readonly CxvPropertyDeclaration MMUnitBox1_var1b_Property =
                CxvPropertyDeclaration.Register(
                    "MMUnitBox1_var1b",
                    typeof(grdResults_GridData_ItemTemplate),
                    new CxvVariableProperty { 
                        DataPath = @"@POINToutp.@y.#2",
                        Sorted = true});

            /// <summary>
            /// The cell count comes from POINToutp.#0 and does not involve y, so it is the same for
            /// every row.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property =
                CxvPropertyDeclaration.Register(
                    "inner",
                    typeof(grdResults_GridData_ItemTemplate),
                        new CxvVectorProperty {   
                            ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                            IndexBasis = new CxvChildCountIndexBasis {
                                Name = ("z"),
                                DataPath = "@POINToutp.#0",
                                UseChildId = true 
                            }
                        });

            #endregion
            #region Properties

            /// <summary>
            /// Returns the first of children #0, #1, #2 whose value has a non-empty Units string.
            /// Example: if #0 has empty Units and #1 has "K", #1 is returned and #2 is never read.
            /// If none has units, it falls back to #0, which is null when GetValue gives no
            /// CxvVariableData.
            /// </summary>
            public object MMUnitBox1_var1 {
                get {
                    // Default View
                    CxvVariableData V;

                    V = GetValue(MMUnitBox1_var1_Property) as CxvVariableData;
                    if (V != null && !string.IsNullOrEmpty(V.Units))
                        return V;

                    V = GetValue(MMUnitBox1_var1a_Property) as CxvVariableData;
                    if (V != null && !string.IsNullOrEmpty(V.Units))
                        return V;

                    V = GetValue(MMUnitBox1_var1b_Property) as CxvVariableData;
                    if (V != null && !string.IsNullOrEmpty(V.Units))
                        return V;

                    // Last Resort, if all else fails
                    return GetValue(MMUnitBox1_var1_Property) as CxvVariableData;
                }
            }

            public object inner {
                get { return GetValue(inner_Property); }
            }

            #endregion
            #region Initialize CxvProperties

            /// <summary>
            /// A new property description and CxvVariableData are built on every get, so each read
            /// returns a fresh object. The value is the row's own node, shown as read-only text
            /// without units and flagged as calculated.
            /// </summary>
            public object MMTextBox1_var1 {
                get {
                    string propertyPath = @"@POINToutp.@y";
                    CxvVariableProperty property = new CxvVariableProperty(){
                        DataPath = propertyPath,
                        ExposeAs = CxvVariableTypeCode.StringWithoutUnits,
                        IsCalculated = true};
                    return new CxvVariableData(this, property)
                     { IsReadOnly = true };
                }
            }
            #endregion
        }
        
        
        /// <summary>
        /// One cell: MMTextBox2_var1 is the cell's z parameter itself, and MMTextBox4_var1 is the
        /// value at POINToutp, y, z, with the row index first and the cell index second.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate: MMViewModel
        {
            #region Initialize CxvProperties

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox2_var1",
                    typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvParameterProperty { 
                        Parameter = @"z"});

            public object MMTextBox2_var1 {
                get { return GetValue(MMTextBox2_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox4_var1",
                    typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty { 
                        DataPath = @"@POINToutp.@y.@z"});

            public object MMTextBox4_var1 {
                get { return GetValue(MMTextBox4_var1_Property); }
            }
            #endregion
        }
        
        #endregion  
    }
    /// <summary>
    /// Interaction logic for MMAnalysis_Stm_ResPoint.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Stm.MMAnalysis_Stm_ResPoint")]
    public partial class MMAnalysis_Stm_ResPoint: MMTabPage    {
        public MMAnalysis_Stm_ResPoint()
        {
            // The view-model type is assigned before InitializeComponent runs, so it is already
            // set while the XAML loads.
            this.ViewModelType = typeof(MMAnalysis_Stm_ResPoint_ViewModel);
            InitializeComponent();
        }
    }
}
