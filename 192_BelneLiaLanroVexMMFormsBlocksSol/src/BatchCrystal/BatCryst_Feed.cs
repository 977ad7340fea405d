/*
 * Drives a feed tab that shows the FEED_MASS and FEED_TIME inputs two ways: as whole values and as
 * a grid built from a nested row template. The grid is a vector property whose item type is that
 * template and whose index basis is built once during static initialization and named y. Each row
 * property's DataPath ends in .@y, which matches that basis name. The page class only records the
 * view model type and loads its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows.Markup;
using BelneLia.Engineering.GridControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    /// <summary>
    /// Holds the two whole-value variables and the grid vector. The nested class supplies the
    /// per-row properties that the vector's ItemType points to.
    /// </summary>
    public class MMBCryst_Setup_Feed_ViewModel : MMTabPageViewModel
    {
        #region Sheet Item View Model

        /// <summary>
        /// This class is for grdInlet grid
        /// </summary>
        public class grdInlet_GridData_ItemTemplate : MMViewModel
        {
            #region GridItem Property

            public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1",
                typeof(MMBCryst_Setup_Feed_ViewModel.grdInlet_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FEED_MASS.@y"
                });
            public object MMTextBox2_var1
            {
                get { return this.GetValue(MMTextBox2_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_var1",
                typeof(MMBCryst_Setup_Feed_ViewModel.grdInlet_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FEED_TIME.@y",
                });
            public object MMTextBox1_var1
            {
                get { return this.GetValue(MMTextBox1_var1_Property); }
            }

         
            /// <summary>
            /// Reads the same FEED_TIME.@y path as MMTextBox1_var1, but it is exposed as a Header
            /// instead of a plain value and displayed in lower case. One time entry therefore backs
            /// both a cell value and a header.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtFEED_STAGE_var1_Property = CxvPropertyDeclaration.Register(
                "txtFEED_STAGE_var1",
                typeof(MMBCryst_Setup_Feed_ViewModel.grdInlet_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    ExposeAs = CxvVariableTypeCode.Header,
                    DataPath = "@main.Input.FEED_TIME.@y",
                    DisplayedCase = CxsDisplayedCase.Lower,
                });
            public object txtFEED_STAGE_var1
            {
                get { return this.GetValue(txtFEED_STAGE_var1_Property); }
            }
            #endregion
        }

        #endregion

        #region Variable Properties
        public static readonly CxvPropertyDeclaration MMLBUText3_0_feedmass_Property = CxvPropertyDeclaration.Register(
                              "MMLBUText3_0_feedmass",
                              typeof(MMBCryst_Setup_Feed_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.Input.FEED_MASS",
                              });
        public object MMLBUText3_0_feedmass
        {
            get
            {
                return this.GetValue(MMLBUText3_0_feedmass_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MMLBUText3_3_feedtime_Property = CxvPropertyDeclaration.Register(
                              "MMLBUText3_3_feedtime",
                              typeof(MMBCryst_Setup_Feed_ViewModel),
                              new CxvVariableProperty()
                              {
                                  DataPath = "@main.Input.FEED_TIME",
                              });
        public object MMLBUText3_3_feedtime
        {
            get
            {
                return this.GetValue(MMLBUText3_3_feedtime_Property);
            }
        }

        #endregion

        #region Vector Properties

        /// <summary>
        /// IndexBasis is produced by calling CreateInletIndexBasis inside this static field
        /// initializer. The call runs once, during type initialization, and the resulting basis is
        /// held by the shared static declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdInlet_GridData_Property =
            CxvPropertyDeclaration.Register("grdInlet_GridData",
            typeof(MMBCryst_Setup_Feed_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(MMBCryst_Setup_Feed_ViewModel.grdInlet_GridData_ItemTemplate),
                IndexBasis = CreateInletIndexBasis()
            });
        public object grdInlet_GridData
        {
            get { return this.GetValue(grdInlet_GridData_Property); }
        }

        /// <summary>
        /// Builds a child-count index basis over FEED_TIME only, with UseChildId set. Rows for the
        /// mass column are therefore indexed from the time node, not from FEED_MASS.
        /// </summary>
        private static CxvIndexBasisBase CreateInletIndexBasis()
        {
            // After the initializer, the Name is assigned through a cast to the base type. That
            // name, y, is what the row DataPaths reference as @y.
            CxvChildCountIndexBasis indexBasis = new CxvChildCountIndexBasis()
            {
                DataPath = "@main.Input.FEED_TIME",
                UseChildId = true
            };
            ((CxvIndexBasisBase)indexBasis).Name = "y";
            return indexBasis;
        }
        #endregion
    }

    [ProgId("MMBCryst.MMBCryst_Setup_Feed")]
    public partial class MMBCryst_Setup_Feed : MMTabPage
    {
        public MMBCryst_Setup_Feed()
        {
            // Assigned before InitializeComponent, as in the setup view, so the type is in place
            // when the markup loads.
            this.ViewModelType = typeof(MMBCryst_Setup_Feed_ViewModel);
            this.InitializeComponent();
        }
    }
}
