/*
 * Supplies the view model for a tab page whose inputs come from children of the @main.CC Nodes
 * node, plus the page class that attaches it. The first part registers one variable property per
 * child path, and each one is read only through a getter that forwards to GetValue. The seven
 * tab-item properties after them combine those variables, by their registered names, into per-tab
 * sets. Each tab has a set that must be complete, a set that must be accessible and, for tabs 0, 1
 * and 6, a set that marks input as entered. Every variable declared here is referenced by at least
 * one tab property. The page class sets this view model type before building its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
/// <summary>
/// The class holds no instance fields. All of its data lives in the static declarations and is
/// resolved by the base class through GetValue.
/// </summary>
public class MMRadfrac_Dynam_ViewModel : MMTabPageViewModel
{
    
     public static readonly CxvPropertyDeclaration sht0_Property = CxvPropertyDeclaration.Register(
            "sht0",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.SHT0",
            });

     public object sht0
        {
            // GetValue is keyed by the declaration object, so each getter must pass its own
            // _Property field. A copied block that keeps the previous field would return the other
            // variable's value under this name.
            get { return GetValue(sht0_Property); }
        }
    
     /// <summary>
     /// sht1 is the accessibility path for tab1_var only, just as sht0 is for tab0_var.
     /// </summary>
     public static readonly CxvPropertyDeclaration sht1_Property = CxvPropertyDeclaration.Register(
            "sht1",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.SHT1",
            });

     public object sht1
        {
            get { return GetValue(sht1_Property); }
        }
    
     /// <summary>
     /// sht2 is read only by tab2_var, as its accessibility path.
     /// </summary>
     public static readonly CxvPropertyDeclaration sht2_Property = CxvPropertyDeclaration.Register(
            "sht2",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.SHT2",
            });

     public object sht2
        {
            get { return GetValue(sht2_Property); }
        }
    
     /// <summary>
     /// dynsh0 is paired with dyncsh0 in tab0_var's complete set. dynsh1 plays the same role for
     /// tab1_var.
     /// </summary>
     public static readonly CxvPropertyDeclaration dynsh0_Property = CxvPropertyDeclaration.Register(
            "dynsh0",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNSH0",
            });

     public object dynsh0
        {
            get { return GetValue(dynsh0_Property); }
        }
    
     public static readonly CxvPropertyDeclaration dynsh1_Property = CxvPropertyDeclaration.Register(
            "dynsh1",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNSH1",
            });

     public object dynsh1
        {
            get { return GetValue(dynsh1_Property); }
        }
    
     /// <summary>
     /// Each dyncsh entry from 0 to 4 feeds the complete set of the tab with the same index,
     /// tab0_var through tab4_var.
     /// </summary>
     public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register(
            "dyncsh0",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNCSH0",
            });

     public object dyncsh0
        {
            get { return GetValue(dyncsh0_Property); }
        }
    
     public static readonly CxvPropertyDeclaration dyncsh1_Property = CxvPropertyDeclaration.Register(
            "dyncsh1",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNCSH1",
            });

     public object dyncsh1
        {
            get { return GetValue(dyncsh1_Property); }
        }
    
     /// <summary>
     /// dyncsh2 is the only entry in tab2_var's complete set, so its state alone decides that tab's
     /// complete state.
     /// </summary>
     public static readonly CxvPropertyDeclaration dyncsh2_Property = CxvPropertyDeclaration.Register(
            "dyncsh2",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNCSH2",
            });

     public object dyncsh2
        {
            get { return GetValue(dyncsh2_Property); }
        }
    
     /// <summary>
     /// dyncsh3 is likewise the sole complete path for tab3_var.
     /// </summary>
     public static readonly CxvPropertyDeclaration dyncsh3_Property = CxvPropertyDeclaration.Register(
            "dyncsh3",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNCSH3",
            });

     public object dyncsh3
        {
            get { return GetValue(dyncsh3_Property); }
        }
    
     public static readonly CxvPropertyDeclaration dyncsh4_Property = CxvPropertyDeclaration.Register(
            "dyncsh4",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNCSH4",
            });

     public object dyncsh4
        {
            get { return GetValue(dyncsh4_Property); }
        }
    
     /// <summary>
     /// dynsh5 and the three dyncs5 declarations that follow (r, p, t) are used only in tab5_var's
     /// complete set.
     /// </summary>
     public static readonly CxvPropertyDeclaration dynsh5_Property = CxvPropertyDeclaration.Register(
            "dynsh5",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNSH5",
            });

     public object dynsh5
        {
            get { return GetValue(dynsh5_Property); }
        }
    
     public static readonly CxvPropertyDeclaration dyncs5r_Property = CxvPropertyDeclaration.Register(
            "dyncs5r",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNCS5R",
            });

     public object dyncs5r
        {
            get { return GetValue(dyncs5r_Property); }
        }
    
     public static readonly CxvPropertyDeclaration dyncs5p_Property = CxvPropertyDeclaration.Register(
            "dyncs5p",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNCS5P",
            });

     public object dyncs5p
        {
            get { return GetValue(dyncs5p_Property); }
        }
    
     public static readonly CxvPropertyDeclaration dyncs5t_Property = CxvPropertyDeclaration.Register(
            "dyncs5t",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNCS5T",
            });

     public object dyncs5t
        {
            get { return GetValue(dyncs5t_Property); }
        }
    
     /// <summary>
     /// ucsh0 is referenced only by tab0_var's EnteredDataPaths. ucsh1 has that role for tab1_var,
     /// and ucsh2 for tab6_var.
     /// </summary>
     public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register(
            "ucsh0",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.UCSH0",
            });

     public object ucsh0
        {
            get { return GetValue(ucsh0_Property); }
        }
    
     public static readonly CxvPropertyDeclaration ucsh1_Property = CxvPropertyDeclaration.Register(
            "ucsh1",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.UCSH1",
            });

     public object ucsh1
        {
            get { return GetValue(ucsh1_Property); }
        }
    
     /// <summary>
     /// sht35 is the accessibility path for three tabs: tab3_var, tab5_var and tab6_var. A change
     /// in its accessibility therefore affects all three tabs at once.
     /// </summary>
     public static readonly CxvPropertyDeclaration sht35_Property = CxvPropertyDeclaration.Register(
            "sht35",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.SHT35",
            });

     public object sht35
        {
            get { return GetValue(sht35_Property); }
        }
    
     /// <summary>
     /// sht4 is the accessibility path for tab4_var only.
     /// </summary>
     public static readonly CxvPropertyDeclaration sht4_Property = CxvPropertyDeclaration.Register(
            "sht4",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.SHT4",
            });

     public object sht4
        {
            get { return GetValue(sht4_Property); }
        }
    
     /// <summary>
     /// traychk, packchk and trpkchk are all part of tab5_var's complete set, together with dyncstp
     /// below.
     /// </summary>
     public static readonly CxvPropertyDeclaration traychk_Property = CxvPropertyDeclaration.Register(
            "traychk",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.TRAYCHK",
            });

     public object traychk
        {
            get { return GetValue(traychk_Property); }
        }
    
     public static readonly CxvPropertyDeclaration packchk_Property = CxvPropertyDeclaration.Register(
            "packchk",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.PACKCHK",
            });

     public object packchk
        {
            get { return GetValue(packchk_Property); }
        }
    
     public static readonly CxvPropertyDeclaration trpkchk_Property = CxvPropertyDeclaration.Register(
            "trpkchk",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.TRPKCHK",
            });

     public object trpkchk
        {
            get { return GetValue(trpkchk_Property); }
        }
    
     /// <summary>
     /// dyncstp is the last of the eight paths that tab5_var requires to be complete.
     /// </summary>
     public static readonly CxvPropertyDeclaration dyncstp_Property = CxvPropertyDeclaration.Register(
            "dyncstp",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNCSTP",
            });

     public object dyncstp
        {
            get { return GetValue(dyncstp_Property); }
        }
    
     /// <summary>
     /// dynsh4 is declared apart from the other dynsh entries, but it is paired with dyncsh4 in
     /// tab4_var's complete set.
     /// </summary>
     public static readonly CxvPropertyDeclaration dynsh4_Property = CxvPropertyDeclaration.Register(
            "dynsh4",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.DYNSH4",
            });

     public object dynsh4
        {
            get { return GetValue(dynsh4_Property); }
        }
    
     /// <summary>
     /// ucsh2 serves as tab6_var's entered path, even though its index differs from that tab's
     /// index.
     /// </summary>
     public static readonly CxvPropertyDeclaration ucsh2_Property = CxvPropertyDeclaration.Register(
            "ucsh2",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.UCSH2",
            });

     public object ucsh2
        {
            get { return GetValue(ucsh2_Property); }
        }
    
     /// <summary>
     /// contchk is the only complete path for tab6_var.
     /// </summary>
     public static readonly CxvPropertyDeclaration contchk_Property = CxvPropertyDeclaration.Register(
            "contchk",
            typeof(MMRadfrac_Dynam_ViewModel),
		    new CxvVariableProperty() 
	        {
                DataPath = "@main.CC Nodes.CONTCHK",
            });

     public object contchk
        {
            get { return GetValue(contchk_Property); }
        }
     
    
     /// <summary>
     /// CxvTabItemProperty lists variables by "@"-prefixed registered names rather than by raw node
     /// paths. Each name must therefore match a declaration above. For tab0_var, the complete set
     /// is dyncsh0 and dynsh0, accessibility follows sht0, and the entered marker follows ucsh0.
     /// </summary>
     public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMRadfrac_Dynam_ViewModel),
            new CxvTabItemProperty() 
	        {
                CompleteDataPaths = {"@dyncsh0", "@dynsh0"}, // variables which set to blue icons on tab header when input completed; set multiple to "and' conditions.
                AccessibleDataPaths = {"@sht0"}, // variables which have to be accessible for tab to be accessible
                EnteredDataPaths = {"@ucsh0"}, // variables set to red icons when input specifed
            });
     public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
    
     /// <summary>
     /// This declaration mirrors tab0_var with index 1 throughout: dyncsh1 and dynsh1 for
     /// completion, sht1 for access and ucsh1 for entry.
     /// </summary>
     public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMRadfrac_Dynam_ViewModel),
            new CxvTabItemProperty() 
	        {
                CompleteDataPaths = {"@dyncsh1", "@dynsh1"}, // variables which set to blue icons on tab header when input completed; set multiple to "and' conditions.
                AccessibleDataPaths = {"@sht1"}, // variables which have to be accessible for tab to be accessible
                EnteredDataPaths = {"@ucsh1"}, // variables set to red icons when input specifed
            });
     public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
    
     /// <summary>
     /// The tab2_var through tab5_var declarations list no EnteredDataPaths, unlike tabs 0, 1 and
     /// 6.
     /// </summary>
     public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMRadfrac_Dynam_ViewModel),
            new CxvTabItemProperty() 
	        {
                CompleteDataPaths = {"@dyncsh2"}, // variables which set to blue icons on tab header when input completed; set multiple to "and' conditions.
                AccessibleDataPaths = {"@sht2"}, // variables which have to be accessible for tab to be accessible
            });
     public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
    
     /// <summary>
     /// tab3_var uses sht35 rather than a path with its own index for accessibility, and shares
     /// that path with tab5_var and tab6_var.
     /// </summary>
     public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMRadfrac_Dynam_ViewModel),
            new CxvTabItemProperty() 
	        {
                CompleteDataPaths = {"@dyncsh3"}, // variables which set to blue icons on tab header when input completed; set multiple to "and' conditions.
                AccessibleDataPaths = {"@sht35"}, // variables which have to be accessible for tab to be accessible
            });
     public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
    
     /// <summary>
     /// tab4_var needs both dyncsh4 and dynsh4 complete, and its accessibility follows sht4.
     /// </summary>
     public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var",
            typeof(MMRadfrac_Dynam_ViewModel),
            new CxvTabItemProperty() 
	        {
                CompleteDataPaths = {"@dyncsh4", "@dynsh4"}, // variables which set to blue icons on tab header when input completed; set multiple to "and' conditions.
                AccessibleDataPaths = {"@sht4"}, // variables which have to be accessible for tab to be accessible
            });
     public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }
    
     /// <summary>
     /// This is the largest complete set, with eight variables. Because they combine as one
     /// condition, the order of the list does not matter, but leaving out any name drops that
     /// variable from tab5_var's completion check.
     /// </summary>
     public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
            "tab5_var",
            typeof(MMRadfrac_Dynam_ViewModel),
            new CxvTabItemProperty() 
	        {
                CompleteDataPaths = {"@dyncs5p", "@dyncs5r", "@dyncs5t", "@dynsh5", "@packchk", "@traychk", "@trpkchk", "@dyncstp"}, // variables which set to blue icons on tab header when input completed; set multiple to "and' conditions.
                AccessibleDataPaths = {"@sht35"}, // variables which have to be accessible for tab to be accessible
            });
     public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }
    
     /// <summary>
     /// tab6_var is the only tab whose entered path, ucsh2, does not share its index.
     /// </summary>
     public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register(
            "tab6_var",
            typeof(MMRadfrac_Dynam_ViewModel),
            new CxvTabItemProperty() 
	        {
                CompleteDataPaths = {"@contchk"}, // variables which set to blue icons on tab header when input completed; set multiple to "and' conditions.
                AccessibleDataPaths = {"@sht35"}, // variables which have to be accessible for tab to be accessible
                EnteredDataPaths = {"@ucsh2"}, // variables set to red icons when input specifed
            });
     public object tab6_var
        {
            get { return GetValue(tab6_var_Property); }
        }

        /// <summary>
        /// The constructor adds nothing to base construction. The static declarations are
        /// registered when the type is initialized, before any instance exists.
        /// </summary>
        public MMRadfrac_Dynam_ViewModel() : base()
        {

        }
    


}
}

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Interaction logic for MMRadfrac_Dynam.xaml
    /// </summary>
    /// <remarks>
    /// THE CLASSNAME ATTRIBUTE IS NOT UPDATED WHEN THE FILE NAME IS CHANGED.
    /// CLASSNAME MUST BE UPDATED MANUALLY.
    /// </remarks>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_Dynam")]
    public partial class MMRadfrac_Dynam : MMTabTemplate
    {
        /// <summary>
        /// This page derives from MMTabTemplate, while its view model derives from
        /// MMTabPageViewModel.
        /// </summary>
        public MMRadfrac_Dynam() : base()
        {
 #region Begin ControlOverride
 
            // The view model type is set before InitializeComponent, so it is already in place
            // when the XAML-defined tabs are created.
            this.ViewModelType = typeof(MMRadfrac_Dynam_ViewModel);
            
 #endregion End ControlOverride 

            this.InitializeComponent();
        }
    }
}
