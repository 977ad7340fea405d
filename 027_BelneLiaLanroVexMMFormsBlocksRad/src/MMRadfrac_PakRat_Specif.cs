/*
 * Defines the view model for a packing-rating specifications tab page, plus the tab page that uses
 * it. Static registrations bind named properties to data paths under "@main.Input" and the logical
 * nodes. Some are exposed as choice lists, and some carry enable or visibility tests tied to those
 * nodes. Read-only instance properties return GetValue for each registration, so the view reaches
 * the data through these names. A lazily built command opens a database form with record-type
 * parameters, and a change to the packing-type choice's Value clears the vendor, material and size
 * choices before base handling runs.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

#region Releasable

#region Auto-Generated View Model


#region CxsViewModel

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  /// <summary>View model class for the packing rating specifications form</summary>
  public class MMRadfrac_PakRat_Specif_ViewModel : MMTabPageViewModel
  {

    /// <summary>CxVariableProperty for lbtuPR_DIAM_var1</summary>
    public static readonly CxvPropertyDeclaration lbtuPR_DIAM_var1_Property =
    CxvPropertyDeclaration.Register(
      "lbtuPR_DIAM_var1",
      typeof(MMRadfrac_PakRat_Specif_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@main.Input.PR_DIAM.@id"
          }
        );

    /// <summary>CxVariableProperty for cboPR_Vendor_display</summary>
    public static readonly CxvPropertyDeclaration cboPR_Vendor_display_Property =
    CxvPropertyDeclaration.Register(
      "cboPR_Vendor_display",
      typeof(MMRadfrac_PakRat_Specif_ViewModel),
          new CxvVariableProperty
          {
            ExposeAs = CxvVariableTypeCode.Choices,
            DataPath = "@main.Input.PR_VENDOR.@id"
          }
        );

    /// <summary>CxVariableProperty for cboPR_Pack_Mat_display</summary>
    public static readonly CxvPropertyDeclaration cboPR_Pack_Mat_display_Property =
    CxvPropertyDeclaration.Register(
      "cboPR_Pack_Mat_display",
      typeof(MMRadfrac_PakRat_Specif_ViewModel),
          new CxvVariableProperty
          {
            ExposeAs = CxvVariableTypeCode.Choices,
            DataPath = "@main.Input.PR_PACK_MAT.@id"
          }
        );

    /// <summary>CxVariableProperty for cboPR_Pack_Size_display</summary>
    public static readonly CxvPropertyDeclaration cboPR_Pack_Size_display_Property =
    CxvPropertyDeclaration.Register(
      "cboPR_Pack_Size_display",
      typeof(MMRadfrac_PakRat_Specif_ViewModel),
          new CxvVariableProperty
          {
            ExposeAs = CxvVariableTypeCode.Choices,
            DataPath = "@main.Input.PR_PACK_SIZE.@id"
          }
        );

    /// <summary>CxVariableProperty for spnPR_STAGE2_var1</summary>
    public static readonly CxvPropertyDeclaration spnPR_STAGE2_var1_Property =
    CxvPropertyDeclaration.Register(
      "spnPR_STAGE2_var1",
      typeof(MMRadfrac_PakRat_Specif_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@main.Input.PR_STAGE2.@id"
          }
        );

    /// <summary>CxVariableProperty for spnPR_STAGE1_var1</summary>
    public static readonly CxvPropertyDeclaration spnPR_STAGE1_var1_Property =
    CxvPropertyDeclaration.Register(
      "spnPR_STAGE1_var1",
      typeof(MMRadfrac_PakRat_Specif_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@main.Input.PR_STAGE1.@id"
          }
        );

    /// <summary>CxVariableProperty for cboPR_Packtype_display</summary>
    public static readonly CxvPropertyDeclaration cboPR_Packtype_display_Property =
    CxvPropertyDeclaration.Register(
      "cboPR_Packtype_display",
      typeof(MMRadfrac_PakRat_Specif_ViewModel),
          new CxvVariableProperty
          {
            ExposeAs = CxvVariableTypeCode.Choices,
            DataPath = "@main.Input.PR_PACKTYPE.@id",
            Sorted = true
          }
        );


      /// <summary>
      /// Backing field for the command; it stays null until the first read of cmdDataBase_Command.
      /// </summary>
      private ICommand _cmdDataBase_Command;

      /// <summary>
      /// Command for cmdDataBase_Command
      /// </summary>
      public ICommand cmdDataBase_Command
      {
        // Builds the command on first access and hands back the same instance on every later read,
        // so every binding shares one command object.
        get
        {
          // Only the first read finds null, so CxvDelegateCommand is constructed once per view
          // model instance.
          if (_cmdDataBase_Command == null)
          {
            // The third argument is built from the registered name plus ".Value", giving
            // "cmdDataBase_Command_CanExcute.Value", which is the logical property declared below;
            // renaming that registration changes this string with it.
            _cmdDataBase_Command = new CxvDelegateCommand<Object>(cmdDataBase_CommandExecute, this, cmdDataBase_Command_CanExcute_Property.Name + ".Value");
          }
          // After the first access this returns the cached instance rather than a new command.
          return _cmdDataBase_Command;
        }
      }

      /// <summary>
      /// Ignores its parameter: it fills in a DisplayFormEventArgs describing the database form and
      /// passes it to DisplayForm.
      /// </summary>
      private void cmdDataBase_CommandExecute(object parameter)
      {
        // The form to open is MMRadfrac_Packsr_DataBa, with help id 200 in "Radfrac.hlp", prompts
        // turned off, legacy flags 0 and a short name read from the localized resources.
        var e = new DisplayFormEventArgs()
        {
          FormType = typeof(MMRadfrac_Packsr_DataBa),
          LegacyFlags = 0,
          HelpId = 200,
          HelpFile = "Radfrac.hlp",
          ShowPrompts = false,
          ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMMultifrac_PacRat_Specif_ViewModel_Update_packing_parameters
        };
        // Parameters are plain string pairs, so the opened form receives exactly these keys;
        // renaming "RECORDTYPE" or its value changes what that form is given.
        e.Parameters.Add("RECORDTYPE", "RADFRAC");
        // A second pair, "TYPE" = "PACKRATING", is added to the same Parameters collection after
        // the record type.
        e.Parameters.Add("TYPE", "PACKRATING");
        // Hands the filled event args to the base view model's DisplayForm; nothing here checks a
        // result.
        this.DisplayForm(e);
      }



    /// <summary>CxLogicalProperty for cmdDataBase_Command_CanExcute</summary>
    public static readonly CxvPropertyDeclaration cmdDataBase_Command_CanExcute_Property =
    CxvPropertyDeclaration.Register(
      "cmdDataBase_Command_CanExcute",
      typeof(MMRadfrac_PakRat_Specif_ViewModel),
          new CxvLogicalProperty
          {
            DataPath = "@main.CC Nodes.GEPRSTICHL2.@id"
          }
        );

    /// <summary>
    /// Provides access to the logical data that decides whether the command can execute
    /// </summary>
    public CxvLogicalPropertyData cmdDataBase_Command_CanExcute
    {
      // The 'as' cast yields null, not an exception, when the stored value is not
      // CxvLogicalPropertyData.
      get { return GetValue(cmdDataBase_Command_CanExcute_Property) as CxvLogicalPropertyData; }
    }


    /// <summary>CxVariableProperty for lbtuPR_DIAM_var1</summary>
    public object lbtuPR_DIAM_var1
    {
      // Returns the untyped value held for the registered "lbtuPR_DIAM_var1" declaration, bound to
      // PR_DIAM.
      get {return this.GetValue(lbtuPR_DIAM_var1_Property); }
    }

    /// <summary>CxVariableProperty for cboPR_Vendor_display</summary>
    public object cboPR_Vendor_display
    {
      // Choice-list value for PR_VENDOR; OnSubPropertyDataChanged clears it whenever the packing
      // type's Value changes.
      get {return this.GetValue(cboPR_Vendor_display_Property); }
    }

    /// <summary>CxVariableProperty for cboPR_Pack_Mat_display</summary>
    public object cboPR_Pack_Mat_display
    {
      // Choice-list value for PR_PACK_MAT, cleared together with vendor and size when the packing
      // type changes.
      get {return this.GetValue(cboPR_Pack_Mat_display_Property); }
    }

    /// <summary>CxVariableProperty for cboPR_Pack_Size_display</summary>
    public object cboPR_Pack_Size_display
    {
      // Choice-list value for PR_PACK_SIZE, the third choice cleared on a packing-type change.
      get {return this.GetValue(cboPR_Pack_Size_display_Property); }
    }

    /// <summary>CxVariableProperty for spnPR_STAGE2_var1</summary>
    public object spnPR_STAGE2_var1
    {
      // Returns the value registered for PR_STAGE2; it has no enable or visibility test of its
      // own.
      get {return this.GetValue(spnPR_STAGE2_var1_Property); }
    }

    /// <summary>CxVariableProperty for spnPR_STAGE1_var1</summary>
    public object spnPR_STAGE1_var1
    {
      // Returns the value registered for PR_STAGE1, declared the same way as the PR_STAGE2
      // property above it.
      get {return this.GetValue(spnPR_STAGE1_var1_Property); }
    }

    /// <summary>CxVariableProperty for cboPR_Packtype_display</summary>
    public object cboPR_Packtype_display
    {
      // Sorted choice list for PR_PACKTYPE; a change to its "Value" sub-property is what triggers
      // the clearing in OnSubPropertyDataChanged.
      get {return this.GetValue(cboPR_Packtype_display_Property); }
    }



      /// <summary>
      /// CxMultiMapProperty for ogrOPT_PR_HGHT_MultiMap
      /// </summary>
      public static readonly CxvPropertyDeclaration ogrOPT_PR_HGHT_MultiMap_Property =
      CxvPropertyDeclaration.Register(
        "ogrOPT_PR_HGHT_MultiMap",
        typeof(MMRadfrac_PakRat_Specif_ViewModel),
         new CxvMultiMapProperty
            {
              Variables = { new CxvMultiMapVariable() { Name = "ogrOPT_PR_HGHT_display", DataPath = "@main.Input.OPT_PR_HETP.@id" } },
              Options = 
              { new CxvMultiMapOption()
                  { 
                    // Choosing this first option writes "HETP" into OPT_PR_HETP, and the second
                    // option writes "HEIGHT". The whole group is visible only under the RATEPARM
                    // node, while MMOptionGroup1_MultiMap writes the same input path with other
                    // labels under EQUIPARM.
                    DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Packed_height_per_stage_", 
                    Display = @"Packed height per stage:", 
                    Value = @"ogrOPT_PR_HGHT_MultiMapOption_1", 
                    Values = { new CxvMultiMapValue() { Variable = "ogrOPT_PR_HGHT_display", Value = "HETP" } }
                  },
                new CxvMultiMapOption()
                  { 
                    DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height_", 
                    Display = @"Section packed height:", 
                    Value = @"ogrOPT_PR_HGHT_MultiMapOption_2", 
                    Values = { new CxvMultiMapValue() { Variable = "ogrOPT_PR_HGHT_display", Value = "HEIGHT" } }
                  }
              },
              IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC_Nodes.RATEPARM"}
         }
        );


      /// <summary>
      /// CxVariableProperty for lbtuPR_PACK_HT_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuPR_PACK_HT_var1_Property =
      CxvPropertyDeclaration.Register(
        "lbtuPR_PACK_HT_var1",
        typeof(MMRadfrac_PakRat_Specif_ViewModel),
        new CxvVariableProperty() 
        { 
          DataPath ="@main.Input.PR_PACK_HT.@id",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.PRHB.@id" }
        }
        );

      /// <summary>
      /// CxVariableProperty for lbtuPR_HETP_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuPR_HETP_var1_Property =
      CxvPropertyDeclaration.Register(
        "lbtuPR_HETP_var1",
        typeof(MMRadfrac_PakRat_Specif_ViewModel),
        new CxvVariableProperty() 
        { 
          DataPath ="@main.Input.PR_HETP.@id",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.PRHA.@id" }
        }
        );

      /// <summary>
      /// CxCommandButtonProperty for cmdDataBase_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration cmdDataBase_var1_Property =
      CxvPropertyDeclaration.Register(
        "cmdDataBase_var1",
        typeof(MMRadfrac_PakRat_Specif_ViewModel),
        new CxvCmdButtonProperty() { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.PRSPC4.@id" } }
        );

      /// <summary>
      /// CxVariableProperty for MMLBUText1_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
      CxvPropertyDeclaration.Register(
        "MMLBUText1_var1",
        typeof(MMRadfrac_PakRat_Specif_ViewModel),
        new CxvVariableProperty() 
        { 
          DataPath ="@main.Input.PR_PKSIZE.@id",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.PKSIZELK.@id" }
        }
        );

      /// <summary>
      /// CxVariableProperty for lbtuPR_PACK_FAC_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuPR_PACK_FAC_var1_Property =
      CxvPropertyDeclaration.Register(
        "lbtuPR_PACK_FAC_var1",
        typeof(MMRadfrac_PakRat_Specif_ViewModel),
        new CxvVariableProperty() 
        { 
          DataPath ="@main.Input.PR_PACK_FAC.@id",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.PRFCTR.@id" }
        }
        );

      /// <summary>
      /// CxMultiMapProperty for MMOptionGroup1_MultiMap
      /// </summary>
      public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property =
      CxvPropertyDeclaration.Register(
        "MMOptionGroup1_MultiMap",
        typeof(MMRadfrac_PakRat_Specif_ViewModel),
        new CxvMultiMapProperty() 
        { 
        Variables = { new CxvMultiMapVariable() { Name = "MMOptionGroup1_display", DataPath = "@main.Input.OPT_PR_HETP.@id" } },
        Options = 
          { 
            new CxvMultiMapOption() 
            { DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_HETP_", Display = @"HETP:" , Value = "MMOptionGroup1_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable = "MMOptionGroup1_display", Value = "HETP" } } }, 
            new CxvMultiMapOption()  
            { DisplayResourceKey = "MMRadfrac_PakRat_Specif_ViewModel__CxvMultiMapOption_Display_Section_packed_height__1", Display = @"Section packed height:" , Value = "MMOptionGroup1_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable = "MMOptionGroup1_display", Value = "HEIGHT" } } }
          }
        , IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.EQUIPARM"}
        }
        );

      /// <summary>
      /// CxVariableProperty for MMLBUText3_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
      CxvPropertyDeclaration.Register(
        "MMLBUText3_var1",
        typeof(MMRadfrac_PakRat_Specif_ViewModel),
        new CxvVariableProperty() 
        { 
          DataPath ="@main.Input.PR_HETP.@id",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.PRHA.@id" }
        }
        );

      /// <summary>
      /// CxVariableProperty for MMLBUText2_var1
      /// </summary>
      public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
      CxvPropertyDeclaration.Register(
        "MMLBUText2_var1",
        typeof(MMRadfrac_PakRat_Specif_ViewModel),
        new CxvVariableProperty() 
        { 
          DataPath ="@main.Input.PR_PACK_HT.@id",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC_Nodes.PRHB.@id" }
        }
        );



    /// <summary>
    /// CxMultiMapProperty for ogrOPT_PR_HGHT_MultiMap
    /// </summary>
    public object ogrOPT_PR_HGHT_MultiMap
    {
      // Returns the multimap object that backs the RATEPARM-visible height option group.
      get { return this.GetValue(ogrOPT_PR_HGHT_MultiMap_Property); }
    }


    /// <summary>
    /// CxVariableProperty for lbtuPR_PACK_HT_var1
    /// </summary>
    public object lbtuPR_PACK_HT_var1
    {
      // Bound to PR_PACK_HT and enabled by PRHB; MMLBUText2_var1 reads the same path with the same
      // enable test, so both controls show one input value.
      get {return this.GetValue(lbtuPR_PACK_HT_var1_Property); }
    }

    /// <summary>
    /// CxVariableProperty for lbtuPR_HETP_var1
    /// </summary>
    public object lbtuPR_HETP_var1
    {
      // Bound to PR_HETP and enabled by PRHA, the same path and test used by MMLBUText3_var1.
      get {return this.GetValue(lbtuPR_HETP_var1_Property); }
    }

    /// <summary>
    /// CxCommandButtonProperty for cmdDataBase_var1
    /// </summary>
    public object cmdDataBase_var1
    {
      // The button's enable test uses PRSPC4, a different node from the GEPRSTICHL2 path behind
      // the command's can-execute property.
      get {return this.GetValue(cmdDataBase_var1_Property); }
    }

    /// <summary>
    /// CxVariableProperty for MMLBUText1_var1
    /// </summary>
    public object MMLBUText1_var1
    {
      // Bound to PR_PKSIZE and enabled only while the PKSIZELK node's test allows it.
      get {return this.GetValue(MMLBUText1_var1_Property); }
    }

    /// <summary>
    /// CxVariableProperty for lbtuPR_PACK_FAC_var1
    /// </summary>
    public object lbtuPR_PACK_FAC_var1
    {
      // Bound to PR_PACK_FAC and enabled by the PRFCTR node.
      get {return this.GetValue(lbtuPR_PACK_FAC_var1_Property); }
    }

    /// <summary>
    /// CxMultiMapProperty for MMOptionGroup1_MultiMap
    /// </summary>
    public object MMOptionGroup1_MultiMap
    {
      // Returns the multimap visible under EQUIPARM; it writes "HETP" or "HEIGHT" to the same
      // OPT_PR_HETP path as ogrOPT_PR_HGHT_MultiMap.
      get { return this.GetValue(MMOptionGroup1_MultiMap_Property); }
    }


    /// <summary>
    /// CxVariableProperty for MMLBUText3_var1
    /// </summary>
    public object MMLBUText3_var1
    {
      // Second accessor onto PR_HETP, registered with the same PRHA enable test as
      // lbtuPR_HETP_var1.
      get {return this.GetValue(MMLBUText3_var1_Property); }
    }

    /// <summary>
    /// CxVariableProperty for MMLBUText2_var1
    /// </summary>
    public object MMLBUText2_var1
    {
      // Second accessor onto PR_PACK_HT, registered with the same PRHB enable test as
      // lbtuPR_PACK_HT_var1.
      get {return this.GetValue(MMLBUText2_var1_Property); }
    }



    /// <summary>
    /// Called when a subproperty changed for a property
    /// </summary>
    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
      // Reacts only when the packing-type declaration reports its "Value" sub-property; any other
      // declaration or sub-property skips straight to the base call.
      if (pd == cboPR_Packtype_display_Property && subPropertyName == "Value")
      {
        // Clearing the vendor choice first means a selection made under the previous packing type
        // does not stay attached to the new one.
        ClearValue(cboPR_Vendor_display_Property);
        // The material choice is cleared for the same reason, right after the vendor.
        ClearValue(cboPR_Pack_Mat_display_Property);
        // The size choice is the last of the three dependent selections reset on a packing-type
        // change.
        ClearValue(cboPR_Pack_Size_display_Property);
      }

      // Runs for every notification, including the packing-type case after its clears, so base
      // handling is never skipped.
      base.OnSubPropertyDataChanged(pd, subPropertyName);
    }
  }
}

#endregion // CxsViewModel

#endregion // Auto-Generated View Model

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  #region User Data

  [ProgId("MMRadfrac.MMRadfrac_PakRat_Specif")]
  public partial class MMRadfrac_PakRat_Specif : MMTabPage
  {
    #region Construction

    /// <summary>
    /// Pairs this tab page with its view model type; the form itself comes from the partial class
    /// half that InitializeComponent belongs to.
    /// </summary>
    public MMRadfrac_PakRat_Specif()
    {
      // This sets the view model type for this UI form
      ViewModelType = typeof(MMRadfrac_PakRat_Specif_ViewModel);
      // ViewModelType is assigned on the line before, so it is already set when
      // InitializeComponent runs.
      InitializeComponent();
    }

    #endregion // Construction
  }
  #endregion // User Data
}

#endregion // Releasable
