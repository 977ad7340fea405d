/*
 * View model for the Add Input tab control. It chooses help file and help IDs by product code,
 * exposes the Add-Before and Add-After entry variables, and declares one tab item property for
 * each of the two tabs, tied to those variables.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Add_Input
{
    public class MMFlowsh_AddInp_ViewModel : MMTabPageViewModel
    {
        private bool? _inProperties;
        /// <summary>
        /// The first read stores the result of GetProductCode() == 2 in _inProperties, and later
        /// reads reuse it, so the product code is queried at most once per instance.
        /// </summary>
        private bool InProperties => _inProperties ?? (_inProperties = GetProductCode() == 2).GetValueOrDefault();
        public string HelpFile => InProperties ? "apr-addinput.chm" : "hlpflwop.chm";
        /// <summary>
        /// With product code 2 the IDs are 92, 93 and 94, together with apr-addinput.chm. Any other
        /// code gives 5092, 5093 and 5094 with hlpflwop.chm, each 5000 higher.
        /// </summary>
        public int HelpId => InProperties ? 92 : 5092;
        public int AddBefHelpId => InProperties ? 93 : 5093;
        public int AddAftHelpId => InProperties ? 94 : 5094;

        public static readonly CxvPropertyDeclaration entbef_Property = CxvPropertyDeclaration.Register(
          nameof (entbef), typeof (MMFlowsh_AddInp_ViewModel),
          (CxvPropertyBase) new CxvVariableProperty()
          {
            DataPath = "@main.Add-Before.CC Nodes.ENTBEFORE"
          });
        public object entbef => GetValue(entbef_Property);

        public static readonly CxvPropertyDeclaration entaft_Property = CxvPropertyDeclaration.Register(
          nameof (entaft), typeof (MMFlowsh_AddInp_ViewModel),
          (CxvPropertyBase) new CxvVariableProperty()
          {
            DataPath = "@main.Add-After.CC Nodes.ENTAFTER"
          });
        public object entaft => GetValue(entaft_Property);

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
          nameof (tab0_var), typeof (MMFlowsh_AddInp_ViewModel),
          (CxvPropertyBase) new CxvTabItemProperty()
          {
            // The tab's entered data path names @entbef, the entbef variable declared above.
            EnteredDataPaths = {
              "@entbef"
            }
          });
        public object tab0_var => GetValue(tab0_var_Property);

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
          nameof (tab1_var), typeof (MMFlowsh_AddInp_ViewModel),
          (CxvPropertyBase) new CxvTabItemProperty()
          {
            // Names @entaft, the entaft variable declared above.
            EnteredDataPaths = {
              "@entaft"
            }
          });
        public object tab1_var => GetValue(tab1_var_Property);
    }
}
