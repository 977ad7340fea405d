using System.Linq;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMForms.PhysicalProperties;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.NC_Props
{
    #region --- Class: MMNCProps_Input_Meth ---

    /// <summary>
    /// Interaction logic for MMNCProps_Input_Meth.xaml
    /// </summary>
    [ProgId("MMNCProps.MMNCProps_Input_Meth")]
    public partial class MMNCProps_Input_Meth : MMTabPage
    {

        #region --- Constructors and Destructor ---

        /// <summary>
        /// Initializes a new instance of the <see cref="MMNCProps_Input_Meth"/> class.
        /// </summary>
        public MMNCProps_Input_Meth()
        {
            // The view model type must be set before InitializeComponent, so that the page's
            // bindings are created against this model type.
            this.ViewModelType = typeof(MMNCProps_Input_Meth_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
    #endregion

    #region --- View-Model Classes ---

    /// <summary>
    /// View-model Class.
    /// </summary>
    public class MMNCProps_Input_MethDB_ViewModel : MMTabPageViewModel
    {

        #region --- IPropertyBag Members ---

        /// <summary>
        /// Defines the 'MMFrame1_choice1' Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_choice1_Property =
            CxvPropertyDeclaration.Register("MMFrame1_choice1", typeof(MMNCProps_Input_MethDB_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@Input.DUMMYCOMP"
                });

        /// <summary>
        /// Defines the 'MMTextBox1_var1' Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMNCProps_Input_MethDB_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.COMPDUMMY",
                    DisplayedCase = CxsDisplayedCase.Proper
                });

        /// <summary>
        /// Defines the 'cboEnthalpyModelName_var1' Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboEnthalpyModelName_var1_Property =
            CxvPropertyDeclaration.Register("cboEnthalpyModelName_var1", typeof(MMNCProps_Input_MethDB_ViewModel),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Pull,
                    DataPath = "@main.Input.ENTH_MODEL.@choice1"
                });
        /// <summary>
        /// Defines the 'cboDensityModelName_var1' Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDensityModelName_var1_Property =
            CxvPropertyDeclaration.Register("cboDensityModelName_var1", typeof(MMNCProps_Input_MethDB_ViewModel),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Pull,
                    DataPath = "@main.Input.DENS_MODEL.@choice1"
                });


        /// <summary>
        /// Gets a value for the 'MMFrame1_choice1' setting.
        /// </summary>
        public object MMFrame1_choice1
        {
            // This reads @Input.DUMMYCOMP, which is not rooted at @main and has no @choice1 in its
            // path, so it does not follow the component in the text field.
            get { return this.GetValue(MMFrame1_choice1_Property); }
        }

        /// <summary>
        /// Gets a value for the 'MMTextBox1_var1' setting.
        /// </summary>
        public object MMTextBox1_var1
        {
            // Bound to the component text field. It is shown in proper case, and OnUpdateData
            // reads it to fill choice1.
            get { return this.GetValue(MMTextBox1_var1_Property); }
        }

        /// <summary>
        /// Gets a value for the 'cboEnthalpyModelName_var1' setting.
        /// </summary>
        public object cboEnthalpyModelName_var1
        {
            // This is a per-component value: @choice1 in the path selects the entry of the current
            // component under ENTH_MODEL.
            get { return this.GetValue(cboEnthalpyModelName_var1_Property); }
        }

        /// <summary>
        /// Gets a value for the 'cboDensityModelName_var1' setting.
        /// </summary>
        public object cboDensityModelName_var1
        {
            // The density model is read from DENS_MODEL for the same choice1 component as the
            // enthalpy model, so both always refer to one component.
            get { return this.GetValue(cboDensityModelName_var1_Property); }
        }

        /// <summary>
        /// Update the data-paths so that the model is ready to update its content from the view (callback).
        /// </summary>
        protected override void OnUpdateData()
        {
            // The component typed in MMTextBox1 becomes the "choice1" parameter. Every data path
            // on this page that contains @choice1 (model names, option codes, type list) is
            // resolved against it, so this has to run before base.OnUpdateData. If it ran later,
            // those paths would still point at the previously entered component.
            this.ResolveUpdateParameter("choice1", this.ExpandDataPathAndGet("@MMTextBox1_var1", "value"));
            // The base update runs only after choice1 has been set, so the paths it refreshes
            // already carry the current component.
            base.OnUpdateData();
        }
        #endregion

        #region --- Fields and Arrays, Vectors and Sequences ---

        /// <summary>
        /// Mapped to MMHorizontalListEdit grdPropertyModels.
        /// Defines the 'grdPropertyModels_GridData' Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPropertyModels_GridData_Property =
            CxvPropertyDeclaration.Register("grdPropertyModels_GridData", typeof(MMNCProps_Input_MethDB_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdPropertyModels_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y", // Important! This name is used in the child data-path.
                        DataPath = "@main.Input.EOPCODE.@choice1",
                        MinimumRows = 10,
                        UseChildId = true,
                        ProxyRow = false
                    }
                });

        /// <summary>
        /// Mapped to MMHorizontalListEdit grdRequiredComponentAttributes.
        /// Defines the 'grdRequiredComponentAttributes_GridData' Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdRequiredComponentAttributes_GridData_Property =
            CxvPropertyDeclaration.Register("grdRequiredComponentAttributes_GridData", typeof(MMNCProps_Input_MethDB_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdRequiredComponentAttributes_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "y", // Important! This name is used in the child data-path.
                        DataPath = "@main.Input.TYPE_LIST.@choice1",
                        UseChildId = true
                    }
                });

        /// <summary>
        /// Gets a value for the 'grdPropertyModels_GridData' setting.
        /// </summary>
        public object grdPropertyModels_GridData
        {
            // The grid keeps at least 10 rows, even when the data holds fewer children. It shows
            // no proxy row. Each row's child id fills the @y segment of the item paths, e.g. the
            // third row reads EOPCODE.@choice1 at that row's id.
            get { return this.GetValue(grdPropertyModels_GridData_Property); }
        }

        /// <summary>
        /// Gets a value for the 'grdRequiredComponentAttributes_GridData' setting.
        /// </summary>
        public object grdRequiredComponentAttributes_GridData
        {
            // Unlike the property-model grid, this row count comes only from the children of
            // TYPE_LIST for the current choice1. No minimum is set, so a component with no listed
            // attributes gives an empty grid.
            get { return this.GetValue(grdRequiredComponentAttributes_GridData_Property); }
        }
        #endregion


        #region --- Item Templates ---

        /// <summary>
        /// grdRequiredComponentAttributes_GridData
        /// </summary>
        public class grdRequiredComponentAttributes_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// Defines the 'cboTypeList_var1' Property.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboTypeList_var1_Property =
                CxvPropertyDeclaration.Register("cboTypeList_var1", typeof(grdRequiredComponentAttributes_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        ExposeAs = CxvVariableTypeCode.Pull,
                        DataPath = "@main.Input.TYPE_LIST.@choice1.@y"
                    });

            /// <summary>
            /// Gets a value for the 'cboTypeList_var1' setting.
            /// </summary>
            public object cboTypeList_var1
            {
                // @y is the grid's index-basis name. Renaming that basis without changing this
                // path breaks every row.
                get { return this.GetValue(cboTypeList_var1_Property); }
            }
        }

        /// <summary>
        /// grdPropertyModels_GridData
        /// </summary>
        public class grdPropertyModels_GridData_ItemTemplate : MMViewModel
        {

            /// <summary>
            /// Defines the 'txtEnthalpyOptionCodeValue_var1' Property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtEnthalpyOptionCodeValue_var1_Property =
                CxvPropertyDeclaration.Register("txtEnthalpyOptionCodeValue_var1", typeof(grdPropertyModels_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.EOPCODE.@choice1.@y"
                    });

            /// <summary>
            /// Defines the 'txtDensityOptionCodeValue_var1' Property.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtDensityOptionCodeValue_var1_Property =
                CxvPropertyDeclaration.Register("txtDensityOptionCodeValue_var1", typeof(grdPropertyModels_GridData_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.DOPCODE.@choice1.@y"
                    });

            /// <summary>
            /// Gets a value for the 'txtEnthalpyOptionCodeValue_var1' setting.
            /// </summary>
            public object txtEnthalpyOptionCodeValue_var1
            {
                // Enthalpy option codes are stored per component and per row under EOPCODE,
                // indexed by choice1 and then the row id y.
                get { return this.GetValue(txtEnthalpyOptionCodeValue_var1_Property); }
            }

            /// <summary>
            /// Gets a value for the 'txtDensityOptionCodeValue_var1' setting.
            /// </summary>
            public object txtDensityOptionCodeValue_var1
            {
                // Density option codes mirror the enthalpy layout under DOPCODE, so row y of both
                // columns refers to the same position.
                get { return this.GetValue(txtDensityOptionCodeValue_var1_Property); }
            }
        }
        #endregion
    }
    #endregion
}
