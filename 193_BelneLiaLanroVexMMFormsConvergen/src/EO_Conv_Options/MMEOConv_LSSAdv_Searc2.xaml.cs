/*
 * Links a tab page's controls to entries under "@main.Input" and provides a command that writes
 * null to most of those links. Each control value is a static CxvPropertyDeclaration registered
 * against the view model type, paired with a read-only instance property that fetches it with
 * GetValue. A combo box maps three fixed choices onto one mode variable. Eight text fields share
 * one enabling test on a "CC Nodes" entry, and an advanced combo takes its selected item from a
 * parameter property. The page constructor names this view model type before building its
 * components.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// View model for the page declared below. It holds no instance fields of its own except the
    /// cached command, so every control value lives in the registered declarations and is read back
    /// through the base class's GetValue.
    /// </summary>
    public class MMEOConv_LSSAdv_Searc2_ViewModel : MMTabPageViewModel
    {
        // Command
        private ICommand _CmdReset_Command;
        /// <summary>
        /// Reset command for the page. Each execution runs CmdReset_CommandExecute, and the
        /// command's parameter is accepted but not used there.
        /// </summary>
        public ICommand CmdReset_Command
        {
            get
            {
                // The command is built on the first read only. Every later read returns that same
                // instance, so anything bound to it keeps one command object.
                if (_CmdReset_Command == null)
                    _CmdReset_Command
                      = new CxvDelegateCommand<Object>(CmdReset_CommandExecute);
                // From the first read onward this field is non-null, so the null check above never
                // rebuilds it.
                return _CmdReset_Command;
            }
        }

        // MultiMap Properties
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property
          = CxvPropertyDeclaration.Register
             ("MMComboBox2_MultiMap", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvMultiMapProperty
                 {
                     Variables          =
                         {
                             new CxvMultiMapVariable
                             {
                                 // This Name is the key each option below uses in its Values
                                 // entries. Renaming it means changing the Variable string in all
                                 // three options, or they no longer refer to this variable.
                                 Name        = "MMComboBox2_var1",
                                 DataPath    = "@main.Input.KMUDEC.@mode"
                             }
                         },
                     Options            =
                         {
                             new CxvMultiMapOption
                             {
                                 // Each option pairs a display text with the single value it
                                 // assigns to MMComboBox2_var1. For example, the entry shown as
                                 // "2" carries value "2" for that variable, and the variable
                                 // itself is tied to "@main.Input.KMUDEC.@mode".
                                 Display = "0",
                                 Value   = "MMComboBox2_MultiMapOption_1",
                                 Values  =
                                     {
                                         new CxvMultiMapValue
                                         {
                                            // Must match the Name registered for the variable
                                            // above, character for character.
                                            Variable    = "MMComboBox2_var1",
                                            Value       = "0"
                                         } 
                                     }
                             },
                             new CxvMultiMapOption
                             {
                                 Display = "1",
                                 Value   = "MMComboBox2_MultiMapOption_2",
                                 Values  =
                                     {
                                         new CxvMultiMapValue
                                         {
                                            // Same variable as the first option, differing only in
                                            // the value "1".
                                            Variable    = "MMComboBox2_var1",
                                            Value       = "1"
                                         } 
                                     }
                             },
                             new CxvMultiMapOption
                             {
                                 Display = "2",
                                 Value   = "MMComboBox2_MultiMapOption_3",
                                 Values  =
                                     {
                                         new CxvMultiMapValue
                                         {
                                            // Third and last option, with the value "2". Adding a
                                            // choice means adding another option with its own
                                            // Value name and a Values entry for the same variable.
                                            Variable    = "MMComboBox2_var1",
                                            Value       = "2"
                                         } 
                                     }
                             }
                         }
                 });
        /// <summary>
        /// Read-only wrapper. The reset command reaches this value through the string
        /// "MMComboBox2_MultiMap.Value", so the registered name and that string have to change
        /// together.
        /// </summary>
        public object MMComboBox2_MultiMap
        { get { return (GetValue(MMComboBox2_MultiMap_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText2_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.VMUINI.@mode"
                 });
        /// <summary>
        /// Bound to the VMUINI mode entry. It is reset through the path "MMLBUText2_var1.Value",
        /// which depends on the registration name staying as it is.
        /// </summary>
        public object MMLBUText2_var1
        { get { return (GetValue(MMLBUText2_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText3_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.VMUFAC.@mode"
                 });
        /// <summary>
        /// Bound to the VMUFAC mode entry. Like the others, it has no setter, so writes go through
        /// ResolveUpdateViewPropertyPath rather than this property.
        /// </summary>
        public object MMLBUText3_var1
        { get { return (GetValue(MMLBUText3_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText1_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.VMUMIN.@mode"
                 });
        /// <summary>
        /// Bound to the VMUMIN mode entry.
        /// </summary>
        public object MMLBUText1_var1
        { get { return (GetValue(MMLBUText1_var1_Property)); } }

        // MMAdvancedComboEditProperties
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property
           = CxvPropertyDeclaration.Register
             ("MMAdvCombo1_var2", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                  new CxvParameterProperty
                  {
                      Parameter = "mode"
                  });
        /// <summary>
        /// Parameter property named "mode". Its Value is what MMAdvCombo1_var1 reads as its
        /// selected item, so it is registered and kept beside that collection.
        /// </summary>
        public object MMAdvCombo1_var2
        { get { return (GetValue(MMAdvCombo1_var2_Property)); } }

        // MMAdvancedComboEditProperties
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMAdvCombo1_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvAdvCollectionProperty
                 {
                     DataPath = "@main.Input.MAXITER_L",
                     SelectedItemBinding = "MMAdvCombo1_var2.Value",
                     EnteredPaths = { "ENTLSQ7" }
                 });
        public object MMAdvCombo1_var1
        { get { return (GetValue(MMAdvCombo1_var1_Property)); } }

        // MMVariableSpinnerProperties
        public static readonly CxvPropertyDeclaration MMSpinBox5_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMSpinBox5_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.KFOWDG.@mode"
                 });
        /// <summary>
        /// Spinner value bound to the KFOWDG mode entry.
        /// </summary>
        public object MMSpinBox5_var1
        { get { return (GetValue(MMSpinBox5_var1_Property)); } }

        // MMVariableSpinnerProperties
        public static readonly CxvPropertyDeclaration MMSpinBox6_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMSpinBox6_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.KBKOUT.@mode"
                 });
        /// <summary>
        /// Spinner value bound to the KBKOUT mode entry.
        /// </summary>
        public object MMSpinBox6_var1
        { get { return (GetValue(MMSpinBox6_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText4_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.LSSGAMMAT.@mode",
                     IsEnabledCondition = new CxvLogicalTest
                     {
                         DataPath = "@main.CC Nodes.FILTLSS.@mode"
                     }
                 });
        public object MMLBUText4_var1
        { get { return (GetValue(MMLBUText4_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText5_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.LSSGAMMAF.@mode",
                     IsEnabledCondition = new CxvLogicalTest
                     {
                         DataPath = "@main.CC Nodes.FILTLSS.@mode"
                     }
                 });
        /// <summary>
        /// Bound to LSSGAMMAF and gated by the same FILTLSS test as the field above.
        /// </summary>
        public object MMLBUText5_var1
        { get { return (GetValue(MMLBUText5_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText6_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.LSSDELTA.@mode",
                     IsEnabledCondition = new CxvLogicalTest
                     {
                         DataPath = "@main.CC Nodes.FILTLSS.@mode"
                     }
                 });
        /// <summary>
        /// Bound to LSSDELTA, with the shared FILTLSS enabling test.
        /// </summary>
        public object MMLBUText6_var1
        { get { return (GetValue(MMLBUText6_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText7_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.LSSSTHETA.@mode",
                     IsEnabledCondition = new CxvLogicalTest
                     {
                         DataPath = "@main.CC Nodes.FILTLSS.@mode"
                     }
                 });
        /// <summary>
        /// Bound to LSSSTHETA, with the shared FILTLSS enabling test.
        /// </summary>
        public object MMLBUText7_var1
        { get { return (GetValue(MMLBUText7_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText8_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.LSSSPHI.@mode",
                     IsEnabledCondition = new CxvLogicalTest
                     {
                         DataPath = "@main.CC Nodes.FILTLSS.@mode"
                     }
                 });
        /// <summary>
        /// Bound to LSSSPHI, with the shared FILTLSS enabling test.
        /// </summary>
        public object MMLBUText8_var1
        { get { return (GetValue(MMLBUText8_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText9_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.LSSETAPHI.@mode",
                     IsEnabledCondition = new CxvLogicalTest
                     {
                         DataPath = "@main.CC Nodes.FILTLSS.@mode"
                     }
                 });
        /// <summary>
        /// Bound to LSSETAPHI, with the shared FILTLSS enabling test.
        /// </summary>
        public object MMLBUText9_var1
        { get { return (GetValue(MMLBUText9_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText10_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.LSSMAXVLN.@mode",
                     IsEnabledCondition = new CxvLogicalTest
                     {
                         DataPath = "@main.CC Nodes.FILTLSS.@mode"
                     }
                 });
        /// <summary>
        /// Bound to LSSMAXVLN, with the shared FILTLSS enabling test.
        /// </summary>
        public object MMLBUText10_var1
        { get { return (GetValue(MMLBUText10_var1_Property)); } }

        // MMVariableProperties
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property
           = CxvPropertyDeclaration.Register
             ("MMLBUText11_var1", typeof(MMEOConv_LSSAdv_Searc2_ViewModel),
                 new CxvVariableProperty
                 {
                     DataPath = "@main.Input.LSSMINVLN.@mode",
                     IsEnabledCondition = new CxvLogicalTest
                     {
                         DataPath = "@main.CC Nodes.FILTLSS.@mode"
                     }
                 });
        /// <summary>
        /// Bound to LSSMINVLN, the last of the eight fields gated by the FILTLSS test.
        /// </summary>
        public object MMLBUText11_var1
        { get { return (GetValue(MMLBUText11_var1_Property)); } }

        // Commands
        private void CmdReset_CommandExecute(Object parameter)
        {
            // Writes null, one path at a time, to fourteen of the sixteen registered values,
            // leaving out only the two MMAdvCombo1 properties. Each path string is the
            // registration name plus ".Value", so a new control needs its own line here to take
            // part in the reset.
            ResolveUpdateViewPropertyPath("MMComboBox2_MultiMap.Value", 
                   null);
            // The text fields are written in the order 2, 1, 3, not by number. Every write is the
            // same null, and nothing in this method reads an earlier result.
            ResolveUpdateViewPropertyPath("MMLBUText2_var1.Value", 
                   null);
            ResolveUpdateViewPropertyPath("MMLBUText1_var1.Value", 
                   null);
            ResolveUpdateViewPropertyPath("MMLBUText3_var1.Value", 
                   null);
            // The two spinner values are written here, between the first three text fields and the
            // FILTLSS-gated ones.
            ResolveUpdateViewPropertyPath("MMSpinBox5_var1.Value", 
                   null);
            ResolveUpdateViewPropertyPath("MMSpinBox6_var1.Value", 
                   null);
            // From here on, the eight FILTLSS-gated fields are written in numeric order, each with
            // the same null value as the rest.
            ResolveUpdateViewPropertyPath("MMLBUText4_var1.Value", 
                   null);
            ResolveUpdateViewPropertyPath("MMLBUText5_var1.Value", 
                   null);
            ResolveUpdateViewPropertyPath("MMLBUText6_var1.Value", 
                   null);
            ResolveUpdateViewPropertyPath("MMLBUText7_var1.Value", 
                   null);
            ResolveUpdateViewPropertyPath("MMLBUText8_var1.Value", 
                   null);
            ResolveUpdateViewPropertyPath("MMLBUText9_var1.Value", 
                   null);
            ResolveUpdateViewPropertyPath("MMLBUText10_var1.Value", 
                   null);
            // Last write. No value is returned and nothing runs after it in this method.
            ResolveUpdateViewPropertyPath("MMLBUText11_var1.Value", 
                   null);
        }
    }

    [ProgId("MMEOConv.MMEOConv_LSSAdv_Searc2")]
    public partial class MMEOConv_LSSAdv_Searc2 : MMTabPage
    {
        /// <summary>
        /// The attribute above, from System.Runtime.InteropServices, gives this class the COM
        /// ProgID "MMEOConv.MMEOConv_LSSAdv_Searc2".
        /// </summary>
        public MMEOConv_LSSAdv_Searc2()
        {
            // IMPORTANT: DO NOT REMOVE
            ViewModelType = typeof(MMEOConv_LSSAdv_Searc2_ViewModel);
            // Runs only after ViewModelType has been pointed at the view model class above. Keep
            // these two statements in this order when editing the constructor.
            InitializeComponent();
        }
    }
}
