/*
 * Exposes values held under the "@main.CC Nodes" data paths as read-only view-model properties,
 * and describes the tabs of a heat-transfer form in terms of those values. Each value gets a
 * static CxvPropertyDeclaration that ties a registered name to a data path, plus a getter that
 * reads it back through GetValue. The eleven tab declarations then name, by registered name or by
 * full path, which value marks the tab as entered and which marks it complete. Most tabs also
 * carry a visibility test on a further path. The partial view class only binds itself to this
 * view-model type before building its XAML content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Holds no instance state of its own; every property value is fetched through the GetValue
    /// inherited from MMTabPageViewModel, keyed by one of the static declarations below.
    /// </summary>
    public class MMBatchSep_HeatXfer_ViewModel : MMTabPageViewModel
    {
    #region Properties
    public static readonly CxvPropertyDeclaration HTCONFIG_Property =
    CxvPropertyDeclaration.Register("HTCONFIG", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.HTCONFIG"});

    /// <summary>
    /// Only a getter is defined, so the value cannot be assigned through this property in C#. The
    /// object type means callers must cast or convert whatever GetValue returns.
    /// </summary>
    public object HTCONFIG
    {
        get { return GetValue(HTCONFIG_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTCON_Property =
    CxvPropertyDeclaration.Register("ENTHTCON", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTCON"});

    public object ENTHTCON
    {
        get { return GetValue(ENTHTCON_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTJH_Property =
    CxvPropertyDeclaration.Register("ENTHTJH", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTJH"});

    public object ENTHTJH
    {
        get { return GetValue(ENTHTJH_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTJC_Property =
    CxvPropertyDeclaration.Register("ENTHTJC", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTJC"});

    public object ENTHTJC
    {
        get { return GetValue(ENTHTJC_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTCH_Property =
    CxvPropertyDeclaration.Register("ENTHTCH", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTCH"});

    public object ENTHTCH
    {
        get { return GetValue(ENTHTCH_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTCC_Property =
    CxvPropertyDeclaration.Register("ENTHTCC", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTCC"});

    public object ENTHTCC
    {
        get { return GetValue(ENTHTCC_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTXH_Property =
    CxvPropertyDeclaration.Register("ENTHTXH", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTXH"});

    public object ENTHTXH
    {
        get { return GetValue(ENTHTXH_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTXC_Property =
    CxvPropertyDeclaration.Register("ENTHTXC", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTXC"});

    public object ENTHTXC
    {
        get { return GetValue(ENTHTXC_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTHLS_Property =
    CxvPropertyDeclaration.Register("ENTHTHLS", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTHLS"});

    public object ENTHTHLS
    {
        get { return GetValue(ENTHTHLS_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTHCP_Property =
    CxvPropertyDeclaration.Register("ENTHTHCP", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTHCP"});

    public object ENTHTHCP
    {
        get { return GetValue(ENTHTHCP_Property); }
    }
    /// <summary>
    /// ENTSDUTY is the only value referred to by tab 9, which has no complete path.
    /// </summary>
    public static readonly CxvPropertyDeclaration ENTSDUTY_Property =
    CxvPropertyDeclaration.Register("ENTSDUTY", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTSDUTY"});

    public object ENTSDUTY
    {
        get { return GetValue(ENTSDUTY_Property); }
    }
    public static readonly CxvPropertyDeclaration ENTHTCOF_Property =
    CxvPropertyDeclaration.Register("ENTHTCOF", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.ENTHTCOF"});

    public object ENTHTCOF
    {
        get { return GetValue(ENTHTCOF_Property); }
    }
    public static readonly CxvPropertyDeclaration HCAPCMP_Property =
    CxvPropertyDeclaration.Register("HCAPCMP", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.HCAPSTGCHK"});

    public object HCAPCMP
    {
        get { return GetValue(HCAPCMP_Property); }
    }
    public static readonly CxvPropertyDeclaration HLOSCMP_Property =
    CxvPropertyDeclaration.Register("HLOSCMP", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.HLOSSTGCHK"});

    public object HLOSCMP
    {
        get { return GetValue(HLOSCMP_Property); }
    }
    /// <summary>
    /// The six *CHECK values here and below pair with the ENTHT* values above, one pair per
    /// optional tab. For example, tab 1 uses ENTHTJH as entered and JHCHECK as complete.
    /// </summary>
    public static readonly CxvPropertyDeclaration JHCHECK_Property =
    CxvPropertyDeclaration.Register("JHCHECK", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.JHCHECK"});

    public object JHCHECK
    {
        get { return GetValue(JHCHECK_Property); }
    }
    public static readonly CxvPropertyDeclaration JCCHECK_Property =
    CxvPropertyDeclaration.Register("JCCHECK", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.JCCHECK"});

    public object JCCHECK
    {
        get { return GetValue(JCCHECK_Property); }
    }
    public static readonly CxvPropertyDeclaration CHCHECK_Property =
    CxvPropertyDeclaration.Register("CHCHECK", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.CHCHECK"});

    public object CHCHECK
    {
        get { return GetValue(CHCHECK_Property); }
    }
    public static readonly CxvPropertyDeclaration CCCHECK_Property =
    CxvPropertyDeclaration.Register("CCCHECK", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.CCCHECK"});

    public object CCCHECK
    {
        get { return GetValue(CCCHECK_Property); }
    }
    public static readonly CxvPropertyDeclaration XHCHECK_Property =
    CxvPropertyDeclaration.Register("XHCHECK", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.XHCHECK"});

    public object XHCHECK
    {
        get { return GetValue(XHCHECK_Property); }
    }
    public static readonly CxvPropertyDeclaration XCCHECK_Property =
    CxvPropertyDeclaration.Register("XCCHECK", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvVariableProperty(){DataPath = "@main.CC Nodes.XCCHECK"});

    public object XCCHECK
    {
        get { return GetValue(XCCHECK_Property); }
    }
    /// <summary>
    /// Tab 0 has no IsVisibleCondition, unlike tabs 1 to 10. Its complete path is the HTCONFIG
    /// value and its entered path is ENTHTCON.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab0_var_Property =
    CxvPropertyDeclaration.Register("tab0_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	CompleteDataPaths = { "@HTCONFIG" },
    	EnteredDataPaths = { "@ENTHTCON" },
    });

    public object tab0_var
    {
        get { return GetValue(tab0_var_Property); }
    }
    public static readonly CxvPropertyDeclaration tab1_var_Property =
    CxvPropertyDeclaration.Register("tab1_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTHTJH" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.JKTHEAT" },
    	CompleteDataPaths = { "@JHCHECK" },
    });

    public object tab1_var
    {
        get { return GetValue(tab1_var_Property); }
    }
    /// <summary>
    /// Tab 2 follows the same shape as tab 1 with the cooling counterparts: the test reads JKTCOOL,
    /// and ENTHTJC and JCCHECK supply entered and complete.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property =
    CxvPropertyDeclaration.Register("tab2_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTHTJC" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.JKTCOOL" },
    	CompleteDataPaths = { "@JCCHECK" },
    });

    public object tab2_var
    {
        get { return GetValue(tab2_var_Property); }
    }
    /// <summary>
    /// Tabs 3 and 4 repeat the pattern for the CLHEAT and CLCOOL tests, with CHCHECK and CCCHECK as
    /// their complete values.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab3_var_Property =
    CxvPropertyDeclaration.Register("tab3_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTHTCH" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.CLHEAT" },
    	CompleteDataPaths = { "@CHCHECK" },
    });

    public object tab3_var
    {
        get { return GetValue(tab3_var_Property); }
    }
    public static readonly CxvPropertyDeclaration tab4_var_Property =
    CxvPropertyDeclaration.Register("tab4_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTHTCC" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.CLCOOL" },
    	CompleteDataPaths = { "@CCCHECK" },
    });

    public object tab4_var
    {
        get { return GetValue(tab4_var_Property); }
    }
    public static readonly CxvPropertyDeclaration tab5_var_Property =
    CxvPropertyDeclaration.Register("tab5_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTHTXH" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.XHHEAT" },
    	CompleteDataPaths = { "@XHCHECK" },
    });

    public object tab5_var
    {
        get { return GetValue(tab5_var_Property); }
    }
    /// <summary>
    /// Tab 6's visibility test reads XHCOOL, while tab 5's reads XHHEAT. Its entered and complete
    /// values are ENTHTXC and XCCHECK.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab6_var_Property =
    CxvPropertyDeclaration.Register("tab6_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTHTXC" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.XHCOOL" },
    	CompleteDataPaths = { "@XCCHECK" },
    });

    public object tab6_var
    {
        get { return GetValue(tab6_var_Property); }
    }
    /// <summary>
    /// Tab 7's complete value is HLOSCMP, so it ultimately reads the HLOSSTGCHK path. Its
    /// visibility test reads HLOSSTAB.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab7_var_Property =
    CxvPropertyDeclaration.Register("tab7_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTHTHLS" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.HLOSSTAB" },
    	CompleteDataPaths = { "@HLOSCMP" },
    });

    public object tab7_var
    {
        get { return GetValue(tab7_var_Property); }
    }
    /// <summary>
    /// Tab 8's complete value is HCAPCMP, so it ultimately reads the HCAPSTGCHK path. Its
    /// visibility test reads HTCAPTAB.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab8_var_Property =
    CxvPropertyDeclaration.Register("tab8_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTHTHCP" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.HTCAPTAB" },
    	CompleteDataPaths = { "@HCAPCMP" },
    });

    public object tab8_var
    {
        get { return GetValue(tab8_var_Property); }
    }
    /// <summary>
    /// Tab 9 sets only EnteredDataPaths and IsVisibleCondition. CompleteDataPaths is left at
    /// whatever the CxvTabItemProperty initializer yields by default.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab9_var_Property =
    CxvPropertyDeclaration.Register("tab9_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTSDUTY" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.CONFG8" },
    });

    public object tab9_var
    {
        get { return GetValue(tab9_var_Property); }
    }
    public static readonly CxvPropertyDeclaration tab10_var_Property =
    CxvPropertyDeclaration.Register("tab10_var", typeof(MMBatchSep_HeatXfer_ViewModel), new CxvTabItemProperty
    {
    	EnteredDataPaths = { "@ENTHTCOF" },
    	IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.PSHXFRCF" },
    	AccessibleDataPaths = { "@main.CC Nodes.PROCSIDE" },
    	CompleteDataPaths = { "@main.CC Nodes.PSHTCHECK" },
    });

    /// <summary>
    /// As with the other tab*_var getters, this returns whatever GetValue yields for the tab
    /// declaration, typed as object.
    /// </summary>
    public object tab10_var
    {
        get { return GetValue(tab10_var_Property); }
    }
    #endregion
    }

    [ProgId("MMBatchSep.MMBatchSep_HeatXfer")]
    public partial class MMBatchSep_HeatXfer : BatchSepFlowsheetTemplate
    {
    /// <summary>
    /// The constructor takes no arguments. It leaves everything else to BatchSepFlowsheetTemplate
    /// and to the XAML part of this partial class.
    /// </summary>
    public MMBatchSep_HeatXfer()
        {
            // ViewModelType is assigned before InitializeComponent runs, so the type is already
            // set while the XAML-defined content is being built. Swapping these two lines would
            // change that order.
            ViewModelType = typeof(MMBatchSep_HeatXfer_ViewModel);
            // InitializeComponent is supplied by the XAML side of this partial class. It builds
            // the visual content declared in MMBatchSep_HeatXfer.xaml.
            InitializeComponent();
        }
    }
}
