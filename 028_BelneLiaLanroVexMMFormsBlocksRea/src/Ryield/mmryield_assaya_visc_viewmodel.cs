/*
 * Supplies the bindings for a tab page that edits a table of values kept per entry of the strTRef
 * parameter. Static declarations map each bound name to a data path under @main, and read-only
 * getters return them through GetValue; paths containing @strTRef follow whichever entry the combo
 * has written into that parameter. Grid rows come from the children of the selected VC_VAL entry,
 * and each row binds the matching child in VC_VAL and VC_TBP. One column header is computed in
 * code and kept current by a property watch that is rebuilt on every read and released in Unload.
 */
using System;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
  /// <summary>
  /// Each declaration below is registered once per type, and its getter only reads the resolved
  /// value, so behaviour changes are made in the declarations rather than in the getters.
  /// </summary>
  public class MMRyield_AssayA_Visc_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
  {
      /// <summary>
      /// Enables or disables the whole group box through a logical test on the ENOCPPVC node
      /// instead of holding a stored value.
      /// </summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame1_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty() { IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.ENOCPPVC" } });
      /// <summary>
      /// Binds the strTRef parameter itself; OnSubPropertyDataChanged watches the Value
      /// sub-property of this declaration to quote the parameter.
      /// </summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo5_var2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMAdvCombo5_var2", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty() { Parameter = "strTRef" });
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo5_CPOCVC_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMAdvCombo5_CPOCVC", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.CPOCVC" });
      /// <summary>
      /// Offers the children of VC_VAL as combo entries and writes the chosen one through
      /// MMAdvCombo5_var2.Value into strTRef. A new entry is created after the Temperature: prompt,
      /// looked up by its resource key, with input mask 1, and CPOCVC is listed in CompletePaths.
      /// </summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMAdvCombo5_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMAdvCombo5_var1", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvAdvCollectionProperty() { DataPath = "@main.Input.VC_VAL", SelectedItemBinding = "MMAdvCombo5_var2.Value", CreateNewPrompt = "Temperature:", CreateNewPromptResourceKey = "MMRyield_AssayA_Visc_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Temperature_", CreateNewInputMask = 1, CompletePaths = {"@main.CC Nodes.CPOCVC"} });
      /// <summary>
      /// Reads the same path as MMLBUText6_var1, but is visible only while the SHOCVISC test holds.
      /// </summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_0_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_0_var1", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.VC_VAL.@strTRef", IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.SHOCVISC" } });
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText7_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.VC_TBP.@strTRef" });
      /// <summary>
      /// Same path again, made visible by a test on the SHOCKVISC node.
      /// </summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_1_var1", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.VC_VAL.@strTRef", IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest() { DataPath = "@main.CC Nodes.SHOCKVISC" } });
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMScrollArea2_GridData_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMScrollArea2_GridData", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty() { ItemType= typeof(BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield.MMRyield_AssayA_Visc_ViewModel.MMScrollArea2_GridData_ItemTemplate), IndexBasis = new BelneLia.CydaRa.CxsViewModel.CxvChildCountIndexBasis() { DataPath = "@main.Input.VC_VAL.@strTRef", UseChildId = true, Name = "y" } });
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText6_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.VC_VAL.@strTRef" });
      /// <summary>
      /// Display of the VC_TREFA entry for the current strTRef, marked read-only.
      /// </summary>
      public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMLBUText9_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMRyield_AssayA_Visc_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.VC_TREFA.@strTRef", IsReadOnly = true });
      /// <summary>
      /// No setter is declared here or on the other plain getters; each returns whatever GetValue
      /// resolves for its registered declaration.
      /// </summary>
      public object MMFrame1_state
      {
          get
          {
              return this.GetValue(MMFrame1_state_Property);
          }
      }
      public object MMAdvCombo5_var2
      {
          get
          {
              return this.GetValue(MMAdvCombo5_var2_Property);
          }
      }
      public object MMAdvCombo5_CPOCVC
      {
          get
          {
              return this.GetValue(MMAdvCombo5_CPOCVC_Property);
          }
      }
      public object MMAdvCombo5_var1
      {
          get
          {
              return this.GetValue(MMAdvCombo5_var1_Property);
          }
      }
      public object MMLBUText6_0_var1
      {
          get
          {
              return this.GetValue(MMLBUText6_0_var1_Property);
          }
      }
      public object MMLBUText7_var1
      {
          get
          {
              return this.GetValue(MMLBUText7_var1_Property);
          }
      }
      public object MMLBUText6_1_var1
      {
          get
          {
              return this.GetValue(MMLBUText6_1_var1_Property);
          }
      }
      public object MMScrollArea2_GridData
      {
          get
          {
              return this.GetValue(MMScrollArea2_GridData_Property);
          }
      }
          /// <summary>
          /// Collects the data paths read while computing MMLBUText6_header, so that a change to
          /// any of them signals the header.
          /// </summary>
          private CxvPropertyWatch varSHOCVISCDependencies;
          private EventHandler _varSHOCVISCDependencies_PropertyDependencyChangedHandler;
          /// <summary>
          /// Created on first use and cached in the backing field, so subscribing and unsubscribing
          /// use one delegate instance.
          /// </summary>
          private EventHandler varSHOCVISCDependencies_PropertyDependencyChangedHandler
          {
              get
              {
                  if (_varSHOCVISCDependencies_PropertyDependencyChangedHandler == null)
                  {
                      _varSHOCVISCDependencies_PropertyDependencyChangedHandler = 
 ((object e, EventArgs f) =>
                      {
                        // Only signals the change; the next read of MMLBUText6_header recomputes
                        // the text and rebuilds the watch.
                        OnPropertyChanged("MMLBUText6_header");
                      });
                  }
                  return _varSHOCVISCDependencies_PropertyDependencyChangedHandler;
              }
          }
      public object MMLBUText6_header
      {
          // Each read unsubscribes, clears the watch (or creates it on first read), evaluates,
          // then resubscribes only if the evaluation recorded a dependency; otherwise the watch is
          // set to null and recreated on the next read.
          get
          {
              
              // dispose
              if (varSHOCVISCDependencies != null)
              { varSHOCVISCDependencies.PropertyDependencyChanged -= varSHOCVISCDependencies_PropertyDependencyChangedHandler; }
              if (varSHOCVISCDependencies != null)
              { varSHOCVISCDependencies.Clear(); }
              else
              { varSHOCVISCDependencies = new CxvPropertyWatch(); }
              
              string returnValue = null;
              // ExpandDataPathAndGet reads the value of the SHOCVISC node and records that path in
              // the watch. The result is compared as a string, so only an exact "1" selects the
              // first resource, and any other result selects the second.
              if (BelneLia.CydaRa.CxsConverter.ValueToString(
                          ExpandDataPathAndGet("@main.CC Nodes.SHOCVISC", "value", null, varSHOCVISCDependencies))
                          == "1")
                  {
                      returnValue = BelneLia.LanroVex.Localization.Properties.Resources.MMRyield_AssayA_Visc_ViewModel__MMLBUText6_header_Absolute_viscosity;
                  }
                  else
                  {
                      returnValue = BelneLia.LanroVex.Localization.Properties.Resources.MMRyield_AssayA_Visc_ViewModel__MMLBUText6_header_Kinematic_viscosity;
                  }
              
              // attachment
              if (varSHOCVISCDependencies != null && !varSHOCVISCDependencies.IsEmpty)
              { varSHOCVISCDependencies.PropertyDependencyChanged += varSHOCVISCDependencies_PropertyDependencyChangedHandler; }
              else
              { varSHOCVISCDependencies = null; }
              // The header is a localized string computed here and has no property declaration of
              // its own.
              return returnValue;
          }
      }
      public object MMLBUText6_var1
      {
          get
          {
              return this.GetValue(MMLBUText6_var1_Property);
          }
      }
      public object MMLBUText9_var1
      {
          get
          {
              return this.GetValue(MMLBUText9_var1_Property);
          }
      }
      /// <summary>
      /// Runs the base handling first, then acts only on the Value sub-property of the strTRef
      /// combo.
      /// </summary>
      protected override void OnSubPropertyDataChanged(BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pd, string subPropertyName)
      {
          base.OnSubPropertyDataChanged(pd, subPropertyName);
          if (pd == MMAdvCombo5_var2_Property && subPropertyName == "Value")
          {
              string value = ResolveParameter("strTRef") as string;
              // Example: a resolved value 25.0 contains a dot and no leading quote, so strTRef is
              // rewritten as "25.0" in quotes; 25, an empty value or an already quoted value is
              // left as is. The leading-quote check also keeps a second pass from quoting twice if
              // updating the parameter raises this handler again.
              if (!string.IsNullOrEmpty(value) && value.Contains(".") && !value.StartsWith("\""))
              {
                  ResolveUpdateParameter("strTRef", "\"" + value + "\"");
              }
          }
      }
      /// <summary>
      /// Detaches and clears the header watch before base.Unload so the watched paths no longer
      /// call back into this view model; the null check covers a last read that recorded no
      /// dependency.
      /// </summary>
      public override void Unload()
      {
          if (varSHOCVISCDependencies != null)
          {
              varSHOCVISCDependencies.PropertyDependencyChanged -= varSHOCVISCDependencies_PropertyDependencyChangedHandler; 
              varSHOCVISCDependencies.Clear(); 
              varSHOCVISCDependencies = null;
          }
          base.Unload();
      }
      public class MMScrollArea2_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
      {
          public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox3_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield.MMRyield_AssayA_Visc_ViewModel.MMScrollArea2_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.VC_VAL.@strTRef.@y" });
          /// <summary>
          /// Pairs each VC_VAL cell with the VC_TBP value at the same strTRef and row index.
          /// </summary>
          public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMTextBox4_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield.MMRyield_AssayA_Visc_ViewModel.MMScrollArea2_GridData_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty() { DataPath = "@main.Input.VC_TBP.@strTRef.@y" });
          public object MMTextBox3_var1
          {
              get
              {
                  return this.GetValue(MMTextBox3_var1_Property);
              }
          }
          public object MMTextBox4_var1
          {
              get
              {
                  return this.GetValue(MMTextBox4_var1_Property);
              }
          }
      }
  }
}
