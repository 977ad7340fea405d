/*
 * Declares the view model for a tab page as static property registrations, each read through a
 * getter that returns GetValue for its declaration. The first group reads nodes by data path:
 * twelve under @main.CC Nodes and four under @main.Output. The second group registers tab0_var to
 * tab5_var as CxvTabItemProperty instances. These refer back to the first group by registered name
 * with an @ prefix, sorted into EnteredDataPaths, CompleteDataPaths and AccessibleDataPaths lists,
 * and one tab also carries a visibility test. The tab entries therefore depend on the strings
 * passed to Register: renaming one without changing its @ entry leaves a tab list naming something
 * no property here registers.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  /// <summary>
  /// The class holds only declarations and read-only getters, with no methods or instance state.
  /// Whatever a tab item does with its lists is carried by the CxvTabItemProperty objects, not by
  /// code in this class.
  /// </summary>
  public class MMRadfrac_Paksiz_ViewModel : MMTabPageViewModel
  {
    // Define a property for each data path
    public static readonly CxvPropertyDeclaration PSTROVEM_Property = CxvPropertyDeclaration.Register("PSTROVEM", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // PSTROVEM, PSPROVER and PSOVER appear only in tab0_var's CompleteDataPaths.
        DataPath = "@main.CC Nodes.PSTROVEM.@id",
      }
    );

    public object PSTROVEM => GetValue(PSTROVEM_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration PSPROVER_Property = CxvPropertyDeclaration.Register("PSPROVER", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase) new CxvVariableProperty
      {
        DataPath = "@main.CC Nodes.PSPROVER.@id",
      }
    );

    public object PSPROVER => GetValue(PSPROVER_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration PSOVER_Property = CxvPropertyDeclaration.Register("PSOVER", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.CC Nodes.PSOVER.@id",
      }
    );

    public object PSOVER => GetValue(PSOVER_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration PSOK1_Property = CxvPropertyDeclaration.Register("PSOK1", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // PSOK1 is listed by tab0_var alone. PSOK4 and PSOK5 are each listed by two tabs, so
        // either node bears on two tab items at once.
        DataPath = "@main.CC Nodes.PSOK1.@id",
      }
    );

    public object PSOK1 => GetValue(PSOK1_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration PSOK3_Property = CxvPropertyDeclaration.Register("PSOK3", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // PSOK3 is listed only by tab3_var, which is the single tab with a visibility condition.
        DataPath = "@main.CC Nodes.PSOK3.@id",
      }
    );

    public object PSOK3 => GetValue(PSOK3_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration PSOK4_Property = CxvPropertyDeclaration.Register("PSOK4", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.CC Nodes.PSOK4.@id",
      }
    );

    public object PSOK4 => GetValue(PSOK4_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration PSOK5_Property = CxvPropertyDeclaration.Register("PSOK5", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // PSOK5 sits in the Complete lists of both tab1_var and tab2_var.
        DataPath = "@main.CC Nodes.PSOK5.@id",
      }
    );

    public object PSOK5 => GetValue(PSOK5_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration UENTPSDSGN_Property = CxvPropertyDeclaration.Register("UENTPSDSGN", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // UENTPSDSGN is tab1_var's only EnteredDataPaths entry.
        DataPath = "@main.CC Nodes.UENTPSDSGN.@id",
      }
    );

    public object UENTPSDSGN => GetValue(UENTPSDSGN_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration UENTPSDP_Property = CxvPropertyDeclaration.Register("UENTPSDP", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // UENTPSDP and UENTPSDP2 together make up tab2_var's EnteredDataPaths.
        DataPath = "@main.CC Nodes.UENTPSDP.@id",
      }
    );

    public object UENTPSDP => GetValue(UENTPSDP_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration UENTPSDP2_Property = CxvPropertyDeclaration.Register("UENTPSDP2", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.CC Nodes.UENTPSDP2",
      }
    );

    public object UENTPSDP2 => GetValue(UENTPSDP2_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration UENTPSSTCH_Property = CxvPropertyDeclaration.Register("UENTPSSTCH", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // UENTPSSTCH is the only Entered entry of tab3_var.
        DataPath = "@main.CC Nodes.UENTPSSTCH.@id",
      }
    );

    public object UENTPSSTCH => GetValue(UENTPSSTCH_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration HT_FROM_TOP2_Property = CxvPropertyDeclaration.Register("HT_FROM_TOP2", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // This and the next three properties read @main.Output nodes. They are referenced only in
        // AccessibleDataPaths, by tab4_var and tab5_var, and never as Entered or Complete entries.
        DataPath = "@main.Output.HT_FROM_TOP2.@id",
      }
    );

    public object HT_FROM_TOP2 => GetValue(HT_FROM_TOP2_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration FLOOD_FAC3_Property = CxvPropertyDeclaration.Register("FLOOD_FAC3", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.FLOOD_FAC3.@id",
      }
    );

    public object FLOOD_FAC3 => GetValue(FLOOD_FAC3_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration START_STG2_Property = CxvPropertyDeclaration.Register("START_STG2", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.START_STG2.@id",
      }
    );

    public object START_STG2 => GetValue(START_STG2_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration STOP_STG2_Property = CxvPropertyDeclaration.Register("STOP_STG2", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        DataPath = "@main.Output.STOP_STG2.@id",
      }
    );

    public object STOP_STG2 => GetValue(STOP_STG2_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration PSOK6_Property = CxvPropertyDeclaration.Register("PSOK6", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvVariableProperty
      {
        // PSOK6 is declared after the Output entries but reads a CC Nodes path. It is listed only
        // in tab2_var's CompleteDataPaths.
        DataPath = "@main.CC Nodes.PSOK6.@id",
      }
    );

    public object PSOK6 => GetValue(PSOK6_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvTabItemProperty
      {
        // Each entry is a property name registered above with an @ prefix, not a full node path.
        // tab0_var has neither an Entered nor an Accessible list, only these five Complete
        // entries.
        CompleteDataPaths =
        {
          { "@PSOK1" },
          { "@PSOK4" },
          { "@PSOVER" },
          { "@PSPROVER" },
          { "@PSTROVEM" },
        },
      }
    );

    /// <summary>
    /// The getter exposes the tab item property under the same name as its registration string,
    /// tab0_var.
    /// </summary>
    public object tab0_var => GetValue(tab0_var_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvTabItemProperty
      {
        // tab1_var pairs one Entered entry with one Complete entry. Its PSOK5 is also one of
        // tab2_var's Complete entries.
        EnteredDataPaths =
        {
          { "@UENTPSDSGN" },
        },
        CompleteDataPaths =
        {
          { "@PSOK5" },
        },
      }
    );

    public object tab1_var => GetValue(tab1_var_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvTabItemProperty
      {
        // tab2_var has two Entered entries and the longest Complete list, three entries. Two of
        // those, PSOK4 and PSOK5, are shared with tab0_var and tab1_var respectively.
        EnteredDataPaths =
        {
          { "@UENTPSDP" },
          { "@UENTPSDP2" },
        },
        CompleteDataPaths =
        {
          { "@PSOK4" },
          { "@PSOK5" },
          { "@PSOK6" },
        },
      }
    );

    public object tab2_var => GetValue(tab2_var_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvTabItemProperty
      {
        // Unlike the @ entries, IsVisibleCondition is a CxvLogicalTest with a full path straight
        // into @main.CC Nodes. The GEPSSTICHLM node it reads is not registered as a property of
        // this class.
        EnteredDataPaths =
        {
          { "@UENTPSSTCH" },
        },
        IsVisibleCondition = new CxvLogicalTest
        {
          DataPath = "@main.CC Nodes.GEPSSTICHLM.@id",
        },
        CompleteDataPaths =
        {
          { "@PSOK3" },
        },
      }
    );

    /// <summary>
    /// tab3_var is the only tab item here whose declaration includes an IsVisibleCondition.
    /// </summary>
    public object tab3_var => GetValue(tab3_var_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvTabItemProperty
      {
        // tab4_var lists the start and stop Output entries, START_STG2 and STOP_STG2, and has
        // neither Entered nor Complete lists.
        AccessibleDataPaths =
        {
          { "@START_STG2" },
          { "@STOP_STG2" },
        },
      }
    );

    public object tab4_var => GetValue(tab4_var_Property);

    // Define a property for each data path
    public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMRadfrac_Paksiz_ViewModel),
      (CxvPropertyBase)new CxvTabItemProperty
      {
        // tab5_var likewise uses only AccessibleDataPaths, here the FLOOD_FAC3 and HT_FROM_TOP2
        // Output entries.
        AccessibleDataPaths =
        {
          { "@FLOOD_FAC3" },
          { "@HT_FROM_TOP2" },
        },
      }
    );

    /// <summary>
    /// This is the last getter. Like the rest it returns object straight from GetValue.
    /// </summary>
    public object tab5_var => GetValue(tab5_var_Property);
  }
}
