/*
 * Backs a tab page that shows eight values returned by GxPckPrms next to the current input values
 * they correspond to, and lets the user copy chosen ones back into those inputs. On the first data
 * update it resolves the option_id parameter and reads the type, vendor, material and dimension
 * selections. It converts the first two GxPckPrms results with factors from GetAConvert and
 * GetBConvert and stores all eight as formatted strings in parameters DB0 to DB7. Six Check flags,
 * set by the All, None and Selected commands, decide which values OK writes. OK and Cancel both
 * reset the save flag to DEFAULT and then close the form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
  public class MMRadfrac_ColumnInternals_DataBa_ViewModel : MMTabPageViewModel
  {
	  // Command fields
	  private ICommand _MMCmdAll_Command;
	  private ICommand _MMCmdNone_Command;
	  private ICommand _MMCmdSelected_Command;
	  private ICommand _MMCmdOK_Command;
	  private ICommand _MMCmdCancel_Command;
	  /// <summary>
	  /// Each command is created on first read and cached in its backing field, so a binding always
	  /// gets the same instance.
	  /// </summary>
	  public ICommand MMCmdAll_Command { get { return _MMCmdAll_Command ?? (_MMCmdAll_Command = new CxvDelegateCommand<object>(MMCmdAll_CommandExecute)); } }
	  public ICommand MMCmdNone_Command { get { return _MMCmdNone_Command ?? (_MMCmdNone_Command = new CxvDelegateCommand<object>(MMCmdNone_CommandExecute)); } }
	  public ICommand MMCmdSelected_Command { get { return _MMCmdSelected_Command ?? (_MMCmdSelected_Command = new CxvDelegateCommand<object>(MMCmdSelected_CommandExecute)); } }
	  public ICommand MMCmdOK_Command { get { return _MMCmdOK_Command ?? (_MMCmdOK_Command = new CxvDelegateCommand<object>(MMCmdOK_CommandExecute)); } }
	  public ICommand MMCmdCancel_Command { get { return _MMCmdCancel_Command ?? (_MMCmdCancel_Command = new CxvDelegateCommand<object>(MMCmdCancel_CommandExecute)); } }

	  // Property declarations
	  public static readonly CxvPropertyDeclaration IsRadfracPackRating_Property = CxvPropertyDeclaration.Register("IsRadfracPackRating", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.Or, Tests = { new CxvLogicalTest{ DataPath = @"@main.CC Nodes.CAPACK.@option_id.@id", Operator = CxvLogicalOperator.Equal, Value = @"1", }, }, });
	  public static readonly CxvPropertyDeclaration TextType_Data_Property = CxvPropertyDeclaration.Register("TextType_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_PACKTYPE.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  public static readonly CxvPropertyDeclaration TextVendor_Data_Property = CxvPropertyDeclaration.Register("TextVendor_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_VENDOR.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  public static readonly CxvPropertyDeclaration TextMaterial_Data_Property = CxvPropertyDeclaration.Register("TextMaterial_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_PACK_MAT.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  public static readonly CxvPropertyDeclaration TextDimension_Data_Property = CxvPropertyDeclaration.Register("TextDimension_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_PACK_SIZE.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  public static readonly CxvPropertyDeclaration Current0_Data_Property = CxvPropertyDeclaration.Register("Current0_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_PACK_FAC.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  public static readonly CxvPropertyDeclaration Current1_Data_Property = CxvPropertyDeclaration.Register("Current1_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_SPAREA.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  public static readonly CxvPropertyDeclaration Current2_Data_Property = CxvPropertyDeclaration.Register("Current2_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_VOIDFR.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  public static readonly CxvPropertyDeclaration Current3_Data_Property = CxvPropertyDeclaration.Register("Current3_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_STICH1.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  public static readonly CxvPropertyDeclaration Current4_Data_Property = CxvPropertyDeclaration.Register("Current4_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_STICH2.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  public static readonly CxvPropertyDeclaration Current5_Data_Property = CxvPropertyDeclaration.Register("Current5_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvVariableProperty { DataPath = @"@main.Input.CA_STICH3.@option_id.@id", IsReadOnly = true, IsCalculated = false });
	  /// <summary>
	  /// The selector has a single choice, so this slot maps to CA_BILLET_CL only while
	  /// IsRadfracPackRating is true and has no choice to map to otherwise.
	  /// </summary>
	  public static readonly CxvPropertyDeclaration Current6_Data_Property = CxvPropertyDeclaration.Register("Current6_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice{ PropertyPath = "IsRadfracPackRating.Value", Operator = CxvLogicalOperator.Equal, Value = true, Property = new CxvVariableProperty { DataPath = @"@main.Input.CA_BILLET_CL.@option_id.@id", IsReadOnly = true, IsCalculated = false }}}});
	  public static readonly CxvPropertyDeclaration Current7_Data_Property = CxvPropertyDeclaration.Register("Current7_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvPropertySelector { Choices = { new CxvPropertyChoice{ PropertyPath = "IsRadfracPackRating.Value", Operator = CxvLogicalOperator.Equal, Value = true, Property = new CxvVariableProperty { DataPath = @"@main.Input.CA_BILLET_CV.@option_id.@id", IsReadOnly = true, IsCalculated = false }}}});
	  /// <summary>
	  /// DB0 to DB7 are view parameters, not model variables. OnUpdateData fills them with
	  /// formatted strings, or with an empty string when a value is out of range, and
	  /// MMCmdOK_CommandExecute parses them back.
	  /// </summary>
	  public static readonly CxvPropertyDeclaration DB0_Data_Property = CxvPropertyDeclaration.Register("DB0_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB0", IsReadOnly = true, IsCalculated = false, ValueType = typeof(double) });
	  public static readonly CxvPropertyDeclaration DB1_Data_Property = CxvPropertyDeclaration.Register("DB1_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB1", IsReadOnly = true, IsCalculated = false, ValueType = typeof(double) });
	  public static readonly CxvPropertyDeclaration DB2_Data_Property = CxvPropertyDeclaration.Register("DB2_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB2", IsReadOnly = true, IsCalculated = false, ValueType = typeof(double) });
	  public static readonly CxvPropertyDeclaration DB3_Data_Property = CxvPropertyDeclaration.Register("DB3_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB3", IsReadOnly = true, IsCalculated = false, ValueType = typeof(double) });
	  public static readonly CxvPropertyDeclaration DB4_Data_Property = CxvPropertyDeclaration.Register("DB4_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB4", IsReadOnly = true, IsCalculated = false, ValueType = typeof(double) });
	  public static readonly CxvPropertyDeclaration DB5_Data_Property = CxvPropertyDeclaration.Register("DB5_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB5", IsReadOnly = true, IsCalculated = false, ValueType = typeof(double) });
	  public static readonly CxvPropertyDeclaration DB6_Data_Property = CxvPropertyDeclaration.Register("DB6_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB6", IsReadOnly = true, IsCalculated = false, ValueType = typeof(double) });
	  public static readonly CxvPropertyDeclaration DB7_Data_Property = CxvPropertyDeclaration.Register("DB7_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "DB7", IsReadOnly = true, IsCalculated = false, ValueType = typeof(double) });
	  /// <summary>
	  /// CheckSave and Check0 to Check5 start false. MMCmdOK_CommandExecute casts them to bool, so
	  /// they must always hold a bool value.
	  /// </summary>
	  public static readonly CxvPropertyDeclaration CheckSave_Data_Property = CxvPropertyDeclaration.Register("CheckSave_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "CheckSave", ValueType=typeof(bool), Value = false } );
	  public static readonly CxvPropertyDeclaration Check0_Data_Property = CxvPropertyDeclaration.Register("Check0_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check0", ValueType=typeof(bool), Value = false} );
	  public static readonly CxvPropertyDeclaration Check1_Data_Property = CxvPropertyDeclaration.Register("Check1_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check1", ValueType=typeof(bool), Value = false} );
	  public static readonly CxvPropertyDeclaration Check2_Data_Property = CxvPropertyDeclaration.Register("Check2_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check2", ValueType=typeof(bool), Value = false} );
	  public static readonly CxvPropertyDeclaration Check3_Data_Property = CxvPropertyDeclaration.Register("Check3_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check3", ValueType=typeof(bool), Value = false} );
	  public static readonly CxvPropertyDeclaration Check4_Data_Property = CxvPropertyDeclaration.Register("Check4_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check4", ValueType=typeof(bool), Value = false} );
	  public static readonly CxvPropertyDeclaration Check5_Data_Property = CxvPropertyDeclaration.Register("Check5_Data", typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel), new CxvParameterProperty { Parameter = "Check5", ValueType = typeof (bool), Value = false });

	  /// <summary>
	  /// Tracks the data that the option_id lookup depended on, so that UpdateOptionId runs again
	  /// when any of it changes. It is null when the last lookup recorded no dependencies.
	  /// </summary>
	  private CxvPropertyWatch _diaWatch;
	  public object IsRadfracPackRating { get { return GetValue(IsRadfracPackRating_Property); } }
	  public object TextType_Data { get { return GetValue(TextType_Data_Property); } }
	  public object TextVendor_Data { get { return GetValue(TextVendor_Data_Property); } }
	  public object TextMaterial_Data { get { return GetValue(TextMaterial_Data_Property); } }
	  public object TextDimension_Data { get { return GetValue(TextDimension_Data_Property); } }
	  public object Current0_Data { get { return GetValue(Current0_Data_Property); } }
	  public object Current1_Data { get { return GetValue(Current1_Data_Property); } }
	  public object Current2_Data { get { return GetValue(Current2_Data_Property); } }
	  public object Current3_Data { get { return GetValue(Current3_Data_Property); } }
	  public object Current4_Data { get { return GetValue(Current4_Data_Property); } }
	  public object Current5_Data { get { return GetValue(Current5_Data_Property); } }
	  public object Current6_Data { get { return GetValue(Current6_Data_Property); } }
	  public object Current7_Data { get { return GetValue(Current7_Data_Property); } }
	  public object DB0_Data { get { return GetValue(DB0_Data_Property); } }
	  public object DB1_Data { get { return GetValue(DB1_Data_Property); } }
	  public object DB2_Data { get { return GetValue(DB2_Data_Property); } }
	  public object DB3_Data { get { return GetValue(DB3_Data_Property); } }
	  public object DB4_Data { get { return GetValue(DB4_Data_Property); } }
	  public object DB5_Data { get { return GetValue(DB5_Data_Property); } }
	  public object DB6_Data { get { return GetValue(DB6_Data_Property); } }
	  public object DB7_Data { get { return GetValue(DB7_Data_Property); } }
	  /// <summary>
	  /// A new read-only value is built on every read, holding the units text of Current0_Data, or
	  /// of Current1_Data for Units_1.
	  /// </summary>
	  public object Units_0 { get { return new CxvManualVariableData { Value = CxsConverter.ValueToString(this.ResolveViewPropertyPath(@"Current0_Data.Units")), IsReadOnly = true, IsCalculated = false }; } }
	  public object Units_1 { get { return new CxvManualVariableData { Value = CxsConverter.ValueToString(this.ResolveViewPropertyPath(@"Current1_Data.Units")), IsReadOnly = true, IsCalculated = false }; } }
	  public object CheckSave_Data { get { return GetValue(CheckSave_Data_Property); } }
	  public object Check0_Data { get { return GetValue(Check0_Data_Property); } }
	  public object Check1_Data { get { return GetValue(Check1_Data_Property); } }
	  public object Check2_Data { get { return GetValue(Check2_Data_Property); } }
	  public object Check3_Data { get { return GetValue(Check3_Data_Property); } }
	  public object Check4_Data { get { return GetValue(Check4_Data_Property); } }
	  public object Check5_Data { get { return GetValue(Check5_Data_Property); } }

	  // Model methods
	  protected override void OnViewChanged()
	  {
		  base.OnViewChanged();
	  }

	  /// <summary>
	  /// The handler is detached before the watch is cleared, so clearing it cannot fire a callback
	  /// into this method while it is running.
	  /// </summary>
	  private void UpdateOptionId()
	  {
		  if (null != _diaWatch)
		  {
			  _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
		  }


		  if (null != _diaWatch)
		  {
			  _diaWatch.Clear();
		  }
		  else
		  {
			  _diaWatch = new CxvPropertyWatch();
		  }
		  // The id is read four levels up from @main. Passing the watch records that path as a
		  // dependency of the result.
		  string option_id = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.@parent.@parent.@parent", "id", null, _diaWatch));
		  ResolveUpdateParameter("option_id", option_id);
		  // A watch that recorded nothing is dropped rather than subscribed, so a later change has
		  // nothing to trigger.
		  if (!_diaWatch.IsEmpty)
		  {
			  _diaWatch.PropertyDependencyChanged += _diaWatch_PropertyDependencyChanged;
		  }
		  else
		  {
			  _diaWatch = null;
		  }
	  }
	  private void _diaWatch_PropertyDependencyChanged(object sender, EventArgs e)
	  {
		  // Re-resolves option_id and rebuilds the watch whenever something the last lookup
		  // depended on changes.
		  UpdateOptionId();
	  }

	  public override void Unload()
	  {
		  // Detaches and clears the watch before the base unload, so no dependency change can call
		  // UpdateOptionId after the page is gone.
		  if (null != _diaWatch)
		  {
			  _diaWatch.PropertyDependencyChanged -= _diaWatch_PropertyDependencyChanged;
			  _diaWatch.Clear();
			  _diaWatch = null;
		  }
		  base.Unload();
	  }

	  protected override void OnUpdateData()
	  {
		  base.OnUpdateData();
		  // All work happens only on the initial update. Later updates leave the DB parameters as
		  // they are, so the values the user sees stay fixed while the form is open.
		  if (IsInitialUpdate)
		  {
			  // Runs first because the data paths below contain @option_id, which needs the
			  // option_id parameter to be set.
			  UpdateOptionId();
			  var RECORDTYPE = CxsConverter.ValueToString(ResolveParameter("RECORDTYPE"));
			  var TYPE = CxsConverter.ValueToString(ResolveParameter("TYPE"));
			  //获得转换系数a和b
			  double[] aArr = new double[2];
			  double[] bArr = new double[2];
			  string[] names = variableName();
			  for (int i = 0; i < names.Length; i++)
			  {
				  string str = string.Empty;
				  str = "@main.Input." + names[i] + ".@option_id.@id";
				  // Only indices 4 and 5, CA_PACK_FAC and CA_SPAREA, get conversion factors. They
				  // land in slots 0 and 1 of aArr and bArr, lining up with odata[0] and odata[1].
				  if (i == 4 || i == 5)
				  {
					  double aConvert = GetAConvert(ExpandDataPath(str));
					  aArr[i - 4] = aConvert;
					  double bConvert = GetBConvert(ExpandDataPath(str));
					  bArr[i - 4] = bConvert;
				  }
			  }
			  // The value of the PACKING_DB setting is passed to GxPckPrms as its fifth argument.
			  var cptType = CxsConverter.ValueToString(ExpandDataPathAndGet(@"Top.appModelV8.Setup.Sim-Options.Input.PACKING_DB", "value"));
			  CxsConverter.ValueToString(ExpandDataPathAndGet(@"Top.appModelV8.Setup.Sim-Options.Input.PACKING_DB", "uom"));
			  string diameterUnits = null;
			  // Units stay null when the current value is not a variable, for example when the
			  // data path did not resolve.
			  var v3 = Current0_Data as CxvVariableData;
			  if (v3 != null)
			  {
				  diameterUnits = v3.Units;
			  }
			  string areaUnits = null;
			  var v4 = Current1_Data as CxvVariableData;
			  if (v4 != null)
			  {
				  areaUnits = v4.Units;
			  }
			  // GxPckPrms is indexed 0 to 7 below, so it must return at least eight values.
			  var odata = this.GxPckPrms(CxsConverter.ValueToString(this.ResolveViewPropertyPath(@"TextType_Data.Value")), 
				  CxsConverter.ValueToString(this.ResolveViewPropertyPath(@"TextVendor_Data.Value")),
				  CxsConverter.ValueToString(this.ResolveViewPropertyPath(@"TextMaterial_Data.Value")), 
				  CxsConverter.ValueToString(this.ResolveViewPropertyPath(@"TextDimension_Data.Value")), 
				  cptType, 
				  diameterUnits,
				  areaUnits);
			  for (int i = 0; i <= 7; i++)
			  {
				  if (i == 0 || i == 1)
				  {
					  double dbValue;
					  // Only values strictly between 0 and 9e34 are converted. For example, with
					  // odata[0] = 2.5, a = 3.28 and b = 0, DB0 gets 8.2. A zero, negative or very
					  // large result clears the parameter instead.
					  if (odata[i] > 0 && odata[i] < 9e34)
					  {
						  dbValue = odata[i] * aArr[i] + bArr[i];
						  SetDBVal("DB" + i.ToString(CultureInfo.CurrentCulture), dbValue);
					  }
					  else
					  {
						  string propertyName = "DB" + i.ToString(CultureInfo.CurrentCulture);
						  ResolveUpdateParameter(propertyName, string.Empty);
					  }
				  }
				  else
				  {
					  // Entries 2 to 7 are stored as returned, with no unit conversion. SetDBVal
					  // still blanks any value whose magnitude is 9e34 or more.
					  SetDBVal("DB" + i.ToString(CultureInfo.CurrentCulture), odata[i]);
				  }
			  }
		  }
	  }

	  private void SetDBVal(string propertyName, double dbvalue)
	  {
		  string s = null;
		  // Values at or beyond ±9e34 become an empty string, which the Selected and OK commands
		  // treat as "no value".
		  if (dbvalue > -9e34 && dbvalue < 9e34)
		  {
			  s = dbvalue.ToString(Getdspstr(dbvalue), CultureInfo.CurrentCulture);
		  }
		  else
		  {
			  s = string.Empty;
		  }
		  ResolveUpdateParameter(propertyName, s);
	  }

	  /// <summary>
	  /// Picks a format pattern by magnitude. For example, 5e-7 uses the first pattern and prints
	  /// "5E-7", 3.14159265 prints "3.141593", and 12345.6 falls through to the last pattern and
	  /// prints "1.23456E+4".
	  /// </summary>
	  private string Getdspstr(double cvtval)
	  {
		  string dataString = null;
		  if (Math.Abs(cvtval) < 1e-6)
		  {
			  dataString = "0.#####E-0";
		  }
		  else if (Math.Abs(cvtval) < 1)
		  {
			  dataString = "0.#######";
		  }
		  else if (Math.Abs(cvtval) < 10)
		  {
			  dataString = "##.######";
		  }
		  else if (Math.Abs(cvtval) < 100)
		  {
			  dataString = "###.#####";
		  }
		  else if (Math.Abs(cvtval) < 1000)
		  {
			  dataString = "######.####";
		  }
		  else if (Math.Abs(cvtval) < 10000)
		  {
			  dataString = "#######.###";
		  }
		  else
		  {
			  dataString = "0.#####E+0";
		  }
		  return dataString;
	  }

	  /// <summary>
	  /// The order matters: OnUpdateData uses positions 4 and 5 (CA_PACK_FAC, CA_SPAREA) for the
	  /// conversion factors.
	  /// </summary>
	  private string[] variableName()
	  {
		  return new List<string>{"CA_PACKTYPE","CA_VENDOR","CA_PACK_MAT","CA_PACK_SIZE","CA_PACK_FAC",
	  "CA_SPAREA","CA_VOIDFR","CA_STICH1","CA_STICH2","CA_STICH3"}.ToArray();
	  }

	  private void MMCmdAll_CommandExecute(object parameter)
	  {
		  SetAllCheck(true);
	  }
	  /// <summary>
	  /// Sets all six flags, Check0 to Check5, to the same value.
	  /// </summary>
	  private void SetAllCheck(bool isChecked)
	  {
		  for (int i = 0; i <= 5; i++)
		  {
			  ResolveUpdateParameter("Check" + i.ToString(CultureInfo.CurrentCulture), isChecked);
		  }
	  }

	  private void MMCmdNone_CommandExecute(object parameter)
	  {
		  SetAllCheck(false);
	  }

	  /// <summary>
	  /// Ticks each group that has a value to write. Check0 to Check2 follow DB0 to DB2 one to one.
	  /// </summary>
	  private void MMCmdSelected_CommandExecute(object parameter)
	  {
		  for (int i = 0; i <= 2; i++)
		  {
			  var v = ResolveParameter("DB" + i);
			  if (v == null)
			  {
				  ResolveUpdateParameter("Check" + i, false);
			  }
			  else
			  {
				  ResolveUpdateParameter("Check" + i, !string.IsNullOrEmpty(v.ToString()));
			  }
		  }
		  //Check3特殊处理
		  var u = ResolveParameter("DB3") == null ? "" : ResolveParameter("DB3").ToString();
		  var w = ResolveParameter("DB4") == null ? "" : ResolveParameter("DB4").ToString();
		  var z = ResolveParameter("DB5") == null ? "" : ResolveParameter("DB5").ToString();
		  ResolveUpdateParameter("Check3", !string.IsNullOrEmpty(u) && !string.IsNullOrEmpty(w) && !string.IsNullOrEmpty(z));


		  for (int i = 4; i <= 5; i++)
		  {
			  // Check4 and Check5 follow DB6 and DB7, an offset of two. For example, i = 4 reads
			  // DB6.
			  var v = ResolveParameter("DB" + (i + 2));
			  if (v != null)
			  {
				  ResolveUpdateParameter("Check" + i, !string.IsNullOrEmpty(v.ToString()));
			  }
			  else
			  {
				  ResolveUpdateParameter("Check" + i, false);
			  }
		  }
	  }

	  private void MMCmdOK_CommandExecute(object parameter)
	  {
		  // The save choice is written before any values are copied, and it is reset to DEFAULT
		  // after the copy.
		  if ((bool)ResolveParameter("CheckSave"))
		  {
			  SetSaveDB("YES");
		  }
		  else
		  {
			  SetSaveDB("NO");
		  }
		  for (int i = 0; i <= 2; i++)
		  {
				if ((bool)ResolveParameter("Check" + i))
				{
				  // The target is the data path behind Current0 to Current2. A slot whose path
				  // resolves to empty is skipped.
				  var id = CxsConverter.ValueToString(this.ResolveViewPropertyPath("Current" + i + "_Data.DataPath"));
				  if (!string.IsNullOrEmpty(id))
				  {
					  var v = ResolveParameter("DB" + i);
					  if (v != null && !string.IsNullOrEmpty(v.ToString()))
					  {
						  // Parsed with the current culture, the same culture SetDBVal used to
						  // format the string.
						  double valueIn = Convert.ToDouble(v, CultureInfo.CurrentCulture);
						  ExpandDataPathAndSet(id, "value", valueIn);
					  }
				  }
			  }
		  }
		  // The single Check3 flag governs all of DB3, DB4 and DB5, mirroring how
		  // MMCmdSelected_CommandExecute sets it.
		  for (int i = 3; i <= 5; i++)
		  {
			  if ((bool) ResolveParameter("Check3"))
			  {
					var id = CxsConverter.ValueToString(this.ResolveViewPropertyPath("Current" + i + "_Data.DataPath"));
					if (!string.IsNullOrEmpty(id))
					{
					  var v = ResolveParameter("DB" + i);
					  if (v != null && !string.IsNullOrEmpty(v.ToString()))
					  {
						  var valueIn = Convert.ToDouble(v, CultureInfo.CurrentCulture);
						  ExpandDataPathAndSet(id, "value", valueIn);
					  }
				  }
			  }
		  }
		  for (int i = 6; i <= 7; i++)
		  {
			  // DB6 and DB7 are gated by Check4 and Check5 (i - 2). When IsRadfracPackRating is
			  // not true, Current6 and Current7 have no variable, and a slot with an empty data
			  // path is skipped.
			  if ((bool)ResolveParameter("Check" + (i-2)))
			  {
					var id = CxsConverter.ValueToString(this.ResolveViewPropertyPath("Current" + i + "_Data.DataPath"));
					if (!string.IsNullOrEmpty(id))
					{
					  var v = ResolveParameter("DB" + i);
					  if (v != null && !string.IsNullOrEmpty(v.ToString()))
					  {
						  var valueIn = Convert.ToDouble(v, CultureInfo.CurrentCulture);
						  ExpandDataPathAndSet(id, "value", valueIn);
					  }
				  }
			  }
		  }
		  // The save flag goes back to DEFAULT before the form closes, whichever choice was
		  // written above.
		  SetSaveDB("DEFAULT");
		  CloseForm();
	  }

	  private void MMCmdCancel_CommandExecute(object parameter)
	  {
		  // Cancel writes no values but still resets the save flag, leaving CA_SAVEDB in the same
		  // state as after OK.
		  SetSaveDB("DEFAULT");
		  CloseForm();
	  }

	  /// <summary>
	  /// 设置保存参数
	  /// </summary>
	  /// <param name="savedb">参数</param>
	  private void SetSaveDB(string savedb)
	  {
		  // Builds @main.Input.CA_SAVEDB.<option_id>.<id> and writes the given text as its value.
		  // The option_id parameter must already have been set by UpdateOptionId.
		  var dataPathBuilder = new StringBuilder("@main.Input.");
		  dataPathBuilder.Append("CA_SAVEDB");
		  dataPathBuilder.Append(".").Append(ResolveParameter("option_id").ToString()).Append(".").Append(ResolveParameter("id"));
		  ExpandDataPathAndSet(dataPathBuilder.ToString(), "value", savedb);
	  }
  }
}
