/*
 * Declares a configuration-driven tab-page view model that shows output data for one of up to four
 * panels, as a grid plus single-value fields. The Panel_adv list offers Panels A to D depending on
 * which output nodes have children, and its selection is bound to the FourPass parameter. Six
 * selector properties each map the FourPass value to one of four output data paths. The lbtu
 * fields and the grid read those selectors through "@name" paths. The grid's rows follow the
 * children of FACoutp, and each row reads all six selectors at the same row variable y.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Controls;

    #region class MMMultifrac_TraRat_Profil_ViewModel

    /// <summary>
    /// The class declares no instance fields and no logic of its own. Each member is a statically
    /// registered declaration plus an object-typed getter that returns GetValue for it, so all
    /// behaviour comes from the declaration objects passed to Register.
    /// </summary>
    public class MMMultifrac_TraRat_Profil_ViewModel : MMTabPageViewModel
    {
    #region Generated from configuration
#pragma warning disable 219, 414


        //// SELECTOR lbtuFour
        public static readonly CxvPropertyDeclaration lbtuFour_var1_Property = CxvPropertyDeclaration.Register("lbtuFour_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvVariableProperty { DataPath = "@fouroutp" });

        public object lbtuFour_var1
        {
	        // Returns whatever the registered declaration resolves to. Because the value is typed
	        // object, callers get no compile-time check on its shape.
	        get { return GetValue(lbtuFour_var1_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR lbtuTwo
        public static readonly CxvPropertyDeclaration lbtuTwo_var1_Property = CxvPropertyDeclaration.Register("lbtuTwo_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvVariableProperty { DataPath = "@DCVoutp" });

        public object lbtuTwo_var1
        {
	        get { return GetValue(lbtuTwo_var1_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR lbtuSix
        public static readonly CxvPropertyDeclaration lbtuSix_var1_Property = CxvPropertyDeclaration.Register("lbtuSix_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvVariableProperty { DataPath = "@sixoutp" });

        public object lbtuSix_var1
        {
	        get { return GetValue(lbtuSix_var1_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR lbtuThree
        public static readonly CxvPropertyDeclaration lbtuThree_var1_Property = CxvPropertyDeclaration.Register("lbtuThree_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvVariableProperty { DataPath = "@threeoutp" });

        public object lbtuThree_var1
        {
	        get { return GetValue(lbtuThree_var1_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR lbtuFive
        public static readonly CxvPropertyDeclaration lbtuFive_var1_Property = CxvPropertyDeclaration.Register("lbtuFive_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvVariableProperty { DataPath = "@fiveoutp" });

        public object lbtuFive_var1
        {
	        get { return GetValue(lbtuFive_var1_Property); }
        }

        //// ENDSELECTOR

        public class grdTrPr_GridData_ItemTemplate : MMViewModel
        {
            //// SELECTOR txtVTIME_4
            public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_4_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@fiveoutp.@y" });

            public object txtVTIME_4_var1
            {
	            // Reads the row's fiveoutp value through the template's own declaration, not
	            // through the outer class's lbtuFive_var1.
	            get { return GetValue(txtVTIME_4_var1_Property); }
            }

            //// ENDSELECTOR

            //// SELECTOR txtVTIME_3
            public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Scalar, DataPath = "@FACoutp.@y", DisplayedCase = CxsDisplayedCase.LowerCase });

            public object txtVTIME_3_var1
            {
	            get { return GetValue(txtVTIME_3_var1_Property); }
            }

            //// ENDSELECTOR

            //// SELECTOR txtVTIME_2
            public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@fouroutp.@y" });

            /// <summary>
            /// Reads the fouroutp selector at row y, so with FourPass "Panel B" this column follows
            /// DCBACKUPB.
            /// </summary>
            public object txtVTIME_2_var1
            {
	            get { return GetValue(txtVTIME_2_var1_Property); }
            }

            //// ENDSELECTOR

            //// SELECTOR txtVTIME_1
            public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@threeoutp.@y" });

            /// <summary>
            /// Reads the threeoutp selector at row y, which is the DCRATIO family.
            /// </summary>
            public object txtVTIME_1_var1
            {
	            get { return GetValue(txtVTIME_1_var1_Property); }
            }

            //// ENDSELECTOR

            //// SELECTOR txtVTIME_0
            public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@DCVoutp.@y" });

            /// <summary>
            /// Reads the DCVoutp selector at row y. Despite its suffix _0, it takes the second
            /// selector in declaration order, not the first.
            /// </summary>
            public object txtVTIME_0_var1
            {
	            get { return GetValue(txtVTIME_0_var1_Property); }
            }

            //// ENDSELECTOR

            //// SELECTOR txtLTIME
            public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@FACoutp.@y" });

            public object txtLTIME_var1
            {
	            get { return GetValue(txtLTIME_var1_Property); }
            }

            //// ENDSELECTOR

            //// SELECTOR txtVTIME_5
            public static readonly CxvPropertyDeclaration txtVTIME_5_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_5_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@sixoutp.@y" });

            /// <summary>
            /// Reads the sixoutp selector at row y. For Panel A that is PDROP3, not an unsuffixed
            /// PDROP.
            /// </summary>
            public object txtVTIME_5_var1
            {
	            get { return GetValue(txtVTIME_5_var1_Property); }
            }

            //// ENDSELECTOR
        }

        //// SELECTOR grdTrPr_GridData
        public static readonly CxvPropertyDeclaration grdTrPr_GridData_Property = CxvPropertyDeclaration.Register("grdTrPr_GridData", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvVectorProperty { ItemType = typeof(MMMultifrac_TraRat_Profil_ViewModel.grdTrPr_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@FACoutp", UseChildId = true, Name = "y" } });

        public object grdTrPr_GridData
        {
	        // Returns the row collection object as the registered vector declaration produces it.
	        get { return GetValue(grdTrPr_GridData_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR acboFourPass
        public static readonly CxvPropertyDeclaration acboFourPass_var1_Property = CxvPropertyDeclaration.Register("acboFourPass_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvParameterProperty { Parameter = "FourPass" });

        /// <summary>
        /// Binds the parameter "FourPass". Every choice in the six selectors keys on this
        /// parameter, and Panel_adv writes to it through SelectedItemBinding
        /// "acboFourPass_var1.Value". Changing the panel selection therefore switches all six data
        /// paths together.
        /// </summary>
        public object acboFourPass_var1
        {
	        get { return GetValue(acboFourPass_var1_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR acboThreePass
        public static readonly CxvPropertyDeclaration acboThreePass_var1_Property = CxvPropertyDeclaration.Register("acboThreePass_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvParameterProperty { Parameter = "ThreePass" });

        /// <summary>
        /// Binds the parameter "ThreePass". None of the selectors declared in this class keys on
        /// it.
        /// </summary>
        public object acboThreePass_var1
        {
	        get { return GetValue(acboThreePass_var1_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR acboThreePass
        public static readonly CxvPropertyDeclaration acboThreePass_AdvCollection_Property = CxvPropertyDeclaration.Register("acboThreePass_AdvCollection", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Panel A", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_1" }, new CxvAdvCollectionItem { Display = "Panel B", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_1" }, new CxvAdvCollectionItem { Display = "Panel C", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C_1" } }, SelectedItemBinding = "acboThreePass_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__1", IsCalculated = true });

        /// <summary>
        /// A fixed three-item list (A, B, C) with its selection bound to
        /// "acboThreePass_var1.Value". Unlike Panel_adv, its length does not depend on data. The
        /// resource keys end in _1, which keeps them distinct from the _2, _3 and unsuffixed keys
        /// of the other lists.
        /// </summary>
        public object acboThreePass_AdvCollection
        {
	        get { return GetValue(acboThreePass_AdvCollection_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR acboTwoPass
        public static readonly CxvPropertyDeclaration acboTwoPass_var1_Property = CxvPropertyDeclaration.Register("acboTwoPass_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvParameterProperty { Parameter = "TwoPass" });

        /// <summary>
        /// Binds the parameter "TwoPass", written by the acboTwoPass_AdvCollection selection.
        /// </summary>
        public object acboTwoPass_var1
        {
	        get { return GetValue(acboTwoPass_var1_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR acboTwoPass
        public static readonly CxvPropertyDeclaration acboTwoPass_AdvCollection_Property = CxvPropertyDeclaration.Register("acboTwoPass_AdvCollection", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Panel A", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_2" }, new CxvAdvCollectionItem { Display = "Panel B", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B_2" } }, SelectedItemBinding = "acboTwoPass_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__2", IsCalculated = true });

        /// <summary>
        /// A fixed two-item list (A, B) bound to "acboTwoPass_var1.Value", with resource keys
        /// ending in _2 and the same "View:" prompt text.
        /// </summary>
        public object acboTwoPass_AdvCollection
        {
	        get { return GetValue(acboTwoPass_AdvCollection_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR acboOnePass
        public static readonly CxvPropertyDeclaration acboOnePass_var1_Property = CxvPropertyDeclaration.Register("acboOnePass_var1", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvParameterProperty { Parameter = "OnePass" });

        /// <summary>
        /// Binds the parameter "OnePass", written by the single-item acboOnePass_AdvCollection.
        /// </summary>
        public object acboOnePass_var1
        {
	        get { return GetValue(acboOnePass_var1_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR acboOnePass
        public static readonly CxvPropertyDeclaration acboOnePass_AdvCollection_Property = CxvPropertyDeclaration.Register("acboOnePass_AdvCollection", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Panel A", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A_3" } }, SelectedItemBinding = "acboOnePass_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View__3", IsCalculated = true });

        /// <summary>
        /// A one-item list holding only Panel A, bound to "acboOnePass_var1.Value". Its resource
        /// keys end in _3.
        /// </summary>
        public object acboOnePass_AdvCollection
        {
	        get { return GetValue(acboOnePass_AdvCollection_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR IsVelocityVisible
        public static CxvPropertyDeclaration IsVelocityVisible_Property = CxvPropertyDeclaration.Register("IsVelocityVisible", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.DCRATIO.@id", DataAttribute = "has_children", Operator = CxvLogicalOperator.ValueEquals, Value = 1 });

        /// <summary>
        /// True when the has_children attribute of the DCRATIO node equals 1. It tests the Panel A
        /// node only, whatever FourPass holds.
        /// </summary>
        public object IsVelocityVisible
        {
	        get { return GetValue(IsVelocityVisible_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR IsPanelBVisible
        public static CxvPropertyDeclaration IsPanelBVisible_Property = CxvPropertyDeclaration.Register("IsPanelBVisible", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.FLOOD_FACB.@id", DataAttribute = "has_children", Operator = CxvLogicalOperator.ValueEquals, Value = 1 });

        /// <summary>
        /// Tests has_children equal to 1 on FLOOD_FACB, the same node whose has_children condition
        /// makes Panel_adv offer Panel B. Changing one path without the other would let the
        /// visibility flag and the list disagree.
        /// </summary>
        public object IsPanelBVisible
        {
	        get { return GetValue(IsPanelBVisible_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR IsPanelCVisible
        public static CxvPropertyDeclaration IsPanelCVisible_Property = CxvPropertyDeclaration.Register("IsPanelCVisible", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.FLOOD_FACC.@id", DataAttribute = "has_children", Operator = CxvLogicalOperator.ValueEquals, Value = 1 });

        /// <summary>
        /// Tests FLOOD_FACC, matching the Panel_adv choice that offers three panels.
        /// </summary>
        public object IsPanelCVisible
        {
	        get { return GetValue(IsPanelCVisible_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR IsPanelDVisible
        public static CxvPropertyDeclaration IsPanelDVisible_Property = CxvPropertyDeclaration.Register("IsPanelDVisible", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvLogicalProperty { DataPath = "@main.Output.FLOOD_FACD.@id", DataAttribute = "has_children", Operator = CxvLogicalOperator.ValueEquals, Value = 1 });

        /// <summary>
        /// Tests FLOOD_FACD, matching the Panel_adv choice that offers all four panels.
        /// </summary>
        public object IsPanelDVisible
        {
	        get { return GetValue(IsPanelDVisible_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR DCVoutp
        public static CxvPropertyDeclaration DCVoutp_Property = CxvPropertyDeclaration.Register("DCVoutp", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel A", Property = new CxvVariableProperty { DataPath = "@main.Output.DCVELOC.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel B", Property = new CxvVariableProperty { DataPath = "@main.Output.DCVELOCB.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel C", Property = new CxvVariableProperty { DataPath = "@main.Output.DCVELOCC.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel D", Property = new CxvVariableProperty { DataPath = "@main.Output.DCVELOCD.@id" } } } });

        /// <summary>
        /// Four choices pair FourPass values "Panel A" to "Panel D" with DCVELOC, DCVELOCB,
        /// DCVELOCC and DCVELOCD. These value strings are the same literals as the Display texts in
        /// the Panel_adv items. Editing one side alone would leave them unequal.
        /// </summary>
        public object DCVoutp
        {
	        // Other declarations reach this selector by the name "DCVoutp" in their paths, so the
	        // name registered above must stay as it is.
	        get { return GetValue(DCVoutp_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR threeoutp
        public static CxvPropertyDeclaration threeoutp_Property = CxvPropertyDeclaration.Register("threeoutp", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel A", Property = new CxvVariableProperty { DataPath = "@main.Output.DCRATIO.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel B", Property = new CxvVariableProperty { DataPath = "@main.Output.DCRATIOB.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel C", Property = new CxvVariableProperty { DataPath = "@main.Output.DCRATIOC.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel D", Property = new CxvVariableProperty { DataPath = "@main.Output.DCRATIOD.@id" } } } });

        /// <summary>
        /// Maps the four panel values to DCRATIO, DCRATIOB, DCRATIOC and DCRATIOD. lbtuThree_var1
        /// and the grid column txtVTIME_1 read it.
        /// </summary>
        public object threeoutp
        {
	        get { return GetValue(threeoutp_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR fouroutp
        public static CxvPropertyDeclaration fouroutp_Property = CxvPropertyDeclaration.Register("fouroutp", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel A", Property = new CxvVariableProperty { DataPath = "@main.Output.DCBACKUP.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel B", Property = new CxvVariableProperty { DataPath = "@main.Output.DCBACKUPB.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel C", Property = new CxvVariableProperty { DataPath = "@main.Output.DCBACKUPC.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel D", Property = new CxvVariableProperty { DataPath = "@main.Output.DCBACKUPD.@id" } } } });

        /// <summary>
        /// Maps the four panel values to the DCBACKUP family of paths. lbtuFour_var1 and txtVTIME_2
        /// read it.
        /// </summary>
        public object fouroutp
        {
	        get { return GetValue(fouroutp_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR fiveoutp
        public static CxvPropertyDeclaration fiveoutp_Property = CxvPropertyDeclaration.Register("fiveoutp", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel A", Property = new CxvVariableProperty { DataPath = "@main.Output.DCBSPACE.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel B", Property = new CxvVariableProperty { DataPath = "@main.Output.DCBSPACEB.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel C", Property = new CxvVariableProperty { DataPath = "@main.Output.DCBSPACEC.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel D", Property = new CxvVariableProperty { DataPath = "@main.Output.DCBSPACED.@id" } } } });

        /// <summary>
        /// Maps the four panel values to the DCBSPACE family. lbtuFive_var1 and txtVTIME_4 read it.
        /// </summary>
        public object fiveoutp
        {
	        get { return GetValue(fiveoutp_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR sixoutp
        public static CxvPropertyDeclaration sixoutp_Property = CxvPropertyDeclaration.Register("sixoutp", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel A", Property = new CxvVariableProperty { DataPath = "@main.Output.PDROP3.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel B", Property = new CxvVariableProperty { DataPath = "@main.Output.PDROPB.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel C", Property = new CxvVariableProperty { DataPath = "@main.Output.PDROPC.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel D", Property = new CxvVariableProperty { DataPath = "@main.Output.PDROPD.@id" } } } });

        /// <summary>
        /// Maps Panel A to PDROP3 and Panels B to D to PDROPB, PDROPC and PDROPD. lbtuSix_var1 and
        /// txtVTIME_5 read it.
        /// </summary>
        public object sixoutp
        {
	        get { return GetValue(sixoutp_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR FACoutp
        public static CxvPropertyDeclaration FACoutp_Property = CxvPropertyDeclaration.Register("FACoutp", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel A", Property = new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC5.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel B", Property = new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FACB.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel C", Property = new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FACC.@id" } }, new CxvPropertyChoice { Parameter = "FourPass", Value = "Panel D", Property = new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FACD.@id" } } } });

        /// <summary>
        /// Maps Panel A to FLOOD_FAC5 and Panels B to D to FLOOD_FACB, FLOOD_FACC and FLOOD_FACD.
        /// The B to D nodes are the ones tested by the visibility flags and Panel_adv, and the
        /// selected node also sets the grid's row count.
        /// </summary>
        public object FACoutp
        {
	        get { return GetValue(FACoutp_Property); }
        }

        //// ENDSELECTOR

        //// SELECTOR Panel_adv
        public static CxvPropertyDeclaration Panel_adv_Property = CxvPropertyDeclaration.Register("Panel_adv", typeof(MMMultifrac_TraRat_Profil_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.Output.FLOOD_FACD.@id", DataAttribute = "has_children" } }, Property = new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Panel A", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A" }, new CxvAdvCollectionItem { Display = "Panel B", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B" }, new CxvAdvCollectionItem { Display = "Panel C", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C" }, new CxvAdvCollectionItem { Display = "Panel D", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_D" } }, SelectedItemBinding = "acboFourPass_var1.Value", IsCalculated = true } }, new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.Output.FLOOD_FACC.@id", DataAttribute = "has_children" } }, Property = new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Panel A", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A" }, new CxvAdvCollectionItem { Display = "Panel B", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B" }, new CxvAdvCollectionItem { Display = "Panel C", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_C" } }, SelectedItemBinding = "acboFourPass_var1.Value", IsCalculated = true } }, new CxvPropertyChoice { Conditions = { new CxvLogicalTest { DataPath = "@main.Output.FLOOD_FACB.@id", DataAttribute = "has_children" } }, Property = new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Panel A", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A" }, new CxvAdvCollectionItem { Display = "Panel B", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_B" } }, SelectedItemBinding = "acboFourPass_var1.Value", IsCalculated = true } }, new CxvPropertyChoice { IsDefaultChoice = true, Property = new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Panel A", DisplayResourceKey = "MMMultifrac_TraRat_Profil_ViewModel__CxvAdvCollectionItem_Display_Panel_A" } }, SelectedItemBinding = "acboFourPass_var1.Value", IsCalculated = true } } } });

        /// <summary>
        /// A selector over four list variants, listed from four items down to the one-item default.
        /// Each non-default choice tests only the has_children attribute of FLOOD_FACD, FLOOD_FACC
        /// or FLOOD_FACB, with no Operator or Value as in the IsPanel flags. Example: if FLOOD_FACC
        /// has children but FLOOD_FACD does not, the D test fails, the C test holds, and the list
        /// is A, B, C. If none hold, the default offers only A. Every variant writes to FourPass.
        /// </summary>
        public object Panel_adv
        {
	        // Returns the list built by whichever Panel_adv choice applies. All variants reuse the
	        // same unsuffixed resource keys for matching panel names.
	        get { return GetValue(Panel_adv_Property); }
        }

        //// ENDSELECTOR

#pragma warning restore 219, 414

        #endregion // Generated from configuration
    }
    #endregion class MMMultifrac_TraRat_Profil_ViewModel
}
