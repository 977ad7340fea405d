/*
 * View model for the Add-Before tab page, laid out like the Add-After one. The description reads
 * the Add-Before input path, and each data update sets the label from a localized resource chosen
 * by product code.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Add_Input
{
    public class MMFlowsh_AddInp_AddBef_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMDescription1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMDescription1_var1), typeof(MMFlowsh_AddInp_AddBef_ViewModel), new CxvDescriptionProperty() { DataPath = "@main.Add-Before.Input.ADDINPUT" });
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
				// The literal "LabelText" must match the property name, or the binding will not be
				// notified.
				this._LabelText = value; OnPropertyChanged("LabelText");
			}
		}

        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Product code 2 gives the LabelText1 resource, and every other code gives LabelText2.
            if (GetProductCode() == 2)
                this.LabelText = Resources.MMFlowsh_Addinp_AddBefore_ViewModel_LabelText1;
            else
                this.LabelText = Resources.MMFlowsh_Addinp_AddBefore_ViewModel_LabelText2;
        }
    }
}
