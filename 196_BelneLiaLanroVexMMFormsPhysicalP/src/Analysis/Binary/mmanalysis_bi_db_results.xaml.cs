/*
 * Binds a results grid to a two-level table read from "@main.Output.Prop Data.PROPTAB", and gives
 * the page a plot command and a close command. The outer vector makes one row per child of the
 * table's first child, indexed as y. The inner vector makes one item per child of the table
 * itself, indexed as z. Each cell then reads @PROPTABoutp.@z.@y. The page class only names the
 * view model type before loading its markup.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
{
  public class MMAnalysis_Bi_DB_Results_ViewModel : MMTabPageViewModel
  {

    public static readonly CxvPropertyDeclaration PROPTABoutp_Property = CxvPropertyDeclaration.Register("PROPTABoutp",
        typeof(MMAnalysis_Bi_DB_Results_ViewModel), new CxvVariableProperty
        {
          DataPath = "@main.Output.Prop Data.PROPTAB"
        });


    /// <summary>
    /// The row count comes from child #0 only. For example, if the table has 3 children and the
    /// first has 5, there are 5 rows, and each row's y is that child's id.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAnalysis_Bi_DB_Results_ViewModel), new CxvVectorProperty()
    {
      ItemType = typeof(grdResults_GridData_ItemTemplate),
      IndexBasis = new CxvChildCountIndexBasis()
      {
        DataPath = "@PROPTABoutp.#0",
        Name = "y",
        UseChildId = true
      }
    }
    );

    /// <summary>
    /// The command is built on the first get and cached, so every later get returns the same
    /// instance.
    /// </summary>
    public ICommand cmdPlotwiz_Command
    {
      get
      {
        if (_cmdPlotwiz_Command == null)
        {
          _cmdPlotwiz_Command = new CxvDelegateCommand<object>(cmdPlotwiz_CommandExecute);
        }
        return _cmdPlotwiz_Command;
      }
    }

    private ICommand _cmdPlotwiz_Command;
    public ICommand cmdClose_Command
    {
      get
      {
        if (_cmdClose_Command == null)
        {
          _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
        }
        return _cmdClose_Command;
      }
    }

    private ICommand _cmdClose_Command;

    public object PROPTABoutp
    {
      get { return GetValue(PROPTABoutp_Property); }
    }

    public object grdResults_GridData
    {
      get { return GetValue(grdResults_GridData_Property); }
    }

    /// <summary>
    /// The parameter is ignored, and only GetProductCode runs.
    /// </summary>
    private void cmdPlotwiz_CommandExecute(object parameter)
    {
      GetProductCode();
    }

    private void cmdClose_CommandExecute(object parameter)
    {
      CloseForm();
    }



    public class grdResults_GridData_ItemTemplate : MMViewModel
    {

      /// <summary>
      /// Gives each row one item per direct child of the table, and each item's z is that child's
      /// id.
      /// </summary>
      public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdResults_GridData_ItemTemplate), new CxvVectorProperty()
      {
        ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
        IndexBasis = new CxvChildCountIndexBasis()
        {
          DataPath = "@PROPTABoutp",
          Name = "z",
          UseChildId = true
        }
      }
      );

      public object inner
      {
        get { return GetValue(inner_Property); }
      }
    }

    public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
    {

      /// <summary>
      /// Reads child y of child z. Rows follow the table's second level and columns its first, so
      /// the grid shows the table transposed.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1",
          typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
          {
            DataPath = "@PROPTABoutp.@z.@y"
          });


      public object MMTextBox4_var1
      {
        get { return GetValue(MMTextBox4_var1_Property); }
      }

    }

  }

  [ProgId("MMAnalysis_Bi.MMAnalysis_Bi_DB_Results")]
  public partial class MMAnalysis_Bi_DB_Results : MMTabPage
  {

    public MMAnalysis_Bi_DB_Results()
    {
      // This is set before InitializeComponent, so the view model type is in place when the markup
      // loads.
      ViewModelType = typeof(MMAnalysis_Bi_DB_Results_ViewModel);
      InitializeComponent();

    }
  }
} // namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary
