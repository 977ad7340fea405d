/*
 * Defines the view model for a summary tab, which holds two combo selections, eleven output values
 * read by data path, and two visibility flags. Each public property returns GetValue for its
 * registered declaration. OnSubPropertyDataChanged reacts when the Value sub-property of
 * advcboView_var1 or advcboBasis_var1 changes, and passes the selected display text on to model
 * parameters through ResolveUpdateParameter. The view choice writes ParamCondenserVisible and
 * ParamReboilerVisible, which the two logical properties compare against "1". The basis choice
 * writes six _basis_* parameters whose names match the @_basis_* segments in several data paths.
 */
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_SResul_Summar_ViewModel : MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Stores the basis selection in the parameter "sumbasis". advcboBasis_AdvCollection binds
        /// its selected item to this property's Value, and a change of that Value drives the basis
        /// branch of OnSubPropertyDataChanged.
        /// </summary>
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            advcboBasis_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"advcboBasis_var1", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {Parameter = "sumbasis"});
        public object advcboBasis_var1 {get{ return GetValue(advcboBasis_var1_Property);}}
        /// <summary>
        /// Follows the same pattern for the view selection, stored in the parameter "sumView" and
        /// bound from advcboView_AdvCollection through its SelectedItemBinding.
        /// </summary>
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            advcboView_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"advcboView_var1", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() {Parameter = "sumView"});
        public object advcboView_var1 {get{ return GetValue(advcboView_var1_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuBASIS_L1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuBASIS_L1_var1", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.@_basis_L1.@id"});
        public object lbtuBASIS_L1_var1 {get{ return GetValue(lbtuBASIS_L1_var1_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuBASIS_D_D_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuBASIS_D_D", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.@_basis_D.@id"});
        public object lbtuBASIS_D_D {get{ return GetValue(lbtuBASIS_D_D_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuTemp_0_TOP_TEMP_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuTemp_0_TOP_TEMP", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.TOP_TEMP2.@id"});
        public object lbtuTemp_0_TOP_TEMP {get{ return GetValue(lbtuTemp_0_TOP_TEMP_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuBASIS_RR_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuBASIS_RR_var1", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.@_basis_RR.@id"});
        public object lbtuBASIS_RR_var1 {get{ return GetValue(lbtuBASIS_RR_var1_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuPres_1_TOP_PRES_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuPres_1_TOP_PRES", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.TOP_PRES2.@id"});
        public object lbtuPres_1_TOP_PRES {get{ return GetValue(lbtuPres_1_TOP_PRES_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuBASIS_VN_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuBASIS_VN_var1", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.@_basis_VN.@id"});
        public object lbtuBASIS_VN_var1 {get{ return GetValue(lbtuBASIS_VN_var1_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuBASIS_BR_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuBASIS_BR_var1", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.@_basis_BR.@id"});
        public object lbtuBASIS_BR_var1 {get{ return GetValue(lbtuBASIS_BR_var1_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuTemp_1_BOT_TEMP2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuTemp_1_BOT_TEMP2", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.BOTTOM_TEMP2.@id"});
        public object lbtuTemp_1_BOT_TEMP2 {get{ return GetValue(lbtuTemp_1_BOT_TEMP2_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuRebDuty_REB_DUTY_Property =
                BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuRebDuty_REB_DUTY", typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.REB_DUTY2.@id"});
        public object lbtuRebDuty_REB_DUTY {get{ return GetValue(lbtuRebDuty_REB_DUTY_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuBASIS_B_B_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuBASIS_B_B", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.@_basis_B.@id"});
        public object lbtuBASIS_B_B {get{ return GetValue(lbtuBASIS_B_B_Property);}}
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            lbtuPres_0_B_PRES2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"lbtuPres_0_B_PRES2", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() {DataPath = "@main.Output.B_PRES2.@id"});
        public object lbtuPres_0_B_PRES2 {get{ return GetValue(lbtuPres_0_B_PRES2_Property);}}
        /// <summary>
        /// Offers the two view items. Their DisplayResourceKey values are the same names as the
        /// Resources members that OnSubPropertyDataChanged compares SelectedItem against, not the
        /// English Display text. A key and its resource string must therefore stay in step, or the
        /// view branch never matches.
        /// </summary>
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            advcboView_AdvCollection_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"advcboView_AdvCollection", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() {UseItemsCollection=true,
Items={
new 
BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() {Display="Condenser / Top stage",
DisplayResourceKey = "MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage"},
new 
BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() {Display="Reboiler / Bottom stage",
DisplayResourceKey = "MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_stage"}
},
SelectedItemBinding="advcboView_var1.Value",CreateNewPrompt="View:", CreateNewPromptResourceKey = "MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", IsCalculated=true});
        public object advcboView_AdvCollection {get{ return GetValue(advcboView_AdvCollection_Property);}}
        /// <summary>
        /// Defines three basis items, Mole, Mass and StdVol, and each one pairs with one branch of
        /// the basis handler. The selection lands in advcboBasis_var1.Value through
        /// SelectedItemBinding, and the resource keys must match the Resources members used in the
        /// handler.
        /// </summary>
        public static readonly
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration
            advcboBasis_AdvCollection_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register (
"advcboBasis_AdvCollection", 
typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() {UseItemsCollection=true,
Items={
new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() {Display="Mole",DisplayResourceKey = "MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole"},
new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() {Display="Mass",DisplayResourceKey = "MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass"},
new 
BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionItem() {Display="StdVol",DisplayResourceKey = "MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol"}
},
SelectedItemBinding="advcboBasis_var1.Value",CreateNewPrompt="Basis:", CreateNewPromptResourceKey = "MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_", IsCalculated=true});
        public object advcboBasis_AdvCollection {get{ return GetValue(advcboBasis_AdvCollection_Property);}}

        /// <summary>
        /// Checks whether ParamCondenserVisible equals "1". Within this class only the view branch
        /// of OnSubPropertyDataChanged writes that parameter, so the result follows the last
        /// recognized view selection.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration CondenserVisiblity_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("CondenserVisiblity", typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {Parameter="ParamCondenserVisible", Value ="1", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equals});
        public object CondenserVisiblity {get{ return GetValue(CondenserVisiblity_Property);}}
        /// <summary>
        /// Mirrors CondenserVisiblity for ParamReboilerVisible. Each matched view branch writes
        /// both parameters as a "1"/"0" pair, so after a recognized selection exactly one of the
        /// two properties evaluates true.
        /// </summary>
        public static BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ReboilerVisiblity_Property =
            BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register ("ReboilerVisiblity", typeof (MMPetrofrac_SResul_Summar_ViewModel),
new BelneLia.CydaRa.CxsViewModel.CxvLogicalProperty() {Parameter="ParamReboilerVisible", Value ="1", Operator = BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equals});
        public object ReboilerVisiblity {get{ return GetValue(ReboilerVisiblity_Property);}}

        /// <summary>
        /// Runs on every sub-property change but acts only on the Value sub-property of the two
        /// selection properties. Every call, handled or not, reaches the base implementation at the
        /// end.
        /// </summary>
        protected override void
            OnSubPropertyDataChanged (BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pd,
                                  string subPropertyName)
        {
            if (pd.Name == "advcboView_var1" && subPropertyName == "Value")
            {
                // The collection property's value is cast to CxvAdvCollectionPropertyData. If the
                // cast yields null, neither branch matches and no parameter is written.
                CxvAdvCollectionPropertyData d =
                    this.advcboView_AdvCollection as CxvAdvCollectionPropertyData;
                // Example: picking the first view item sets ParamCondenserVisible to "1" and
                // ParamReboilerVisible to "0", so CondenserVisiblity evaluates true and
                // ReboilerVisiblity false. A SelectedItem that matches neither resource string
                // leaves both parameters as they were.
                if (d!=null && d.SelectedItem == Resources.MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage)
                {
                    ResolveUpdateParameter("ParamCondenserVisible", "1");
                    ResolveUpdateParameter("ParamReboilerVisible", "0");
                }
                else if (d!=null && d.SelectedItem == Resources.MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_stage)
                {
                    ResolveUpdateParameter("ParamCondenserVisible", "0");
                    ResolveUpdateParameter("ParamReboilerVisible", "1");
                }
            }
            else if (pd.Name == "advcboBasis_var1" && subPropertyName == "Value")
            {
                // Uses the same cast as the view branch, and a null result or an unmatched item
                // skips all six updates.
                CxvAdvCollectionPropertyData d =
                    this.advcboBasis_AdvCollection as CxvAdvCollectionPropertyData;
                // Each basis branch writes the same six parameters in the same order and changes
                // only the ST_MOLE_, ST_MASS_ or ST_STDV_ prefix. A new basis item needs a branch
                // that sets all six, or the parameters left out keep their previous values.
                if (d!=null && d.SelectedItem == Resources.MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole)
                {
                    // Worked case: selecting Mole sets _basis_D to "ST_MOLE_D", the name that the
                    // @_basis_D segment in the DataPath of lbtuBASIS_D_D refers to.
                    ResolveUpdateParameter("_basis_D", "ST_MOLE_D");
                    ResolveUpdateParameter("_basis_VN", "ST_MOLE_VN");
                    ResolveUpdateParameter("_basis_B", "ST_MOLE_B");
                    ResolveUpdateParameter("_basis_BR", "ST_MOLE_BR");
                    ResolveUpdateParameter("_basis_RR", "ST_MOLE_RR");
                    ResolveUpdateParameter("_basis_L1", "ST_MOLE_L1");
                }
                else if (d!=null && d.SelectedItem == Resources.MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass)
                {
                    // Mass variant: for example, _basis_VN becomes "ST_MASS_VN" and _basis_B
                    // becomes "ST_MASS_B".
                    ResolveUpdateParameter("_basis_D", "ST_MASS_D");
                    ResolveUpdateParameter("_basis_VN", "ST_MASS_VN");
                    ResolveUpdateParameter("_basis_B", "ST_MASS_B");
                    ResolveUpdateParameter("_basis_BR", "ST_MASS_BR");
                    ResolveUpdateParameter("_basis_RR", "ST_MASS_RR");
                    ResolveUpdateParameter("_basis_L1", "ST_MASS_L1");
                }
                else 
                    if (d!=null && d.SelectedItem == Resources.MMPetrofrac_SResul_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                {
                    // StdVol variant: for example, _basis_L1 becomes "ST_STDV_L1".
                    ResolveUpdateParameter("_basis_D", "ST_STDV_D");
                    ResolveUpdateParameter("_basis_VN", "ST_STDV_VN");
                    ResolveUpdateParameter("_basis_B", "ST_STDV_B");
                    ResolveUpdateParameter("_basis_BR", "ST_STDV_BR");
                    ResolveUpdateParameter("_basis_RR", "ST_STDV_RR");
                    ResolveUpdateParameter("_basis_L1", "ST_STDV_L1");
                }
            }
            // This call comes after the local handling, so by the time the base implementation
            // runs, any parameters set above have already been updated.
            base.OnSubPropertyDataChanged (pd, subPropertyName);
        }
    }
}
