using System;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using Microsoft.Practices.Composite.Modularity;
    using BelneLia.LanroVex.Localization;
    
    
    /// <summary>
    /// The View Model class for the Dynamics Vessel Geometry view.
    /// </summary>
    public class MMRadfrac_Dynam_Sump_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The backing CxvProperty for the <see cref="MMLBUText2_sump_l1vfrac" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_sump_l1vfrac_Property = CxvPropertyDeclaration.Register("MMLBUText2_sump_l1vfrac", typeof(MMRadfrac_Dynam_Sump_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.SUMP_L1VFRAC", IsEnabledCondition = new CxvLogicalTest() {DataPath = "@main.CC Nodes.SHT3F2"}});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="MMLBUText1_sump_vfrac" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_sump_vfrac_Property = CxvPropertyDeclaration.Register("MMLBUText1_sump_vfrac", typeof(MMRadfrac_Dynam_Sump_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.SUMP_VFRAC"});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="lbtuDynVesselDiam_sump_diam" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynVesselDiam_sump_diam_Property = CxvPropertyDeclaration.Register("lbtuDynVesselDiam_sump_diam", typeof(MMRadfrac_Dynam_Sump_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.SUMP_DIAM"});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="lbtuDynVesselLength_sump_height" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDynVesselLength_sump_height_Property = CxvPropertyDeclaration.Register("lbtuDynVesselLength_sump_height", typeof(MMRadfrac_Dynam_Sump_ViewModel), new CxvVariableProperty() {DataPath = "@main.Input.SUMP_HEIGHT"});
        
        /// <summary>
        /// The backing CxvProperty for the <see cref="cboDynVesselGeom_MultiMap" /> DependencyProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboDynVesselGeom_MultiMap_Property = CxvPropertyDeclaration.Register("cboDynVesselGeom_MultiMap", typeof(MMRadfrac_Dynam_Sump_ViewModel), new CxvMultiMapProperty() {Variables = {new CxvMultiMapVariable() {Name = "cboDynVesselGeom_sump_htype", DataPath = "@main.Input.SUMP_HTYPE"}}, Options = {new CxvMultiMapOption() {Display = "Elliptical", DisplayResourceKey = "MMRadfrac_Dynam_Sump_ViewModel__CxvMultiMapOption_Display_Elliptical", Value = "cboDynVesselGeom_MultiMapOption_1", Values = {new CxvMultiMapValue() {Variable = "cboDynVesselGeom_sump_htype", Value = "ELLIPTICAL"}}}, new CxvMultiMapOption() {Display = "Hemispherical", DisplayResourceKey = "MMRadfrac_Dynam_Sump_ViewModel__CxvMultiMapOption_Display_Hemispherical", Value = "cboDynVesselGeom_MultiMapOption_2", Values = {new CxvMultiMapValue() {Variable = "cboDynVesselGeom_sump_htype", Value = "HEMISPHERICAL"}}}, new CxvMultiMapOption() {Display = "Flat", DisplayResourceKey = "MMRadfrac_Dynam_Sump_ViewModel__CxvMultiMapOption_Display_Flat", Value = "cboDynVesselGeom_MultiMapOption_3", Values = {new CxvMultiMapValue() {Variable = "cboDynVesselGeom_sump_htype", Value = "FLAT"}}}}});
        
        /// <summary>
        /// Gets the value of the <see cref="MMLBUText2_sump_l1vfrac" /> CxvProperty.
        /// </summary>
        public System.Object MMLBUText2_sump_l1vfrac
        {
            get
            {
                // Reads the first liquid volume fraction. It is enabled only while the SHT3F2 node
                // test holds, while the plain liquid volume fraction above it has no such gate.
                return this.GetValue(MMLBUText2_sump_l1vfrac_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="MMLBUText1_sump_vfrac" /> CxvProperty.
        /// </summary>
        public System.Object MMLBUText1_sump_vfrac
        {
            get
            {
                // Initial liquid volume fraction of the sump, with no enable condition.
                return this.GetValue(MMLBUText1_sump_vfrac_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="lbtuDynVesselDiam_sump_diam" /> CxvProperty.
        /// </summary>
        public System.Object lbtuDynVesselDiam_sump_diam
        {
            get
            {
                // Sump diameter, stored at SUMP_DIAM. Units come from the variable edit bound to
                // it.
                return this.GetValue(lbtuDynVesselDiam_sump_diam_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="lbtuDynVesselLength_sump_height" /> CxvProperty.
        /// </summary>
        public System.Object lbtuDynVesselLength_sump_height
        {
            get
            {
                // Sump height, stored at SUMP_HEIGHT. It sits on the row after head type in the
                // geometry grid.
                return this.GetValue(lbtuDynVesselLength_sump_height_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of the <see cref="cboDynVesselGeom_MultiMap" /> CxvProperty.
        /// </summary>
        public System.Object cboDynVesselGeom_MultiMap
        {
            get
            {
                // Maps each of three combo entries to one SUMP_HTYPE value: Elliptical to
                // "ELLIPTICAL", Hemispherical to "HEMISPHERICAL" and Flat to "FLAT". The option
                // Value strings are only internal keys, and the display text is localized through
                // DisplayResourceKey. A new head type needs an option here with a matching
                // resource key.
                return this.GetValue(cboDynVesselGeom_MultiMap_Property);
            }
        }
    }
    
    /// <summary>
    /// Interaction logic for MMRadfrac_Dynam_Sump.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Dynam_Sump")]
    public partial class MMRadfrac_Dynam_Sump : MMTabPage
    {
        public MMRadfrac_Dynam_Sump()
        {
            // Set before InitializeComponent so the XAML bindings resolve against the sump view
            // model.
            this.ViewModelType = typeof(MMRadfrac_Dynam_Sump_ViewModel);
            this.InitializeComponent();
        }
    }
}
