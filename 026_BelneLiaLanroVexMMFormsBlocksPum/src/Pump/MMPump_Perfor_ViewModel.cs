/*
 * View model for a pump tab page that exposes values held under the "@main.CC Nodes" data tree,
 * plus one parameter, and groups them into five tab items. Each getter-only property reads its
 * value through the inherited GetValue, passing a static declaration registered against this type.
 * A declaration carries one of three things: a data path, a parameter name, or lists of paths for
 * a tab item. The tab declarations name other properties of this class by their registered names
 * with an "@" prefix, so every such list depends on those names staying in step. The class keeps
 * no state of its own beyond what the base class stores through these declarations.
 */
using System;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
  /// <summary>
  /// Every member follows one pattern: a public getter that calls GetValue with a matching static
  /// declaration, and a Register call whose first argument repeats the property name. The owner
  /// type passed to Register is always this class, so these declarations belong to this view model.
  /// </summary>
  public class MMPump_Perfor_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Has no setter, so code that binds to this property can only read it through the CLR
    /// property.
    /// </summary>
    public Object para
    {
      get { return GetValue(para_Property); }
    }
    public static readonly CxvPropertyDeclaration para_Property =
      CxvPropertyDeclaration.Register("para", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.PARA"});

    public Object parl
    {
      get { return GetValue(parl_Property); }
    }
    public static readonly CxvPropertyDeclaration parl_Property =
      CxvPropertyDeclaration.Register("parl", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.PARL"});

    /// <summary>
    /// orderss1 and orderss2 are listed together among the complete paths of tab1_var, so renaming
    /// either property means editing that list as well.
    /// </summary>
    public Object orderss1
    {
      get { return GetValue(orderss1_Property); }
    }
    public static readonly CxvPropertyDeclaration orderss1_Property =
      CxvPropertyDeclaration.Register("orderss1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERSS1"});

    public Object orderss2
    {
      get { return GetValue(orderss2_Property); }
    }
    public static readonly CxvPropertyDeclaration orderss2_Property =
      CxvPropertyDeclaration.Register("orderss2", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERSS2"});

    /// <summary>
    /// ssc3 and ssc2 are also complete paths of tab1_var, but sscs, registered just below them,
    /// appears in none of the tab lists.
    /// </summary>
    public Object ssc3
    {
      get { return GetValue(ssc3_Property); }
    }
    public static readonly CxvPropertyDeclaration ssc3_Property =
      CxvPropertyDeclaration.Register("ssc3", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SSC3"});

    public Object ssc2
    {
      get { return GetValue(ssc2_Property); }
    }
    public static readonly CxvPropertyDeclaration ssc2_Property =
      CxvPropertyDeclaration.Register("ssc2", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SSC2"});

    public Object sscs
    {
      get { return GetValue(sscs_Property); }
    }
    public static readonly CxvPropertyDeclaration sscs_Property =
      CxvPropertyDeclaration.Register("sscs", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SSCS"});

    public Object sloc
    {
      get { return GetValue(sloc_Property); }
    }
    public static readonly CxvPropertyDeclaration sloc_Property =
      CxvPropertyDeclaration.Register("sloc", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SLOC"});

    public Object orderh1
    {
      get { return GetValue(orderh1_Property); }
    }
    public static readonly CxvPropertyDeclaration orderh1_Property =
      CxvPropertyDeclaration.Register("orderh1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERH1"});

    public Object ncurv
    {
      get { return GetValue(ncurv_Property); }
    }
    public static readonly CxvPropertyDeclaration ncurv_Property =
      CxvPropertyDeclaration.Register("ncurv", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.NCURV"});

    public Object orderhc1
    {
      get { return GetValue(orderhc1_Property); }
    }
    public static readonly CxvPropertyDeclaration orderhc1_Property =
      CxvPropertyDeclaration.Register("orderhc1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERHC1"});

    public Object hctm
    {
      get { return GetValue(hctm_Property); }
    }
    public static readonly CxvPropertyDeclaration hctm_Property =
      CxvPropertyDeclaration.Register("hctm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.HCTM"});

    public Object orderhpw1
    {
      get { return GetValue(orderhpw1_Property); }
    }
    public static readonly CxvPropertyDeclaration orderhpw1_Property =
      CxvPropertyDeclaration.Register("orderhpw1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERHPW1"});

    public Object pwtm
    {
      get { return GetValue(pwtm_Property); }
    }
    public static readonly CxvPropertyDeclaration pwtm_Property =
      CxvPropertyDeclaration.Register("pwtm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.PWTM"});

    public Object orderp1
    {
      get { return GetValue(orderp1_Property); }
    }
    public static readonly CxvPropertyDeclaration orderp1_Property =
      CxvPropertyDeclaration.Register("orderp1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERP1"});

    public Object pctm
    {
      get { return GetValue(pctm_Property); }
    }
    public static readonly CxvPropertyDeclaration pctm_Property =
      CxvPropertyDeclaration.Register("pctm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.PCTM"});

    public Object orderdp1
    {
      get { return GetValue(orderdp1_Property); }
    }
    public static readonly CxvPropertyDeclaration orderdp1_Property =
      CxvPropertyDeclaration.Register("orderdp1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERDP1"});

    /// <summary>
    /// dpcm, pctm, pwtm, prcm, hctm and htcm are all complete paths of tab1_var, while the order
    /// properties registered beside them, such as orderdp1 and orderpr1, appear in no tab list.
    /// </summary>
    public Object dpcm
    {
      get { return GetValue(dpcm_Property); }
    }
    public static readonly CxvPropertyDeclaration dpcm_Property =
      CxvPropertyDeclaration.Register("dpcm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.DPCM"});

    public Object orderpr1
    {
      get { return GetValue(orderpr1_Property); }
    }
    public static readonly CxvPropertyDeclaration orderpr1_Property =
      CxvPropertyDeclaration.Register("orderpr1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERPR1"});

    public Object prcm
    {
      get { return GetValue(prcm_Property); }
    }
    public static readonly CxvPropertyDeclaration prcm_Property =
      CxvPropertyDeclaration.Register("prcm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.PRCM"});

    public Object htcm
    {
      get { return GetValue(htcm_Property); }
    }
    public static readonly CxvPropertyDeclaration htcm_Property =
      CxvPropertyDeclaration.Register("htcm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.HTCM"});

    /// <summary>
    /// orderef1 and orderef2, together with efcm below, make up the three complete paths of
    /// tab2_var.
    /// </summary>
    public Object orderef1
    {
      get { return GetValue(orderef1_Property); }
    }
    public static readonly CxvPropertyDeclaration orderef1_Property =
      CxvPropertyDeclaration.Register("orderef1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDEREF1"});

    public Object orderef2
    {
      get { return GetValue(orderef2_Property); }
    }
    public static readonly CxvPropertyDeclaration orderef2_Property =
      CxvPropertyDeclaration.Register("orderef2", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDEREF2"});

    public Object efcm
    {
      get { return GetValue(efcm_Property); }
    }
    public static readonly CxvPropertyDeclaration efcm_Property =
      CxvPropertyDeclaration.Register("efcm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.EFCM"});

    /// <summary>
    /// orderhr1, orderhr2 and hrcm make up the three complete paths of tab3_var, which mirrors
    /// tab2_var in shape.
    /// </summary>
    public Object orderhr1
    {
      get { return GetValue(orderhr1_Property); }
    }
    public static readonly CxvPropertyDeclaration orderhr1_Property =
      CxvPropertyDeclaration.Register("orderhr1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERHR1"});

    public Object orderhr2
    {
      get { return GetValue(orderhr2_Property); }
    }
    public static readonly CxvPropertyDeclaration orderhr2_Property =
      CxvPropertyDeclaration.Register("orderhr2", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ORDERHR2"});

    public Object hrcm
    {
      get { return GetValue(hrcm_Property); }
    }
    public static readonly CxvPropertyDeclaration hrcm_Property =
      CxvPropertyDeclaration.Register("hrcm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.HRCM"});

    public Object spec
    {
      get { return GetValue(spec_Property); }
    }
    public static readonly CxvPropertyDeclaration spec_Property =
      CxvPropertyDeclaration.Register("spec", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SPEC"});

    /// <summary>
    /// curv is one of the two complete paths of tab0_var; the other is nocurv.
    /// </summary>
    public Object curv
    {
      get { return GetValue(curv_Property); }
    }
    public static readonly CxvPropertyDeclaration curv_Property =
      CxvPropertyDeclaration.Register("curv", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.CURV"});

    /// <summary>
    /// cfmat is the single accessible path shared by tab1_var, tab2_var and tab3_var, so a change
    /// to its declaration touches all three tabs.
    /// </summary>
    public Object cfmat
    {
      get { return GetValue(cfmat_Property); }
    }
    public static readonly CxvPropertyDeclaration cfmat_Property =
      CxvPropertyDeclaration.Register("cfmat", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.CFMAT"});

    /// <summary>
    /// cset is the accessible path of both tab0_var and tab4_var.
    /// </summary>
    public Object cset
    {
      get { return GetValue(cset_Property); }
    }
    public static readonly CxvPropertyDeclaration cset_Property =
      CxvPropertyDeclaration.Register("cset", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.CSET"});

    public Object users
    {
      get { return GetValue(users_Property); }
    }
    public static readonly CxvPropertyDeclaration users_Property =
      CxvPropertyDeclaration.Register("users", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.USERS"});

    public Object nocurv
    {
      get { return GetValue(nocurv_Property); }
    }
    public static readonly CxvPropertyDeclaration nocurv_Property =
      CxvPropertyDeclaration.Register("nocurv", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.NOCURV"});

    public Object effloc
    {
      get { return GetValue(effloc_Property); }
    }
    public static readonly CxvPropertyDeclaration effloc_Property =
      CxvPropertyDeclaration.Register("effloc", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.EFFLOC"});

    public Object hrloc
    {
      get { return GetValue(hrloc_Property); }
    }
    public static readonly CxvPropertyDeclaration hrloc_Property =
      CxvPropertyDeclaration.Register("hrloc", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.HRLOC"});

    public Object effn
    {
      get { return GetValue(effn_Property); }
    }
    public static readonly CxvPropertyDeclaration effn_Property =
      CxvPropertyDeclaration.Register("effn", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.EFFN"});

    public Object npshrn
    {
      get { return GetValue(npshrn_Property); }
    }
    public static readonly CxvPropertyDeclaration npshrn_Property =
      CxvPropertyDeclaration.Register("npshrn", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.NPSHRN"});

    public Object subcm
    {
      get { return GetValue(subcm_Property); }
    }
    public static readonly CxvPropertyDeclaration subcm_Property =
      CxvPropertyDeclaration.Register("subcm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SUBCM"});

    /// <summary>
    /// cdcm, cdcm1 and cdcm2 are three separate node paths, and all three are listed among the
    /// complete paths of tab1_var.
    /// </summary>
    public Object cdcm
    {
      get { return GetValue(cdcm_Property); }
    }
    public static readonly CxvPropertyDeclaration cdcm_Property =
      CxvPropertyDeclaration.Register("cdcm", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.CDCM"});

    /// <summary>
    /// sys4 and speed make up the two complete paths of tab4_var.
    /// </summary>
    public Object sys4
    {
      get { return GetValue(sys4_Property); }
    }
    public static readonly CxvPropertyDeclaration sys4_Property =
      CxvPropertyDeclaration.Register("sys4", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SYS4"});

    public Object speed
    {
      get { return GetValue(speed_Property); }
    }
    public static readonly CxvPropertyDeclaration speed_Property =
      CxvPropertyDeclaration.Register("speed", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.SPEED"});

    /// <summary>
    /// entcurv, enteff, enthr and entoper each appear in exactly one tab list, as the entered path
    /// of tab1_var, tab2_var, tab3_var and tab4_var in that order.
    /// </summary>
    public Object entcurv
    {
      get { return GetValue(entcurv_Property); }
    }
    public static readonly CxvPropertyDeclaration entcurv_Property =
      CxvPropertyDeclaration.Register("entcurv", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTCURV"});

    public Object enteff
    {
      get { return GetValue(enteff_Property); }
    }
    public static readonly CxvPropertyDeclaration enteff_Property =
      CxvPropertyDeclaration.Register("enteff", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTEFF"});

    public Object enthr
    {
      get { return GetValue(enthr_Property); }
    }
    public static readonly CxvPropertyDeclaration enthr_Property =
      CxvPropertyDeclaration.Register("enthr", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTHR"});

    public Object entoper
    {
      get { return GetValue(entoper_Property); }
    }
    public static readonly CxvPropertyDeclaration entoper_Property =
      CxvPropertyDeclaration.Register("entoper", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.ENTOPER"});

    public Object cdcm1
    {
      get { return GetValue(cdcm1_Property); }
    }
    public static readonly CxvPropertyDeclaration cdcm1_Property =
      CxvPropertyDeclaration.Register("cdcm1", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.CDCM1"});

    public Object cdcm2
    {
      get { return GetValue(cdcm2_Property); }
    }
    public static readonly CxvPropertyDeclaration cdcm2_Property =
      CxvPropertyDeclaration.Register("cdcm2", typeof(MMPump_Perfor_ViewModel),
        new CxvVariableProperty() { DataPath = @"@main.CC Nodes.CDCM2"});

    public Object onecc
    {
      get { return GetValue(onecc_Property); }
    }
    /// <summary>
    /// CxvParameterProperty takes a Parameter name where the other declarations take a DataPath, so
    /// this value is looked up by the name "onecc" rather than by a path.
    /// </summary>
    public static readonly CxvPropertyDeclaration onecc_Property =
      CxvPropertyDeclaration.Register("onecc", typeof(MMPump_Perfor_ViewModel),
        new CxvParameterProperty() { Parameter = "onecc" });

    /// <summary>
    /// The five tab properties, tab0_var to tab4_var, are exposed the same way as the data values
    /// and read their state through their own CxvTabItemProperty declarations.
    /// </summary>
    public Object tab0_var
    {
      get { return GetValue(tab0_var_Property); }
    }

    public static readonly CxvPropertyDeclaration tab0_var_Property =
      CxvPropertyDeclaration.Register("tab0_var", typeof(MMPump_Perfor_ViewModel),
        new CxvTabItemProperty()
        {
           CompleteDataPaths = { "@curv" ,"@nocurv" },
           AccessibleDataPaths = { "@cset" },
         }
    );

    public Object tab1_var
    {
      get { return GetValue(tab1_var_Property); }
    }

    /// <summary>
    /// This tab has the longest complete list, 13 names in alphabetical order (cdcm, cdcm1, cdcm2,
    /// dpcm, hctm, htcm, orderss1, orderss2, pctm, prcm, pwtm, ssc2, ssc3). A misspelled or renamed
    /// entry would no longer match any registered property, so names added here must exactly match
    /// a Register call above.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab1_var_Property =
      CxvPropertyDeclaration.Register("tab1_var", typeof(MMPump_Perfor_ViewModel),
        new CxvTabItemProperty()
        {
           CompleteDataPaths = { "@cdcm" ,"@cdcm1" ,"@cdcm2" ,"@dpcm" ,"@hctm" ,"@htcm" ,"@orderss1" ,"@orderss2" ,"@pctm" ,"@prcm" ,"@pwtm" ,"@ssc2" ,"@ssc3" },
           AccessibleDataPaths = { "@cfmat" },
           EnteredDataPaths = { "@entcurv" },
         }
    );

    public Object tab2_var
    {
      get { return GetValue(tab2_var_Property); }
    }

    public static readonly CxvPropertyDeclaration tab2_var_Property =
      CxvPropertyDeclaration.Register("tab2_var", typeof(MMPump_Perfor_ViewModel),
        new CxvTabItemProperty()
        {
           CompleteDataPaths = { "@efcm" ,"@orderef1" ,"@orderef2" },
           AccessibleDataPaths = { "@cfmat" },
           EnteredDataPaths = { "@enteff" },
         }
    );

    public Object tab3_var
    {
      get { return GetValue(tab3_var_Property); }
    }

    public static readonly CxvPropertyDeclaration tab3_var_Property =
      CxvPropertyDeclaration.Register("tab3_var", typeof(MMPump_Perfor_ViewModel),
        new CxvTabItemProperty()
        {
           CompleteDataPaths = { "@hrcm" ,"@orderhr1" ,"@orderhr2" },
           AccessibleDataPaths = { "@cfmat" },
           EnteredDataPaths = { "@enthr" },
         }
    );

    public Object tab4_var
    {
      get { return GetValue(tab4_var_Property); }
    }

    public static readonly CxvPropertyDeclaration tab4_var_Property =
      CxvPropertyDeclaration.Register("tab4_var", typeof(MMPump_Perfor_ViewModel),
        new CxvTabItemProperty()
        {
           CompleteDataPaths = { "@speed" ,"@sys4" },
           AccessibleDataPaths = { "@cset" },
           EnteredDataPaths = { "@entoper" },
         }
    );
  }
}
