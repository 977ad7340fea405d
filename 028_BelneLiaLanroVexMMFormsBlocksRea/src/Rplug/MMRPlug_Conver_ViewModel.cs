using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    /// <summary>
    /// ViewModel class for the MMRPlug_Conver tab container.
    /// </summary>
    public class MMRPlug_Conver_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// View access to the flopt_e variable.
        /// </summary>
        public object flopt_e {
            // Returns whatever the framework holds for the ENTFLS node under this page's main data
            // object; the value is not converted here, so the view receives it as stored.
            get {
                return GetValue(flopt_e_Property);
            }
        }

        /// <summary>
        /// View access to the conv_e variable.
        /// </summary>
        public object conv_e {
            // Returns the value behind the ENTCNV node without conversion; the second tab is
            // linked to this value, not to the individual fields on its page.
            get {
                return GetValue(conv_e_Property);
            }
        }

        /// <summary>
        /// View access to the tab0_var variable.
        /// </summary>
        public object tab0_var {
            // The view binds the first tab item's DataContext to this value, so the tab's
            // entered-data state is driven by the flopt_e path named in its metadata.
            get {
                return GetValue(tab0_var_Property);
            }
        }

        /// <summary>
        /// View access to the tab1_var variable.
        /// </summary>
        public object tab1_var {
            // Bound as the DataContext of the second tab item; its entered-data state follows the
            // conv_e path, which in turn points at the ENTCNV node.
            get {
                return GetValue(tab1_var_Property);
            }
        }

        #region Constructor

        /// <summary>
        /// Public constructor.
        /// </summary>
        public MMRPlug_Conver_ViewModel () {
        }

        #endregion

        /// <summary>
        /// Property for the flopt_e variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration flopt_e_Property =
            CxvPropertyDeclaration.Register (
                name: "flopt_e",
                propertyOwnerType: typeof (MMRPlug_Conver_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = "@main.CC Nodes.ENTFLS" }
            );

        /// <summary>
        /// Property for the conv_e variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration conv_e_Property =
            CxvPropertyDeclaration.Register (
                name: "conv_e",
                propertyOwnerType: typeof (MMRPlug_Conver_ViewModel),
                metadata: new CxvVariableProperty () {
                    DataPath = "@main.CC Nodes.ENTCNV" }
            );

        /// <summary>
        /// Property for the tab0_var variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register (
                name: "tab0_var",
                propertyOwnerType: typeof (MMRPlug_Conver_ViewModel),
                metadata: new CxvTabItemProperty () {
                    EnteredDataPaths = { "@flopt_e" } }
            );

        /// <summary>
        /// Property for the tab1_var variable.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register (
                name: "tab1_var",
                propertyOwnerType: typeof (MMRPlug_Conver_ViewModel),
                metadata: new CxvTabItemProperty () {
                    EnteredDataPaths = { "@conv_e" } }
            );
    }
}
