/*
 * View model for the Add-After tab page. It exposes a description bound to the Add-After input
 * data path, and a label whose text is picked from localized resources on each data update,
 * according to the product code.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Add_Input
{
    public class MMFlowsh_AddInp_AddAft_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Registered once per type, so every instance reads its value through GetValue from the
        /// Add-After ADDINPUT path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMDescription1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMDescription1_var1), typeof(MMFlowsh_AddInp_AddAft_ViewModel), new CxvDescriptionProperty() { DataPath = "@main.Add-After.Input.ADDINPUT" });
        public object MMDescription1_var1 => GetValue(MMDescription1_var1_Property); 

        private string _LabelText { get; set; }
        public string LabelText
        {
            get
            {
                return this._LabelText;
            }

            set
            {
                // The property name is passed as a literal string, so renaming LabelText without
                // changing this string would stop bound views from refreshing.
                this._LabelText = value; OnPropertyChanged("LabelText");
            }
        }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // The base update runs first; product code 2 selects LabelText1, and any other code
            // selects LabelText2.
            if (GetProductCode() == 2)
                this.LabelText = Resources.MMFlowsh_Addinp_AddAft_ViewModel_LabelText1;
            else
                this.LabelText = Resources.MMFlowsh_Addinp_AddAft_ViewModel_LabelText2;
        }
    }
}
