/*
 * Shows the option codes of one route, reading every path under a base held in the "main2"
 * parameter and indexed by "rowy". On the first update, OnUpdateData chooses main2. If
 * isFromBuildRoute_DB is empty or missing, main2 is the expanded @main path. Otherwise main2 is
 * built from the part of @main before ".Property Methods", followed by "Advanced.Route." and the
 * route name. The grid lists the children of OPCODE.@rowy by child id, each option code cell is
 * shown only when it is not blank, and the close command closes the form.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.Route
{
  public class MMRoutes_OptCodeDB_ViewModel : MMTabPageViewModel
  {
    // Property Declarations
    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", typeof(MMRoutes_OptCodeDB_ViewModel), new CxvVectorProperty() { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { Name = "y", DataPath = "@main2.Input.OPCODE.@rowy", UseChildId = true, ProxyRow = false } });
    public static readonly CxvPropertyDeclaration main2_Property = CxvPropertyDeclaration.Register("main2", typeof(MMRoutes_OptCodeDB_ViewModel), new CxvParameterProperty() { Parameter = "main2" });
    /// <summary>
    /// This shows the MODELNAME entry for the current rowy under the main2 base.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRoutes_OptCodeDB_ViewModel), new CxvVariableProperty() { DataPath = "@main2.Input.MODELNAME.@rowy" });

    // UI Event Command Implementations
    private ICommand _cmdClose_Command;
    public ICommand cmdClose_Command
    {
      get
      {
        // The command is created on first read and reused afterwards, so every binding gets the
        // same instance.
        if (_cmdClose_Command == null)
          _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
        return _cmdClose_Command;
      }
    }
    private void cmdClose_CommandExecute(object parameter)
    {
      CloseForm();
    }

    // GridViewModel Implementations ///////////////////////////////////////////
    /// <summary>
    /// Grid contains 1 items
    /// </summary>
    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// The cell reads the option code for child id y and is hidden when that code is blank.
      /// </summary>
      public static readonly CxvPropertyDeclaration spnOptionCodes_optioncode_Property = CxvPropertyDeclaration.Register("spnOptionCodes_optioncode", typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main2.Input.OPCODE.@rowy.@y", IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main2.Input.OPCODE.@rowy.@y", Operator = CxvLogicalOperator.IsNotBlank } });
      public object spnOptionCodes_optioncode
      {
        get { return this.GetValue(spnOptionCodes_optioncode_Property); }
      }
    }

    public object MMScrollArea1_GridData
    {
      get { return this.GetValue(MMScrollArea1_GridData_Property); }
    }
    // End GridViewModel Implementations ///////////////////////////////////////

    protected override void OnUpdateData()
    {
      base.OnUpdateData();

      if (IsInitialUpdate)
      {
        string isFrom = CxsConverter.ValueToString(ResolveParameter("isFromBuildRoute_DB"));
        // A null or empty isFromBuildRoute_DB means main2 is taken directly from @main.
        if (isFrom == null || isFrom.Length == 0)
        {
          string main = ExpandDataPath("@main");
          ResolveUpdateParameter("main2", main);
        }
        else                    //////// if it's called from Build Routes dialog
        {
          object routename = CxsConverter.ValueToString(ResolveParameter("routename"));
          // If the route name resolves to null, the method returns and main2 is left unset.
          if (routename == null)
            return;
          string strmain = ExpandDataPath("@main");
          // The +1 keeps the dot before "Property Methods". For example, "A.Property Methods.B"
          // gives "A.", and with route name "R1" the result is "A.Advanced.Route.R1". If the
          // marker is absent, IndexOf returns -1 and the prefix is empty.
          string strmain2 = strmain.Substring(0, strmain.IndexOf(".Property Methods") + 1);
          strmain2 = strmain2 + "Advanced.Route." + routename;
          ResolveUpdateParameter("main2", strmain2);
        }
      }
    }

    public object main2
    {
      get { return this.GetValue(main2_Property); }
    }

    public object MMLBUText1_var1
    {
      get { return this.GetValue(MMLBUText1_var1_Property); }
    }
  }
}
