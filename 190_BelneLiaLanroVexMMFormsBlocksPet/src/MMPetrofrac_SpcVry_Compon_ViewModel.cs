/*
 * Declares a tab-page view model with six read-only properties, each registered once as a static
 * declaration and read back through GetValue. Four are group-box declarations whose
 * IsEnabledCondition is a logical test on a node id path. Two are string-editing variable
 * declarations bound to input component id lists, with sorting switched off. In every registration
 * the name string matches the wrapper property that reads it, and the owner type is this class.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_SpcVry_Compon_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// A group-box declaration holds no value of its own; its enabled state comes from the
        /// logical test evaluated on the given data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpSPFLOW_state_Property = CxvPropertyDeclaration.Register(
            "lstpSPFLOW_state", typeof(MMPetrofrac_SpcVry_Compon_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SHSPCBCOMPS.@id"}
            });

        /// <summary>
        /// There is no setter, so this property can only report what GetValue returns for the
        /// registered declaration.
        /// </summary>
        public object lstpSPFLOW_state
        {
            get { return GetValue(lstpSPFLOW_state_Property); }
        }

        #endregion
        
        #region Properties
        /// <summary>
        /// ExposeAs eEditString shows the bound id list as editable text. AllowSort is false, so
        /// sorting is turned off for this list.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpSPFLOW_var1_Property = CxvPropertyDeclaration.Register(
            "lstpSPFLOW_var1", typeof(MMPetrofrac_SpcVry_Compon_ViewModel), new CxvVariableProperty
            {
                ExposeAs=CxvVariableTypeCode.eEditString,
                DataPath = "@main.Input.BASE_COMPS.@id",
                AllowSort = false
            });

        public object lstpSPFLOW_var1
        {
            get { return GetValue(lstpSPFLOW_var1_Property); }
        }

        #endregion
        
        #region Properties
        public static readonly CxvPropertyDeclaration lstpSPFRAC_state_Property = CxvPropertyDeclaration.Register(
            "lstpSPFRAC_state", typeof(MMPetrofrac_SpcVry_Compon_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.SHSPCCOMPS.@id"}
            });

        public object lstpSPFRAC_state
        {
            get { return GetValue(lstpSPFRAC_state_Property); }
        }

        #endregion
        
        #region Properties
        /// <summary>
        /// This uses the same setup as the earlier variable declaration, but binds the SPEC_COMPS
        /// input path instead of BASE_COMPS.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpSPFRAC_var1_Property = CxvPropertyDeclaration.Register(
            "lstpSPFRAC_var1", typeof(MMPetrofrac_SpcVry_Compon_ViewModel), new CxvVariableProperty
            {
                ExposeAs=CxvVariableTypeCode.eEditString,
                DataPath = "@main.Input.SPEC_COMPS.@id",
                AllowSort = false
            });

        public object lstpSPFRAC_var1
        {
            get { return GetValue(lstpSPFRAC_var1_Property); }
        }

        #endregion
        
        #region Properties
        /// <summary>
        /// This follows the same enabled-condition pattern as the list group boxes above, with the
        /// test reading a path under CC_Nodes.
        /// </summary>
        public static readonly CxvPropertyDeclaration gpbox1_state_Property = CxvPropertyDeclaration.Register(
            "gpbox1_state", typeof(MMPetrofrac_SpcVry_Compon_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC_Nodes.SHSPCBCOMPS.@id"}
            });

        public object gpbox1_state
        {
            get { return GetValue(gpbox1_state_Property); }
        }

        #endregion
        
        #region Properties
        public static readonly CxvPropertyDeclaration gpbox2_state_Property = CxvPropertyDeclaration.Register(
            "gpbox2_state", typeof(MMPetrofrac_SpcVry_Compon_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC_Nodes.SHSPCCOMPS.@id"}
            });

        public object gpbox2_state
        {
            get { return GetValue(gpbox2_state_Property); }
        }

        #endregion
    }
}
