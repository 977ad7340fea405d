/*
 * Backs the component-selection tab, whose view sets ViewModelType to this class. It pairs each of
 * the view's two list pickers, lstpSPFRAC and lstpSPFLOW, with a state property and a
 * component-list property. All four declarations are static readonly, so each is registered once
 * when the type is first initialized. The getters only return GetValue for their matching
 * declaration and no setters are declared, so nothing here writes a value. The state entries gate
 * enabling through a logical test on a CC Nodes path, and the list entries bind to component lists
 * under Input.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Design_Compon_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Enabling for lstpSPFRAC depends on the test at the SHSPCCOMPS node; the lstpSPFLOW state
        /// further down tests SHSPCBCOMPS instead.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpSPFRAC_state_Property = CxvPropertyDeclaration.Register("lstpSPFRAC_state", typeof(MMRadfrac_Design_Compon_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCCOMPS.@id" } });
        public object lstpSPFRAC_state
        {
            get
            {
                return GetValue(lstpSPFRAC_state_Property);
            }
        }

        /// <summary>
        /// Exposed with the TCVT__COMPONENT type code and with AllowSort set to false; the
        /// BASE_COMPS entry further down uses the same two settings.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpSPFRAC_SPEC_COMPS_Property = CxvPropertyDeclaration.Register("lstpSPFRAC_SPEC_COMPS", typeof(MMRadfrac_Design_Compon_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.TCVT__COMPONENT, DataPath = "@main.Input.SPEC_COMPS.@id", AllowSort = false });
        public object lstpSPFRAC_SPEC_COMPS
        {
            get
            {
                return GetValue(lstpSPFRAC_SPEC_COMPS_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lstpSPFLOW_state_Property = CxvPropertyDeclaration.Register("lstpSPFLOW_state", typeof(MMRadfrac_Design_Compon_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHSPCBCOMPS.@id" } });
        public object lstpSPFLOW_state
        {
            get
            {
                return GetValue(lstpSPFLOW_state_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lstpSPFLOW_BASE_COMPS_Property = CxvPropertyDeclaration.Register("lstpSPFLOW_BASE_COMPS", typeof(MMRadfrac_Design_Compon_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.TCVT__COMPONENT, DataPath = "@main.Input.BASE_COMPS.@id", AllowSort = false });
        public object lstpSPFLOW_BASE_COMPS
        {
            get
            {
                return GetValue(lstpSPFLOW_BASE_COMPS_Property);
            }
        }

    }
}
