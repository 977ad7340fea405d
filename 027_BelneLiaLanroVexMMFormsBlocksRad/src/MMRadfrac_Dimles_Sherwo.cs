/*
 * Lets the user pick a phase and then a stage, and shows a grid of values for that pair. The phase
 * combo lists the children of @main.Output.SHERWOOD and writes its selection into the mphase
 * parameter. The stage combo lists the children of SHERWOOD.@mphase and writes its selection into
 * SEGM. SherwoodOut resolves SHERWOOD.@mphase.@SEGM, and the grid's rows and inner items all read
 * through @SherwoodOut, so every grid path depends on both selections. The page control only sets
 * its view model type and loads its markup.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;

    #region ViewModel

    public class MMRadfrac_Dimles_Sherwo_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Holds the SEGM parameter. MMAdvCombo1_var1 writes its selected item here through the
        /// binding MMAdvCombo1_var2.Value, and SherwoodOut substitutes it into its path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
            CxvPropertyDeclaration.Register(
                "MMAdvCombo1_var2",
                typeof(MMRadfrac_Dimles_Sherwo_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "SEGM",
                });

        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMAdvCombo1_var1",
                typeof(MMRadfrac_Dimles_Sherwo_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Output.SHERWOOD.@mphase",
                    SelectedItemBinding = "MMAdvCombo1_var2.Value",
                    CreateNewPrompt = "Stage:",
                    CreateNewPromptResourceKey = "MMRadfrac_Dimles_Sherwo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_",
                });

        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration SherwoodOut_Property =
            CxvPropertyDeclaration.Register(
                "SherwoodOut",
                typeof(MMRadfrac_Dimles_Sherwo_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.Output.SHERWOOD.@mphase.@SEGM",
                });

        public object SherwoodOut
        {
            get { return GetValue(SherwoodOut_Property); }
        }

        /// <summary>
        /// Rows follow the child count of the SherwoodOut node and publish y. For example, a node
        /// with four children gives four rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSherwood_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdSherwood_GridData",
                typeof(MMRadfrac_Dimles_Sherwo_ViewModel),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdSherwood_GridData_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        DataPath = "@SherwoodOut",
                        UseChildId = true,
                        Name = "y",
                    },
                });

        public object grdSherwood_GridData
        {
            get { return GetValue(grdSherwood_GridData_Property); }
        }

        /// <summary>
        /// Holds the mphase parameter, which the phase combo sets and which both the stage combo's
        /// collection path and SherwoodOut use.
        /// </summary>
        public static readonly CxvPropertyDeclaration advCbo_phase_var2_Property =
            CxvPropertyDeclaration.Register(
                "advCbo_phase_var2",
                typeof(MMRadfrac_Dimles_Sherwo_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "mphase",
                });

        public object advCbo_phase_var2
        {
            get { return GetValue(advCbo_phase_var2_Property); }
        }

        /// <summary>
        /// Lists the children of SHERWOOD itself, the top of the chain. Its selection goes into
        /// advCbo_phase_var2.Value and so into mphase, which every other path in this view model
        /// depends on.
        /// </summary>
        public static readonly CxvPropertyDeclaration advCbo_phase_var1_Property =
            CxvPropertyDeclaration.Register(
                "advCbo_phase_var1",
                typeof(MMRadfrac_Dimles_Sherwo_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.Output.SHERWOOD",
                    SelectedItemBinding = "advCbo_phase_var2.Value",
                    CreateNewPrompt = "Phase:",
                    CreateNewPromptResourceKey = "MMRadfrac_Dimles_Sherwo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_",
                });

        public object advCbo_phase_var1
        {
            get { return GetValue(advCbo_phase_var1_Property); }
        }

        public class grdSherwood_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// ExposeAs Name labels each row with the name of SherwoodOut.@y rather than showing a
            /// grid value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_compy_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox2_compy",
                    typeof(grdSherwood_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        ExposeAs = CxvVariableTypeCode.Name,
                        DataPath = "@SherwoodOut.@y",
                    });

            public object MMTextBox2_compy
            {
                get { return GetValue(MMTextBox2_compy_Property); }
            }

            /// <summary>
            /// The inner item count comes from SherwoodOut.#0, not from SherwoodOut.@y, so every
            /// row has the same number of inner items, and each one publishes x.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property =
                CxvPropertyDeclaration.Register(
                    "inner",
                    typeof(grdSherwood_GridData_ItemTemplate),
                    new CxvVectorProperty
                    {
                        ItemType = typeof(grdSherwood_GridData_ItemTemplate_inner_ItemTemplate),
                        IndexBasis = new CxvChildCountIndexBasis
                        {
                            DataPath = "@SherwoodOut.#0",
                            UseChildId = true,
                            Name = "x",
                        },
                    });

            public object inner
            {
                get { return GetValue(inner_Property); }
            }
        }

        public class grdSherwood_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shows the x parameter itself as the inner item's label.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_display_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox1_display",
                    typeof(grdSherwood_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvParameterProperty
                    {
                        Parameter = "x",
                    });

            public object MMTextBox1_display
            {
                get { return GetValue(MMTextBox1_display_Property); }
            }

            /// <summary>
            /// Reads SherwoodOut.@y.@x, which combines the row's y and this item's x on top of the
            /// chosen phase and stage.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_display_Property =
                CxvPropertyDeclaration.Register(
                    "MMTextBox3_display",
                    typeof(grdSherwood_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@SherwoodOut.@y.@x",
                    });

            public object MMTextBox3_display
            {
                get { return GetValue(MMTextBox3_display_Property); }
            }
        }
    }
    #endregion

    [ProgId("MMRadfrac.MMRadfrac_Dimles_Sherwo")]
    public partial class MMRadfrac_Dimles_Sherwo : MMTabPage
    {
        public MMRadfrac_Dimles_Sherwo()
        {
            base.ViewModelType = typeof(MMRadfrac_Dimles_Sherwo_ViewModel);
            InitializeComponent();
        }
    }
}
#pragma warning restore 1591
