/*
 * Defines three WPF views for a cyclone block: an input page, a result container and a
 * separation-efficiency result page, plus the view models for the two result views. Each view
 * constructor first sets ViewModelType and then calls InitializeComponent. InitializeComponent
 * loads the matching XAML from the Solids assembly once, guarded by a per-instance _contentLoaded
 * flag. While that XAML loads, the loader calls IComponentConnector.Connect with numbered ids, and
 * Connect stores each named element in an internal field. The separation-efficiency view model
 * maps its properties onto output data paths, with a chosen stream and a row index resolved inside
 * those paths.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cyclone
{
    /// <summary>
    /// Input page for the block. It is a tab page exposed under a ProgId, and its controls come
    /// from mmcyclon_input_specif.xaml.
    /// </summary>
    [ProgId("MMCyclone.MMCyclon_Input_Specif")]
    public class MMCyclon_Input_Specif : MMTabPage, IComponentConnector
    {
        public MMCyclon_Input_Specif()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML is loading.
            ViewModelType = typeof(MMCyclon_Input_Specif_ViewModel);
            // Loading the XAML here is what fills every internal control field below through
            // Connect. Until then all of them are null.
            InitializeComponent();
        }

        /// <summary>
        /// Loads the page's XAML at most once per instance. The flag is set before
        /// Application.LoadComponent runs, so if loading throws, a later call returns at once and
        /// does not retry. The relative URI names the component inside the
        /// BelneLia.LanroVex.MMForms.Blocks.Solids assembly, so the page depends on that resource
        /// path and assembly name staying as written.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Solids;component/cyclone/mmcyclon_input_specif.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        /// <summary>
        /// Called by the XAML loader once for each named element, with ids 1 to 72 given in the
        /// element order of mmcyclon_input_specif.xaml. If the markup is reordered, or an element
        /// is added or removed, these ids and casts must match it again. Otherwise an element lands
        /// in the wrong field or the cast throws InvalidCastException.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            // Each case casts target to the type its field is declared with and returns at once.
            // Only an id outside 1 to 72 falls through past the switch.
            switch (connectionId)
            {
                // Ids 1 to 9 are the first group box followed by four label and combo-edit pairs.
                // Each label comes just before its editor.
                case 1:
                    this.MMFrame1 = (MMGroupBox)target;
                    return;
                case 2:
                    this.cboModeloption_label = (MMLabel)target;
                    return;
                case 3:
                    this.cboModeloption = (MMComboEdit)target;
                    return;
                case 4:
                    this.MMComboBox2_label = (MMLabel)target;
                    return;
                case 5:
                    this.MMComboBox2 = (MMComboEdit)target;
                    return;
                case 6:
                    this.MMComboBox1_label = (MMLabel)target;
                    return;
                case 7:
                    this.MMComboBox1 = (MMComboEdit)target;
                    return;
                // Ids 62 to 68 are an option group whose three option buttons are interleaved with
                // variable edits in markup order: opt3 before lbtu_Delt, opt1 before lbtu_Duty,
                // opt2 before lbtu_Temp.
                case 8:
                    this.MMComboBox4_label = (MMLabel)target;
                    return;
                case 9:
                    this.MMComboBox4 = (MMComboEdit)target;
                    return;
                // Ids 69 and 70 are the initial-value label and edit that follow the option group
                // inside the OutletFlash group box.
                case 10:
                    this.MMFrame5 = (MMGroupBox)target;
                    return;
                // The last id, 72, is the combo inside the fraValidPh group box. That group has no
                // separate label field.
                case 11:
                    this.MMLBUText7_label = (MMLabel)target;
                    return;
                case 12:
                    this.MMLBUText7 = (MMVariableEdit)target;
                    return;
                case 13:
                    this.MMLBUText2_label = (MMLabel)target;
                    return;
                case 14:
                    this.MMLBUText2 = (MMVariableEdit)target;
                    return;
                case 15:
                    this.MMLBUText8_label = (MMLabel)target;
                    return;
                case 16:
                    this.MMLBUText8 = (MMVariableEdit)target;
                    return;
                case 17:
                    this.MMLBUText9_label = (MMLabel)target;
                    return;
                case 18:
                    this.MMLBUText9 = (MMVariableEdit)target;
                    return;
                case 19:
                    this.MMCheckBox1 = (MMCheckBox)target;
                    return;
                case 20:
                    this.MMFrame4 = (MMGroupBox)target;
                    return;
                case 21:
                    this.MMLBUText4_label = (MMLabel)target;
                    return;
                case 22:
                    this.MMLBUText4 = (MMVariableEdit)target;
                    return;
                case 23:
                    this.MMLBUText5_label = (MMLabel)target;
                    return;
                case 24:
                    this.MMLBUText5 = (MMVariableEdit)target;
                    return;
                case 25:
                    this.MMLBUText6_label = (MMLabel)target;
                    return;
                case 26:
                    this.MMLBUText6 = (MMVariableEdit)target;
                    return;
                case 27:
                    this.MMLBUText11_label = (MMLabel)target;
                    return;
                case 28:
                    this.MMLBUText11 = (MMVariableEdit)target;
                    return;
                case 29:
                    this.MMSpinBox2_label = (MMLabel)target;
                    return;
                case 30:
                    this.MMSpinBox2 = (MMSpinBox)target;
                    return;
                case 31:
                    this.MMFrame2 = (MMGroupBox)target;
                    return;
                case 32:
                    this.MMLBUText1_label = (MMLabel)target;
                    return;
                case 33:
                    this.MMLBUText1 = (MMVariableEdit)target;
                    return;
                case 34:
                    this.MMSpinBox1_label = (MMLabel)target;
                    return;
                case 35:
                    this.MMSpinBox1 = (MMSpinBox)target;
                    return;
                case 36:
                    this.MMFrame3 = (MMGroupBox)target;
                    return;
                case 37:
                    this.MMSpinBox3_label = (MMLabel)target;
                    return;
                case 38:
                    this.MMSpinBox3 = (MMSpinBox)target;
                    return;
                case 39:
                    this.MMLBUText3_label = (MMLabel)target;
                    return;
                case 40:
                    this.MMLBUText3 = (MMVariableEdit)target;
                    return;
                case 41:
                    this.MMFrame6 = (MMGroupBox)target;
                    return;
                case 42:
                    this.cboSpecphsep_label = (MMLabel)target;
                    return;
                case 43:
                    this.cboSpecphsep1 = (MMComboEdit)target;
                    return;
                case 44:
                    this.cboSpecphsep2 = (MMComboEdit)target;
                    return;
                case 45:
                    this.cboSolidsplit_label = (MMLabel)target;
                    return;
                case 46:
                    this.cboSolidsplit = (MMValueEdit)target;
                    return;
                case 47:
                    this.cboFluidsplit_label = (MMLabel)target;
                    return;
                case 48:
                    this.cboFluidsplit = (MMValueEdit)target;
                    return;
                case 49:
                    this.cboFluidload_label = (MMLabel)target;
                    return;
                case 50:
                    this.cboFluidload = (MMValueEdit)target;
                    return;
                case 51:
                    this.cboSolidLoad_label = (MMLabel)target;
                    return;
                case 52:
                    this.cboSolidLoad = (MMValueEdit)target;
                    return;
                case 53:
                    this.cboClasschar_label = (MMLabel)target;
                    return;
                case 54:
                    this.cboClasschar = (MMComboEdit)target;
                    return;
                case 55:
                    this.cboSharpness_label = (MMLabel)target;
                    return;
                case 56:
                    this.cboSharpness = (MMValueEdit)target;
                    return;
                case 57:
                    this.cboFinesoffset_label = (MMLabel)target;
                    return;
                case 58:
                    this.cboFinesoffset = (MMValueEdit)target;
                    return;
                case 59:
                    this.OutletFlash = (MMGroupBox)target;
                    return;
                case 60:
                    this.MMLBUTextPres_label = (MMLabel)target;
                    return;
                case 61:
                    this.lbtu_Pres = (MMVariableEdit)target;
                    return;
                case 62:
                    this.ogrOperation = (MMOptionGroup)target;
                    return;
                case 63:
                    this.ogrOperation_opt3 = (MMOptionButton)target;
                    return;
                case 64:
                    this.lbtu_Delt = (MMVariableEdit)target;
                    return;
                case 65:
                    this.ogrOperation_opt1 = (MMOptionButton)target;
                    return;
                case 66:
                    this.lbtu_Duty = (MMVariableEdit)target;
                    return;
                case 67:
                    this.ogrOperation_opt2 = (MMOptionButton)target;
                    return;
                case 68:
                    this.lbtu_Temp = (MMVariableEdit)target;
                    return;
                case 69:
                    this.MMLBUText_FlashTinit_label = (MMLabel)target;
                    return;
                case 70:
                    this.MMLBU_FlashTinit = (MMVariableEdit)target;
                    return;
                case 71:
                    this.fraValidPh = (MMGroupBox)target;
                    return;
                case 72:
                    this.cboValidPh = (MMComboEdit)target;
                    return;
            }
            // Reached only for an id that no case handles. It sets the load flag, so a later
            // InitializeComponent call becomes a no-op.
            this._contentLoaded = true;
        }

        /// <summary>
        /// Control fields stay null until Connect assigns them during InitializeComponent. They are
        /// internal, so other code in the assembly can reach the controls directly.
        /// </summary>
        internal MMGroupBox MMFrame1;

        internal MMLabel cboModeloption_label;

        internal MMComboEdit cboModeloption;

        internal MMLabel MMComboBox2_label;

        internal MMComboEdit MMComboBox2;

        internal MMLabel MMComboBox1_label;

        internal MMComboEdit MMComboBox1;

        internal MMLabel MMComboBox4_label;

        internal MMComboEdit MMComboBox4;

        internal MMGroupBox MMFrame5;

        internal MMLabel MMLBUText7_label;

        internal MMVariableEdit MMLBUText7;

        internal MMLabel MMLBUText2_label;

        internal MMVariableEdit MMLBUText2;

        internal MMLabel MMLBUText8_label;

        internal MMVariableEdit MMLBUText8;

        internal MMLabel MMLBUText9_label;

        internal MMVariableEdit MMLBUText9;

        internal MMCheckBox MMCheckBox1;

        internal MMGroupBox MMFrame4;

        internal MMLabel MMLBUText4_label;

        internal MMVariableEdit MMLBUText4;

        internal MMLabel MMLBUText5_label;

        internal MMVariableEdit MMLBUText5;

        internal MMLabel MMLBUText6_label;

        internal MMVariableEdit MMLBUText6;

        internal MMLabel MMLBUText11_label;

        internal MMVariableEdit MMLBUText11;

        internal MMLabel MMSpinBox2_label;

        internal MMSpinBox MMSpinBox2;

        internal MMGroupBox MMFrame2;

        internal MMLabel MMLBUText1_label;

        internal MMVariableEdit MMLBUText1;

        internal MMLabel MMSpinBox1_label;

        internal MMSpinBox MMSpinBox1;

        internal MMGroupBox MMFrame3;

        internal MMLabel MMSpinBox3_label;

        internal MMSpinBox MMSpinBox3;

        internal MMLabel MMLBUText3_label;

        internal MMVariableEdit MMLBUText3;

        internal MMGroupBox MMFrame6;

        internal MMLabel cboSpecphsep_label;

        /// <summary>
        /// Two combo edits, ids 43 and 44, share the single label cboSpecphsep_label.
        /// </summary>
        internal MMComboEdit cboSpecphsep1;

        internal MMComboEdit cboSpecphsep2;

        internal MMLabel cboSolidsplit_label;

        /// <summary>
        /// Despite the cbo prefix, this field and the other split, load, sharpness and fines-offset
        /// fields are MMValueEdit, not MMComboEdit. A cast to any other type in Connect would fail.
        /// </summary>
        internal MMValueEdit cboSolidsplit;

        internal MMLabel cboFluidsplit_label;

        internal MMValueEdit cboFluidsplit;

        internal MMLabel cboFluidload_label;

        internal MMValueEdit cboFluidload;

        internal MMLabel cboSolidLoad_label;

        internal MMValueEdit cboSolidLoad;

        internal MMLabel cboClasschar_label;

        internal MMComboEdit cboClasschar;

        internal MMLabel cboSharpness_label;

        internal MMValueEdit cboSharpness;

        internal MMLabel cboFinesoffset_label;

        internal MMValueEdit cboFinesoffset;

        internal MMGroupBox OutletFlash;

        internal MMLabel MMLBUTextPres_label;

        internal MMVariableEdit lbtu_Pres;

        /// <summary>
        /// The option group and its three buttons are separate fields. Connect wires only
        /// references; nothing in this class handles selection.
        /// </summary>
        internal MMOptionGroup ogrOperation;

        internal MMOptionButton ogrOperation_opt3;

        internal MMVariableEdit lbtu_Delt;

        internal MMOptionButton ogrOperation_opt1;

        internal MMVariableEdit lbtu_Duty;

        internal MMOptionButton ogrOperation_opt2;

        internal MMVariableEdit lbtu_Temp;

        internal MMLabel MMLBUText_FlashTinit_label;

        internal MMVariableEdit MMLBU_FlashTinit;

        internal MMGroupBox fraValidPh;

        internal MMComboEdit cboValidPh;

        /// <summary>
        /// Becomes true on the first InitializeComponent call, or when Connect sees an unhandled
        /// id. After that, InitializeComponent does nothing.
        /// </summary>
        private bool _contentLoaded;
    }

    /// <summary>
    /// View model for the result container. It declares no properties, so the container itself
    /// binds no data.
    /// </summary>
    public class MMCyclon_Result_ViewModel : MMTabPageViewModel
    {
        public MMCyclon_Result_ViewModel()
        {

        }
    }

    /// <summary>
    /// Result container view. It derives from MMTabTemplate rather than MMTabPage and holds a tab
    /// strip with four tab items.
    /// </summary>
    [ProgId("MMCyclone.MMCyclon_Result")]
    public class MMCyclon_Result : MMTabTemplate, IComponentConnector
    {
        /// <summary>
        /// Uses the same order as the input page: the view model type is set first, then
        /// mmcyclon_result.xaml is loaded.
        /// </summary>
        public MMCyclon_Result()
        {
            ViewModelType = typeof(MMCyclon_Result_ViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// Same single-load guard as the input page. Only the resource path differs.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Solids;component/cyclone/mmcyclon_result.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        /// <summary>
        /// The five ids follow the markup order: the tab strip first, then tab0, tab1, tab2 and
        /// tabStatus.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.MMSSTab1 = (MMTabStrip)target;
                    return;
                case 2:
                    this.tab0 = (MMTabItem)target;
                    return;
                case 3:
                    this.tab1 = (MMTabItem)target;
                    return;
                case 4:
                    this.tab2 = (MMTabItem)target;
                    return;
                case 5:
                    this.tabStatus = (MMTabItem)target;
                    return;
            }
            // Falls through for any id other than 1 to 5, with the same effect on the load flag as
            // on the input page.
            this._contentLoaded = true;
        }

        /// <summary>
        /// The tab strip and its items are held only as references. Their contents come from the
        /// XAML.
        /// </summary>
        internal MMTabStrip MMSSTab1;

        internal MMTabItem tab0;

        internal MMTabItem tab1;

        internal MMTabItem tab2;

        internal MMTabItem tabStatus;

        private bool _contentLoaded;
    }

    /// <summary>
    /// View model for the separation-efficiency page. A stream parameter picked through a combo
    /// selects one stream's results, and a grid then shows one row per particle-diameter entry for
    /// that stream, with matching separation and vortex efficiencies. Every property is read-only,
    /// returns GetValue on its registered declaration, and relies on the declared data path for its
    /// content.
    /// </summary>
    public class MMCyclon_Result_SepEff_ViewModel : MMTabPageViewModel
    {
        public object MMComboBox1_var2
        {
            get
            {
                return this.GetValue(MMCyclon_Result_SepEff_ViewModel.MMComboBox1_var2_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMComboBox1_var2_Property = CxvPropertyDeclaration.Register("MMComboBox1_var2", typeof(MMCyclon_Result_SepEff_ViewModel), new CxvParameterProperty
        {
            Parameter = "stream"
        });

        public object MMComboBox1_var1
        {
            get
            {
                return this.GetValue(MMCyclon_Result_SepEff_ViewModel.MMComboBox1_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMCyclon_Result_SepEff_ViewModel), new CxvAdvCollectionProperty
        {
            DataPath = "@main.Output.PART_DIAM",
            SelectedItemBinding = "MMComboBox1_var2.Value"
        });

        /// <summary>
        /// Grid rows: a vector whose index basis counts the children under PART_DIAM for the
        /// current stream and names the index row. Each item is a grdSepEff_GridData_ItemTemplate.
        /// If the stream has zero children, the grid has zero rows. For example, five diameter
        /// entries give rows 0 to 4.
        /// </summary>
        public object grdSepEff_GridData
        {
            get
            {
                return this.GetValue(MMCyclon_Result_SepEff_ViewModel.grdSepEff_GridData_Property);
            }
        }

        public static readonly CxvPropertyDeclaration grdSepEff_GridData_Property = CxvPropertyDeclaration.Register("grdSepEff_GridData", typeof(MMCyclon_Result_SepEff_ViewModel), new CxvVectorProperty
        {
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "row",
                DataPath = "@main.Output.PART_DIAM.@stream",
                UseChildId = true
            },
            ItemType = typeof(MMCyclon_Result_SepEff_ViewModel.grdSepEff_GridData_ItemTemplate)
        });

        /// <summary>
        /// Variable bound to the whole PART_DIAM output with no stream or row segment. It is not
        /// tied to any single grid cell.
        /// </summary>
        public object txtUnit_var1
        {
            get
            {
                return this.GetValue(MMCyclon_Result_SepEff_ViewModel.txtUnit_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration txtUnit_var1_Property = CxvPropertyDeclaration.Register("txtUnit_var1", typeof(MMCyclon_Result_SepEff_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Output.PART_DIAM"
        });

        public class grdSepEff_GridData_ItemTemplate : MMViewModel
        {
            public object txtParticleDiam_var1
            {
                get
                {
                    return this.GetValue(MMCyclon_Result_SepEff_ViewModel.grdSepEff_GridData_ItemTemplate.txtParticleDiam_var1_Property);
                }
            }

            /// <summary>
            /// Particle-diameter column, resolved against the row index supplied by the vector's
            /// index basis.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtParticleDiam_var1_Property = CxvPropertyDeclaration.Register("txtParticleDiam_var1", typeof(MMCyclon_Result_SepEff_ViewModel.grdSepEff_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.PART_DIAM.@stream.@row"
            });

            public object txtSepEff_var1
            {
                get
                {
                    return this.GetValue(MMCyclon_Result_SepEff_ViewModel.grdSepEff_GridData_ItemTemplate.txtSepEff_var1_Property);
                }
            }

            /// <summary>
            /// Separation-efficiency column, read from SEP_EFF at the same stream and row as the
            /// diameter.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtSepEff_var1_Property = CxvPropertyDeclaration.Register("txtSepEff_var1", typeof(MMCyclon_Result_SepEff_ViewModel.grdSepEff_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.SEP_EFF.@stream.@row"
            });

            public object txtVEff_var1
            {
                get
                {
                    return this.GetValue(MMCyclon_Result_SepEff_ViewModel.grdSepEff_GridData_ItemTemplate.txtVEff_var1_Property);
                }
            }

            /// <summary>
            /// Vortex-efficiency column, read from VORTEX_EFF at the same stream and row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtVEff_var1_Property = CxvPropertyDeclaration.Register("txtVEff_var1", typeof(MMCyclon_Result_SepEff_ViewModel.grdSepEff_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Output.VORTEX_EFF.@stream.@row"
            });
        }
    }

    /// <summary>
    /// Separation-efficiency result page. It pairs the view model above with
    /// mmcyclon_result_sepeff.xaml.
    /// </summary>
    [ProgId("MMCyclone.MMCyclon_Result_SepEff")]
    public class MMCyclon_Result_SepEff : MMTabPage, IComponentConnector
    {
        public MMCyclon_Result_SepEff()
        {
            // The view model type is set before the XAML loads, as in the other two views.
            ViewModelType = typeof(MMCyclon_Result_SepEff_ViewModel);
            InitializeComponent();
        }

        /// <summary>
        /// Same single-load guard as the other views, pointing at the separation-efficiency XAML.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Solids;component/cyclone/mmcyclon_result_sepeff.xaml", UriKind.Relative);
            Application.LoadComponent(this, resourceLocator);
        }

        /// <summary>
        /// Only two named elements exist in this markup: id 1 is the stream combo and id 2 is the
        /// scroll area that holds the grid.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.MMComboBox1 = (MMComboEdit)target;
                    return;
                case 2:
                    this.grdSepEff = (MMScrollArea)target;
                    return;
            }
            // Any id other than 1 or 2 ends here and marks the content as loaded.
            this._contentLoaded = true;
        }

        /// <summary>
        /// Named like the input page's MMComboBox1, but this is a separate field on a separate
        /// class. Editing one does not affect the other.
        /// </summary>
        internal MMComboEdit MMComboBox1;

        /// <summary>
        /// Declared as MMScrollArea, so the XAML element with id 2 must be that type for the cast
        /// in Connect to succeed.
        /// </summary>
        internal MMScrollArea grdSepEff;

        private bool _contentLoaded;
    }
}
