/*
 * Shows a stream's TV-CURVE results in the same grid layout as the PV curve, reading from the
 * TV-CURVE output. TVCURVEoutp points at the first child of that output. The grid has one row per
 * child of TVCURVEoutp.#0 (index y), and each row has one cell per direct child of TVCURVEoutp
 * (index z). A cell's value is read at TVCURVEoutp, z, y. The view model also provides a
 * lowercased stream name and handlers that open the plot wizard or close the form.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel; 
using BelneLia.CydaRa.CxsViewModel.ViewData; 
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    public class MMAnalysis_Stm_ResTvcur_ViewModel: MMTabPageViewModel 
    {

        #region Initialize CxvProperties

        /// <summary>
        /// Base of every TV-curve path here: child #0 of TV-CURVE under Output's Prop Data.
        /// </summary>
        public static readonly CxvPropertyDeclaration TVCURVEoutp_Property =
            CxvPropertyDeclaration.Register(
                "TVCURVEoutp",
                typeof(MMAnalysis_Stm_ResTvcur_ViewModel),
                new CxvVariableProperty { 
                    DataPath = @"@main.Output.Prop Data.TV-CURVE.#0"});

        public static readonly CxvPropertyDeclaration grdResults_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdResults_GridData",
                typeof(MMAnalysis_Stm_ResTvcur_ViewModel),
                    new CxvVectorProperty {   
                        ItemType = typeof(grdResults_GridData_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis {
                            Name = ("y"),
                            DataPath = "@TVCURVEoutp.#0",
                            UseChildId = true 
                        }
                    });

        #endregion
        #region Command Properties

        #endregion
        #region Initialize CxvProperties

        public static readonly CxvPropertyDeclaration MMLBUText1_streamname_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_streamname",
                typeof(MMAnalysis_Stm_ResTvcur_ViewModel),
                new CxvVariableProperty { 
                    DataPath = @"@main.Input.STREAMNAME",
                    IsReadOnly = true,
                    DisplayedCase = CxsDisplayedCase.Lowercase});

        #endregion

        #region Properties


        public object TVCURVEoutp {
            get { return GetValue(TVCURVEoutp_Property); }
        }

        public object grdResults_GridData {
            get { return GetValue(grdResults_GridData_Property); }
        }


        #endregion

        #region Command Handlers

        private void cmdPlotwiz_CommandExecute(object parameter) {
            // ExpandDataPath turns "@main" into a full path before it is handed to
            // InvokePlotWizard, so the wizard is opened on the form's root data.
            InvokePlotWizard(ExpandDataPath("@main"));
        }
        private void cmdClose_CommandExecute(object parameter) {
            CloseForm();
        }
        #endregion

        public object MMLBUText1_streamname {
            get { return GetValue(MMLBUText1_streamname_Property); }
        }

        #region Nested Classes
        /// <summary>
        /// Row template: its cells come from the inner vector, and its read-only label names the
        /// row.
        /// </summary>
        public class grdResults_GridData_ItemTemplate: MMViewModel
        {

            #region Initialize CxvProperties

            /// <summary>
            /// The cell count depends only on TVCURVEoutp's children, not on y, so all rows are
            /// equally wide.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property =
                CxvPropertyDeclaration.Register(
                    "inner",
                    typeof(grdResults_GridData_ItemTemplate),
                        new CxvVectorProperty {   
                            ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                            IndexBasis = new CxvChildCountIndexBasis {
                                Name = ("z"),
                                DataPath = "@TVCURVEoutp",
                                UseChildId = true 
                            }
                        });

            /// <summary>
            /// The label reads the y-th child under TVCURVEoutp.#0 as unitless text, from the same
            /// node whose children set the row count.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox1_var1",
                    typeof(grdResults_GridData_ItemTemplate),
                    new CxvVariableProperty { 
                        DataPath = @"@TVCURVEoutp.#0.@y",
                        ExposeAs = CxvVariableTypeCode.StringWithoutUnits,
                        IsReadOnly = true});

            #endregion
            #region Properties


            public object inner {
                get { return GetValue(inner_Property); }
            }

            public object MMTextBox1_var1 {
                get { return GetValue(MMTextBox1_var1_Property); }
            }

            #endregion
        }
        
        
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate: MMViewModel
        {
            #region Initialize CxvProperties

            /// <summary>
            /// Column heading: the z-th child of TVCURVEoutp as unitless text, wrapped in a new
            /// CxvVariableData on every read.
            /// </summary>
            public object MMTextBox2_var1 {
                get {
                    string propertyPath = @"@TVCURVEoutp.@z";
                    CxvVariableProperty property = new CxvVariableProperty {
                     DataPath = propertyPath,
                     ExposeAs = CxvVariableTypeCode.StringWithoutUnits};
                    return new CxvVariableData(this, property);
                }
            }

            public object MMLBUText_units {
                get {
                    // First child of the column's node. Like the heading, it is rebuilt on each
                    // access and not cached.
                    string propertyPath = @"@TVCURVEoutp.@z.#0";
                    CxvVariableProperty property = new CxvVariableProperty {
                     DataPath = propertyPath};
                    return new CxvVariableData(this, property);
                }
            }

            /// <summary>
            /// Cell value for column z and row y, addressed as TVCURVEoutp, z, y.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox4_var1",
                    typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty { 
                        DataPath = @"@TVCURVEoutp.@z.@y"});

            public object MMTextBox4_var1 {
                get { return GetValue(MMTextBox4_var1_Property); }
            }
            #endregion
        }
        
        #endregion  
    }
    /// <summary>
    /// Interaction logic for MMAnalysis_Stm_ResTvcur.xaml
    /// </summary>
    // (ProgId and constructor stand in MMANALYSIS_STM_RESTVCUR.2.XAML.CS.)
    public partial class MMAnalysis_Stm_ResTvcur: MMTabPage    {
    }
}
