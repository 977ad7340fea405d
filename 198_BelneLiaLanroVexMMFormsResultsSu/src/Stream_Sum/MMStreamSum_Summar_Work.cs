/*
 * Backs a stream summary work tab: the page class names its view model type before building its
 * components, and the view model declares bindable properties whose data paths lead into the
 * "@main.Work-Sum" data. A display selector maps two choices onto the Display value, woutp points
 * at the Table node, and header and grid properties read numbered children reached through
 * "@woutp". Both grids take their rows from a "col" index basis counted over woutp, while their
 * column templates differ. On the first update the view model inspects one child of the table,
 * switches the regular or batch visibility on, then always hands off to the base update.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Stream_Sum
{
	/// <summary>
	/// Interaction Logic for the MMStreamSum_Summar_Work form/class.
	/// </summary>
    [ProgId("MMStreamSum.MMStreamSum_Summar_Work")]
	public partial class MMStreamSum_Summar_Work : MMTabPage
	{
        #region fields
        // controls:

        #endregion fields

        #region constructors
        public MMStreamSum_Summar_Work()
        {
            // The view model type is set before InitializeComponent, so it is already in place
            // while the component tree is built.
            ViewModelType = typeof(MMStreamSum_Summar_Work_ViewModel);
            InitializeComponent();
        }
        #endregion constructors
    }
    public class MMStreamSum_Summar_Work_ViewModel : MMTabPageViewModel
    {
        #region fields
        /// <summary>
        /// Both visibilities start Collapsed and stay so until OnUpdateData picks one; if the table
        /// path is missing on the initial update, neither is ever made visible.
        /// </summary>
        private Visibility _RegularVisibility = Visibility.Collapsed;
        private Visibility _BatchVisibility = Visibility.Collapsed;
        #endregion fields

        #region properties
        /// <summary>
        /// Read-only: the value comes from the registered multi-map declaration through GetValue,
        /// and no setter is declared, so any selection is handled by the declaration rather than
        /// this property.
        /// </summary>
        public object cboDisplay_MultiMap
        {
            get
            {
                return GetValue(cboDisplay_MultiMap_Property);
            }
        }
        public object woutp
        {
            get
            {
                return GetValue(woutp_Property);
            }
        }
        /// <summary>
        /// This and the next four getters read children #4, #3, #5, #6 and #7 of woutp, each
        /// exposed as a bool variable by its declaration below, unlike the grid cells that read the
        /// same children per column.
        /// </summary>
        public object MMTextBox1_var1
        {
            get
            {
                return GetValue(MMTextBox1_var1_Property);
            }
        }
        public object txtTablelab_var1
        {
            get
            {
                return GetValue(txtTablelab_var1_Property);
            }
        }
        public object MMTextBox3Lab_var1
        {
            get
            {
                return GetValue(MMTextBox3Lab_var1_Property);
            }
        }
        public object MMTextBox4Lab_var1
        {
            get
            {
                return GetValue(MMTextBox4Lab_var1_Property);
            }
        }
        public object MMTextBox5Lab_var1
        {
            get
            {
                return GetValue(MMTextBox5Lab_var1_Property);
            }
        }
        public object grdWork_GridData
        {
            get
            {
                return GetValue(grdWork_GridData_Property);
            }
        }
        /// <summary>
        /// Rows use grdWork_GridData2_ItemTemplate, which reads more children per column than the
        /// first grid's template.
        /// </summary>
        public object grdWork_GridData2
        {
            get
            {
                return GetValue(grdWork_GridData2_Property);
            }
        }
        /// <summary>
        /// The setter raises the change notification on every assignment, even when the value is
        /// unchanged, so bound controls refresh each time OnUpdateData sets it.
        /// </summary>
        public Visibility RegularVisibility
        {
            get
            {
                return _RegularVisibility;
            }
            set
            {
                _RegularVisibility = value;
                OnPropertyChanged("RegularVisibility");
            }
        }
        /// <summary>
        /// Set only in OnUpdateData, always to the opposite of RegularVisibility, so at most one of
        /// the two is Visible after the first update.
        /// </summary>
        public Visibility BatchVisibility
        {
            get
            {
                return _BatchVisibility;
            }
            set
            {
                _BatchVisibility = value;
                OnPropertyChanged("BatchVisibility");
            }
        }
        #endregion properties

        #region property declarations

        // cboDisplay.MultiMap
        public static readonly CxvPropertyDeclaration cboDisplay_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboDisplay_MultiMap", typeof(MMStreamSum_Summar_Work_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                    {
                        new CxvMultiMapVariable{Name = "cboDisplay_var1",DataPath = "@main.Work-Sum.Display"},
                    },
                Options =
                    {
                        new CxvMultiMapOption
                        {
                            // Each option pairs a display text and prompt with a value for
                            // cboDisplay_var1: this one with "ALLSTREAMS", the next with
                            // "STREAMS", both written to "@main.Work-Sum.Display".
                            Display = "All streams",
                            DisplayResourceKey = "MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_All_streams",
                            Value = "cboDisplay_MultiMapOption_1",
                            Prompt = "Display all streams",
                            PromptResourceKey = "MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams",
                            Values = 
                            {
                                new CxvMultiMapValue{Variable = "cboDisplay_var1",Value = "ALLSTREAMS"},
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Streams",
                            DisplayResourceKey = "MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Display_Streams",
                            Value = "cboDisplay_MultiMapOption_2",
                            Prompt = "Enter desired streams",
                            PromptResourceKey = "MMStreamSum_Summar_Work_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams",
                            Values = 
                            {
                                new CxvMultiMapValue{Variable = "cboDisplay_var1",Value = "STREAMS"},
                            }
                        },
                    },
            }
        );

        // woutp
        public static readonly CxvPropertyDeclaration woutp_Property = CxvPropertyDeclaration.Register(
            "woutp", typeof(MMStreamSum_Summar_Work_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Work-Sum.Table",
            }
        );
        // MMTextBox1.var1
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMTextBox1_var1", typeof(MMStreamSum_Summar_Work_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxcBoolVariable,
                DataPath = "@woutp.#4",
            }
        );
        // txtTablelab.var1
        public static readonly CxvPropertyDeclaration txtTablelab_var1_Property = CxvPropertyDeclaration.Register(
            "txtTablelab_var1", typeof(MMStreamSum_Summar_Work_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxcBoolVariable,
                DataPath = "@woutp.#3",
            }
        );
        // MMTextBox3Lab.var1
        public static readonly CxvPropertyDeclaration MMTextBox3Lab_var1_Property = CxvPropertyDeclaration.Register(
            "MMTextBox3Lab_var1", typeof(MMStreamSum_Summar_Work_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxcBoolVariable,
                DataPath = "@woutp.#5",
            }
        );
        // MMTextBox4Lab.var1
        public static readonly CxvPropertyDeclaration MMTextBox4Lab_var1_Property = CxvPropertyDeclaration.Register(
            "MMTextBox4Lab_var1", typeof(MMStreamSum_Summar_Work_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxcBoolVariable,
                DataPath = "@woutp.#6",
            }
        );
        // MMTextBox5Lab.var1
        public static readonly CxvPropertyDeclaration MMTextBox5Lab_var1_Property = CxvPropertyDeclaration.Register(
            "MMTextBox5Lab_var1", typeof(MMStreamSum_Summar_Work_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxcBoolVariable,
                DataPath = "@woutp.#7",
            }
        );
        // grdWork.GridData
        public static readonly CxvPropertyDeclaration grdWork_GridData_Property = CxvPropertyDeclaration.Register(
            "grdWork_GridData", typeof(MMStreamSum_Summar_Work_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(grdWork_GridData_ItemTemplate),
                IndexBasis = new CxvSecondLevelChildCountIndexBasis
                {
                    Name = "col",
                    DataPath = "@woutp",
                    UseChildId = false,
                },
            }
        );
        // grdWork2.GridData
        public static readonly CxvPropertyDeclaration grdWork_GridData2_Property = CxvPropertyDeclaration.Register(
            "grdWork_GridData2", typeof(MMStreamSum_Summar_Work_ViewModel), new CxvVectorProperty
            {
                ItemType = typeof(grdWork_GridData2_ItemTemplate),
                IndexBasis = new CxvSecondLevelChildCountIndexBasis
                {
                    Name = "col",
                    DataPath = "@woutp",
                    UseChildId = false,
                },
            }
        );

        #endregion property declarations

        /// <summary>
        /// Row template for the first grid: MMTextBox2 reads child #4 at the current "col" index,
        /// while txtTableVar and cboSubstream both read child #3 at that index, one as a plain
        /// variable and one as a custom tooltip property exposed as a string.
        /// </summary>
        public class grdWork_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Each getter returns the value of the declaration registered below for this template
            /// type, so the grid resolves it per row.
            /// </summary>
            public object MMTextBox2_var1
            {
                get
                {
                    return GetValue(MMTextBox2_var1_Property);
                }
            }
            public object txtTableVar_var1
            {
                get
                {
                    return GetValue(txtTableVar_var1_Property);
                }
            }
            public object cboSubstream_var1
            {
                get
                {
                    return GetValue(cboSubstream_var1_Property);
                }
            }

            // MMTextBox2.var1
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1", typeof(grdWork_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@woutp.#4.@col",
                }
            );
            // txtTableVar.var1
            public static readonly CxvPropertyDeclaration txtTableVar_var1_Property = CxvPropertyDeclaration.Register(
                "txtTableVar_var1", typeof(grdWork_GridData_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@woutp.#3.@col",
                }
            );
            // cboSubstream.var1
            public static readonly CxvPropertyDeclaration cboSubstream_var1_Property = CxvPropertyDeclaration.Register(
                "cboSubstream_var1", typeof(grdWork_GridData_ItemTemplate), new CxvCustomTooltipProperty
                {
                    ExposeAs = CxvVariableTypeCode.CxcStringVariable,
                    DataPath = "@woutp.#3.@col",
                }
            );
        }
        /// <summary>
        /// Row template for the second grid: it repeats the first template's bindings and adds
        /// MMTextBox3, MMTextBox4 and MMTextBox5 on children #5, #6 and #7 at the same "col" index;
        /// its declarations are registered against this type, so names shared with the first
        /// template stay separate.
        /// </summary>
        public class grdWork_GridData2_ItemTemplate : MMViewModel
        {
            public object MMTextBox2_var1
            {
                get
                {
                    return GetValue(MMTextBox2_var1_Property);
                }
            }
            public object txtTableVar_var1
            {
                get
                {
                    return GetValue(txtTableVar_var1_Property);
                }
            }
            public object MMTextBox3_var1
            {
                get
                {
                    return GetValue(MMTextBox3_var1_Property);
                }
            }
            public object MMTextBox4_var1
            {
                get
                {
                    return GetValue(MMTextBox4_var1_Property);
                }
            }
            public object MMTextBox5_var1
            {
                get
                {
                    return GetValue(MMTextBox5_var1_Property);
                }
            }
            public object cboSubstream_var1
            {
                get
                {
                    return GetValue(cboSubstream_var1_Property);
                }
            }

            // MMTextBox2.var1
            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1", typeof(grdWork_GridData2_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@woutp.#4.@col",
                }
            );
            // txtTableVar.var1
            public static readonly CxvPropertyDeclaration txtTableVar_var1_Property = CxvPropertyDeclaration.Register(
                "txtTableVar_var1", typeof(grdWork_GridData2_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@woutp.#3.@col",
                }
            );
            // MMTextBox3.var1
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_var1", typeof(grdWork_GridData2_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@woutp.#5.@col",
                }
            );
            // MMTextBox4.var1
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_var1", typeof(grdWork_GridData2_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@woutp.#6.@col",
                }
            );
            // MMTextBox5.var1
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox5_var1", typeof(grdWork_GridData2_ItemTemplate), new CxvVariableProperty
                {
                    DataPath = "@woutp.#7.@col",
                }
            );
            // cboSubstream.var1
            public static readonly CxvPropertyDeclaration cboSubstream_var1_Property = CxvPropertyDeclaration.Register(
                "cboSubstream_var1", typeof(grdWork_GridData2_ItemTemplate), new CxvCustomTooltipProperty
                {
                    ExposeAs = CxvVariableTypeCode.CxcStringVariable,
                    DataPath = "@woutp.#3.@col",
                }
            );
        }

        #region methods
        /// <summary>
        /// Chooses the regular or batch layout once, on the initial update, by checking whether
        /// child #5 of the table carries an id, then lets the base class continue the update.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The && stops at IsInitialUpdate, so the table path is only expanded on the first
            // update; later updates never change the visibilities, even if the table changes. A
            // null expansion leaves both visibilities as they were, which is Collapsed at start.
            if (IsInitialUpdate && (ExpandDataPath("@main.Work-Sum.Table") != null))
            {
                // Example: if child #5 has no id and ValueToString gives null or "", the regular
                // branch runs; any non-empty id, such as "1", takes the batch branch.
                if (string.IsNullOrEmpty(CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Work-Sum.Table.#5", "id"))))
                {
                    // Both properties are set in each branch so the two never end up Visible
                    // together.
                    this.RegularVisibility = Visibility.Visible;
                    this.BatchVisibility = Visibility.Collapsed;
                }
                else
                {
                    this.RegularVisibility = Visibility.Collapsed;
                    this.BatchVisibility = Visibility.Visible;
                }
            }
            // The base update runs in every case, after the visibility choice and also when the
            // block above was skipped.
            base.OnUpdateData();
        }
        #endregion methods
    }
}
