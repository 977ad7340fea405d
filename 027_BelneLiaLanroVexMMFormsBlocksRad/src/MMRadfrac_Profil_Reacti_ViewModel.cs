/*
 * Declares the view model behind the MMRadfrac_Profil_Reacti tab page; that page sets
 * ViewModelType to this class. Every property is a static CxvPropertyDeclaration paired with a
 * getter that only calls GetValue. Declarations refer to one another by "@Name" in data paths. The
 * phase picked in advphase_AdvCollection flows through advphase_var1 into the Reactoutp selector,
 * which chooses a Vapor or Liquid branch of @main.Output.CRXNR. Two grids are nested vectors: rows
 * indexed by "y", cells indexed by "x", over Reactoutp and over RXout.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;
using System;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    #region MMRadfrac_Profil_Reacti_ViewModel class
    /// <summary>
    /// Exposes no behaviour beyond its registrations, so changing what the page shows means editing
    /// the declaration arguments rather than the getters.
    /// </summary>
    public class MMRadfrac_Profil_Reacti_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// Takes its value from the "phaser" parameter. It is also the SelectedItemBinding target
        /// of advphase_AdvCollection, so user selection and parameter meet here.
        /// </summary>
        public static readonly CxvPropertyDeclaration advphase_var1_Property = CxvPropertyDeclaration.Register("advphase_var1", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvParameterProperty {Parameter="phaser"});
        public object advphase_var1 { get { return GetValue(advphase_var1_Property); } } 
        /// <summary>
        /// Takes its value from the "rphase" parameter; nothing else in this class reads it.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraReacrate_rphase_Property = CxvPropertyDeclaration.Register("fraReacrate_rphase", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvParameterProperty {Parameter="rphase"});
        public object fraReacrate_rphase { get { return GetValue(fraReacrate_rphase_Property); } } 
        /// <summary>
        /// Produces one row per child of Reactoutp, exposing each child's id under the index name
        /// "y" for the item template's paths. Example: if Reactoutp has 2 children, the grid has 2
        /// rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdRea_GridData_Property = CxvPropertyDeclaration.Register("grdRea_GridData", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvVectorProperty {ItemType=typeof(grdRea_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis {DataPath="@Reactoutp", UseChildId=true, Name="y" } });
        public object grdRea_GridData { get { return GetValue(grdRea_GridData_Property); } } 
        /// <summary>
        /// Points at the whole CRXNR output, not the phase branch that Reactoutp selects.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_Reactoutp_Property = CxvPropertyDeclaration.Register("MMLBUText1_Reactoutp", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvVariableProperty {DataPath="@main.Output.CRXNR"});
        public object MMLBUText1_Reactoutp { get { return GetValue(MMLBUText1_Reactoutp_Property); } } 
        /// <summary>
        /// Reads through Reactoutp, so its value changes whenever the selected phase changes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvVariableProperty {DataPath="@Reactoutp"});
        public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } } 
        public static readonly CxvPropertyDeclaration RXout_Property = CxvPropertyDeclaration.Register("RXout", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvVariableProperty {DataPath="@main.Output.RXN_GEN"});
        public object RXout { get { return GetValue(RXout_Property); } } 
        /// <summary>
        /// Uses the same row scheme as grdRea_GridData, but over the children of RXout.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdReactions_GridData_Property = CxvPropertyDeclaration.Register("grdReactions_GridData", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvVectorProperty {ItemType=typeof(grdReactions_GridData_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis {DataPath="@RXout", UseChildId=true, Name="y" } });
        public object grdReactions_GridData { get { return GetValue(grdReactions_GridData_Property); } } 
        /// <summary>
        /// Despite its name, it reads RXN_GEN, which is the same path as RXout, not CRXNR.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_1_Reactoutp_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_Reactoutp", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvVariableProperty {DataPath="@main.Output.RXN_GEN"});
        public object MMLBUText1_1_Reactoutp { get { return GetValue(MMLBUText1_1_Reactoutp_Property); } } 
        /// <summary>
        /// Is true when RATESEP.Value equals false, which makes it the negation of the RATESEP test
        /// below.
        /// </summary>
        public static CxvPropertyDeclaration No_RATESEP_Property = CxvPropertyDeclaration.Register("No_RATESEP", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvLogicalProperty {PropertyPath="RATESEP.Value", Operator=CxvLogicalOperator.EqualTo, Value=false });
        public object No_RATESEP { get { return GetValue(No_RATESEP_Property); } } 
        /// <summary>
        /// True only when the RATESEP output is defined, is not 2, and is not DBNull; all three
        /// tests must hold under BooleanAnd.
        /// </summary>
        public static CxvPropertyDeclaration RATESEP_Property = CxvPropertyDeclaration.Register("RATESEP", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvLogicalProperty { Operator=CxvLogicalOperator.BooleanAnd, Tests =
			{ new CxvLogicalTest { DataPath="@main.Output.RATESEP", Operator=CxvLogicalOperator.NotEqualTo, Value=2 }, new CxvLogicalTest { DataPath="@main.Output.RATESEP", Operator=CxvLogicalOperator.NotEqualTo, Value=DBNull.Value }, new CxvLogicalTest { DataPath="@main.Output.RATESEP", Operator=CxvLogicalOperator.IsNotUndefined}	} });
        /// <summary>
        /// Callers should read .Value; No_RATESEP does exactly that.
        /// </summary>
        public object RATESEP { get { return GetValue(RATESEP_Property); } } 
        /// <summary>
        /// Compares advphase_var1.Value as a string against "Vapor" and "Liquid". No choice is
        /// declared for any other value.
        /// </summary>
        public static CxvPropertyDeclaration Reactoutp_Property = CxvPropertyDeclaration.Register("Reactoutp", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvPropertySelector { Choices =
			{ new CxvPropertyChoice { PropertyPath="advphase_var1.Value", Operator=CxvLogicalOperator.EqualTo, Value="Vapor", Property=new CxvVariableProperty {DataPath="@main.Output.CRXNR.Vapor" } }, new CxvPropertyChoice { PropertyPath="advphase_var1.Value", Operator=CxvLogicalOperator.EqualTo, Value="Liquid", Property=new CxvVariableProperty {DataPath="@main.Output.CRXNR.Liquid" } }	} });
        public object Reactoutp { get { return GetValue(Reactoutp_Property); } } 
        /// <summary>
        /// Offers exactly two items. Their Display strings must stay identical to the Value strings
        /// in Reactoutp's choices, or a selection will match neither branch. The resource keys only
        /// localise the shown text.
        /// </summary>
        public static readonly CxvPropertyDeclaration  advphase_AdvCollection_Property = CxvPropertyDeclaration.Register("advphase_AdvCollection", typeof (MMRadfrac_Profil_Reacti_ViewModel), new CxvAdvCollectionProperty {UseItemsCollection=true, Items={ new CxvAdvCollectionItem {  Display="Vapor", DisplayResourceKey="MMRadfrac_Profil_Reacti_ViewModel__CxvAdvCollectionItem_Display_Vapor" }, new CxvAdvCollectionItem {  Display="Liquid", DisplayResourceKey="MMRadfrac_Profil_Reacti_ViewModel__CxvAdvCollectionItem_Display_Liquid" }}, SelectedItemBinding="advphase_var1.Value", CreateNewPrompt="Phase:", CreateNewPromptResourceKey="MMRadfrac_Profil_Reacti_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Phase_", IsCalculated=true});
        /// <summary>
        /// Backs the phase picker and is marked IsCalculated.
        /// </summary>
        public object advphase_AdvCollection { get { return GetValue(advphase_AdvCollection_Property); } } 

#endregion 
 #region VectorProperty child view model classes
        /// <summary>
        /// Represents one grdRea row, bound through the parent's "y" index.
        /// </summary>
        public class grdRea_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shows the row's own child under Reactoutp as a string.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox2_display_Property = CxvPropertyDeclaration.Register("MMTextBox2_display", typeof (grdRea_GridData_ItemTemplate), new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.String, DataPath="@Reactoutp.@y"});
            public object MMTextBox2_display { get { return GetValue(MMTextBox2_display_Property); } } 
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof (grdRea_GridData_ItemTemplate), new CxvVectorProperty { ItemType=typeof(grdRea_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis {DataPath="@Reactoutp.@y", UseChildId=true, Name="x" } });
            public object inner { get { return GetValue(inner_Property); } } 
        }
        /// <summary>
        /// Mirrors grdRea_GridData_ItemTemplate, but over RXout instead of Reactoutp.
        /// </summary>
        public class grdReactions_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shows the row's child under RXout as a string.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtRb_0_var1_Property = CxvPropertyDeclaration.Register("txtRb_0_var1", typeof (grdReactions_GridData_ItemTemplate), new CxvVariableProperty {ExposeAs=CxvVariableTypeCode.String, DataPath="@RXout.@y"});
            public object txtRb_0_var1 { get { return GetValue(txtRb_0_var1_Property); } } 
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof (grdReactions_GridData_ItemTemplate), new CxvVectorProperty { ItemType=typeof(grdReactions_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis=new CxvChildCountIndexBasis {DataPath="@RXout.@y", UseChildId=true, Name="x" } });
            public object inner { get { return GetValue(inner_Property); } } 
        }
        /// <summary>
        /// Represents one grdRea cell. It needs both indices, y from its row and x from its own
        /// position.
        /// </summary>
        public class grdRea_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the cell's own "x" index value, which can serve as a column label.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof (grdRea_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty {Parameter="x"});
            public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } } 
            public static readonly CxvPropertyDeclaration MMTextBox3_display_Property = CxvPropertyDeclaration.Register("MMTextBox3_display", typeof (grdRea_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty {DataPath="@Reactoutp.@y.@x"});
            public object MMTextBox3_display { get { return GetValue(MMTextBox3_display_Property); } } 
        }
        /// <summary>
        /// Represents one grdReactions cell, resolved through RXout with indices y and x.
        /// </summary>
        public class grdReactions_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the cell's "x" index value.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtR_0_var1_Property = CxvPropertyDeclaration.Register("txtR_0_var1", typeof (grdReactions_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty {Parameter="x"});
            public object txtR_0_var1 { get { return GetValue(txtR_0_var1_Property); } } 
            public static readonly CxvPropertyDeclaration txtRa_0_var1_Property = CxvPropertyDeclaration.Register("txtRa_0_var1", typeof (grdReactions_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty {DataPath="@RXout.@y.@x"});
            public object txtRa_0_var1 { get { return GetValue(txtRa_0_var1_Property); } } 
        }
    #endregion
    }
    #endregion
}
