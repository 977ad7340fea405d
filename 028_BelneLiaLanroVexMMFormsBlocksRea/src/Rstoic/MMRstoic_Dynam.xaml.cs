/*
 * Declares the view model for a page whose values are read-only properties, each registered
 * through CxvPropertyDeclaration.Register and tied by a CxvVariableProperty to a node under
 * "@main.CC Nodes". Each one carries a localized DisabledPrompt. Four tab-state properties are
 * built from CxvTabItemProperty and list those same properties by name in "@name" form, sorted
 * into complete, accessible and entered groups. Every getter reads through GetValue with its
 * static declaration, so no value is held in a field of this class. MMRstoic_Dynam sets
 * ViewModelType to this view model before InitializeComponent runs.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    /// <summary>
    /// ViewModel for the Dynamics page of the RStoic model
    /// </summary>
    public class MMRstoic_Dynam_ViewModel : MMTabPageViewModel
    {
        #region Properties

        public static readonly CxvPropertyDeclaration sht0_Property =
            CxvPropertyDeclaration.Register(nameof(sht0), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.SHT0",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__sht0_DisabledPrompt
                }
            );
        
        /// <summary>
        /// Get-only and typed as object, so consumers receive whatever GetValue holds for the node
        /// and cannot assign through this property.
        /// </summary>
        public object sht0
        {
            // Looks the value up by the static declaration rather than a backing field, so the
            // declaration registered above is the only place the data path is set.
            get { return GetValue(sht0_Property); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Listed with dyncsh0 in the CompleteDataPaths of tab0_var_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration dynsh0_Property =
            CxvPropertyDeclaration.Register(nameof(dynsh0), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.DYNSH0",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__dynsh0_DisabledPrompt
                }
            );
        
        public object dynsh0
        {
            get { return GetValue(dynsh0_Property); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Paired with dyncsh1 in the CompleteDataPaths of tab1_var_Property.
        /// </summary>
        public static readonly CxvPropertyDeclaration dynsh1_Property =
            CxvPropertyDeclaration.Register(nameof(dynsh1), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.DYNSH1",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__dynsh1_DisabledPrompt
                }
            );
        
        public object dynsh1
        {
            get { return GetValue(dynsh1_Property); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The first entry in tab0_var_Property's CompleteDataPaths, alongside dynsh0.
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh0_Property =
            CxvPropertyDeclaration.Register(nameof(dyncsh0), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.DYNCSH0",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__dyncsh0_DisabledPrompt
                }
            );
        
        public object dyncsh0
        {
            get { return GetValue(dyncsh0_Property); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Appears in tab1_var_Property's CompleteDataPaths next to dynsh1.
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh1_Property =
            CxvPropertyDeclaration.Register(nameof(dyncsh1), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.DYNCSH1",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__dyncsh1_DisabledPrompt
                }
            );
        
        public object dyncsh1
        {
            get { return GetValue(dyncsh1_Property); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Appears in tab2_var_Property's CompleteDataPaths next to dynsh2.
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh2_Property =
            CxvPropertyDeclaration.Register(nameof(dyncsh2), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.DYNCSH2",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__dyncsh2_DisabledPrompt
                }
            );
        
        public object dyncsh2
        {
            get { return GetValue(dyncsh2_Property); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The only entry in tab0_var_Property's EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration ucsh0_Property =
            CxvPropertyDeclaration.Register(nameof(ucsh0), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UCSH0",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__ucsh0_DisabledPrompt
                }
            );
        
        public object ucsh0
        {
            get { return GetValue(ucsh0_Property); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The only entry in tab1_var_Property's EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration ucsh1_Property =
            CxvPropertyDeclaration.Register(nameof(ucsh1), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UCSH1",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__ucsh1_DisabledPrompt
                }
            );
        
        public object ucsh1
        {
            get { return GetValue(ucsh1_Property); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The only entry in tab2_var_Property's EnteredDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration ucsh2_Property =
            CxvPropertyDeclaration.Register(nameof(ucsh2), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UCSH2",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__ucsh2_DisabledPrompt
                }
            );
        
        public object ucsh2
        {
            get { return GetValue(ucsh2_Property); }
        }
        #endregion

        #region Properties

        public static readonly CxvPropertyDeclaration sht12_Property =
            CxvPropertyDeclaration.Register(nameof(sht12), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.SHT12",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__sht12_DisabledPrompt
                }
            );
        
        public object sht12
        {
            get { return GetValue(sht12_Property); }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Paired with dyncsh2 in tab2_var_Property's CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration dynsh2_Property =
            CxvPropertyDeclaration.Register(nameof(dynsh2), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.DYNSH2",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__dynsh2_DisabledPrompt
                }
            );
        
        public object dynsh2
        {
            get { return GetValue(dynsh2_Property); }
        }
        #endregion

        #region Properties

        public static readonly CxvPropertyDeclaration ucsh3_Property =
            CxvPropertyDeclaration.Register(nameof(ucsh3), typeof(MMRstoic_Dynam_ViewModel),
                new CxvVariableProperty
                {
                    DataPath = "@main.CC Nodes.UCSH3",
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__ucsh3_DisabledPrompt
                }
            );
        
        public object ucsh3
        {
            get { return GetValue(ucsh3_Property); }
        }
        #endregion

        #region Properties

        /// <summary>State of the first tab
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMRstoic_Dynam_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@dyncsh0", "@dynsh0", }, 
                    AccessibleDataPaths = { "@sht0", },  
                    EnteredDataPaths = { "@ucsh0", },
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__tab0_var_DisabledPrompt
                }
            );
        
        /// <summary>
        /// tab0_var_Property draws from four of the properties above: dyncsh0 and dynsh0 as
        /// complete paths, sht0 as accessible, ucsh0 as entered. Its value is read through GetValue
        /// like the variable properties.
        /// </summary>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        #endregion

        #region Properties

        /// <summary>State of the second tab
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMRstoic_Dynam_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@dyncsh1", "@dynsh1", }, 
                    AccessibleDataPaths = { "@sht12", },  
                    EnteredDataPaths = { "@ucsh1", },
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__tab1_var_DisabledPrompt
                }
            );
        
        /// <summary>
        /// tab1_var_Property follows the same pattern as tab0 with the index shifted to 1, except
        /// its accessible path is sht12 instead of an sht1.
        /// </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        #endregion

        #region Properties

        /// <summary>State of the third tab
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMRstoic_Dynam_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@dyncsh2", "@dynsh2", }, 
                    AccessibleDataPaths = { "@sht12", },  
                    EnteredDataPaths = { "@ucsh2", },
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__tab2_var_DisabledPrompt
                }
            );
        
        /// <summary>
        /// tab2_var_Property mirrors tab1 with index 2 in the complete and entered paths and the
        /// same shared sht12 as the accessible path.
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        #endregion

        #region Properties

        /// <summary>State of the fourth tab
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMRstoic_Dynam_ViewModel),
                new CxvTabItemProperty
                {
                    AccessibleDataPaths = { "@sht12", },  
                    EnteredDataPaths = { "@ucsh3", },
                    DisabledPrompt = Resources.MMRstoic_Dynam_ViewModel__tab3_var_DisabledPrompt
                }
            );
        
        /// <summary>
        /// Unlike the other three tabs, tab3_var_Property declares no CompleteDataPaths, only sht12
        /// as accessible and ucsh3 as entered.
        /// </summary>
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
        #endregion
    }
    [ProgId("MMRstoic.MMRstoic_Dynam")]
    public partial class MMRstoic_Dynam : MMTabTemplate
    {
        /// <summary>
        /// The page derives from MMTabTemplate, and its ProgId attribute exposes it under
        /// "MMRstoic.MMRstoic_Dynam".
        /// </summary>
        public MMRstoic_Dynam()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // XAML-defined content is being loaded.
            ViewModelType = typeof(MMRstoic_Dynam_ViewModel);
            InitializeComponent();
        }
    }
}
