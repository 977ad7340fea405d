/*
 * Three tab pages are defined here, each paired with a view model whose type its constructor
 * assigns through ViewModelType. Every view model property is read-only and gets its value from
 * GetValue over a static CxvPropertyDeclaration. Parameter-backed declarations read a named form
 * parameter, and variable-backed ones read a DataPath under @main. The main view model's tab-item
 * declarations name other properties with an "@" prefix to mark each tab as complete, entered or
 * accessible. On the initial update, the main and setup view models each resolve two parameters
 * after the base update, and the additional page opens a separate form through a lazily created
 * command.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Input;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
    /// <summary>
    /// View model for the main tab page. Each property has no backing field: its getter calls
    /// GetValue with the matching static declaration, so the value comes from that declaration's
    /// source. Every registration passes this class as the owner type, so a declaration copied to
    /// another view model must change that argument.
    /// </summary>
    public class MMFlash3_Hcurve_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// For every parameter-backed entry in this class, the registered name and the Parameter
        /// string equal the property name. The setup view model below differs: there the property
        /// name carries a prefix that the parameter lacks.
        /// </summary>
        public object _123Res1 { get { return GetValue(_123Res1_Property); } }

        public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration
          .Register("_123Res1", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Res1"
          })
          ;
        public object _123Res2 { get { return GetValue(_123Res2_Property); } }

        public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration
          .Register("_123Res2", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Res2"
          })
          ;
        public object _123Res3 { get { return GetValue(_123Res3_Property); } }

        public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration
          .Register("_123Res3", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Res3"
          })
          ;
        public object dummy1 { get { return GetValue(dummy1_Property); } }

        public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration
          .Register("dummy1", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "dummy1"
          })
          ;
        public object _123CCIC { get { return GetValue(_123CCIC_Property); } }

        public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration
          .Register("_123CCIC", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123CCIC"
          })
          ;
        public object _123CCNP { get { return GetValue(_123CCNP_Property); } }

        public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration
          .Register("_123CCNP", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123CCNP"
          })
          ;
        public object _123CCLS { get { return GetValue(_123CCLS_Property); } }

        public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration
          .Register("_123CCLS", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123CCLS"
          })
          ;
        public object _123POUT { get { return GetValue(_123POUT_Property); } }

        public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration
          .Register("_123POUT", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123POUT"
          })
          ;
        public object _123ROW { get { return GetValue(_123ROW_Property); } }

        public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration
          .Register("_123ROW", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123ROW"
          })
          ;
        public object SETCOMP { get { return GetValue(SETCOMP_Property); } }

        public static readonly CxvPropertyDeclaration SETCOMP_Property = CxvPropertyDeclaration
          .Register("SETCOMP", typeof(MMFlash3_Hcurve_ViewModel), new CxvVariableProperty
          {
              DataPath = "@main.CC Nodes.COMPOBJ.@id",
          })
          ;
        public object dummy2 { get { return GetValue(dummy2_Property); } }

        public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration
          .Register("dummy2", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "dummy2"
          })
          ;
        /// <summary>
        /// enthcs and enthca read two sibling nodes under "CC Nodes". The first tab uses enthcs as
        /// its entered path and the second tab uses enthca.
        /// </summary>
        public object enthcs { get { return GetValue(enthcs_Property); } }

        public static readonly CxvPropertyDeclaration enthcs_Property = CxvPropertyDeclaration
          .Register("enthcs", typeof(MMFlash3_Hcurve_ViewModel), new CxvVariableProperty
          {
              DataPath = "@main.CC Nodes.ENTHCSET.@id",
          })
          ;
        public object enthca { get { return GetValue(enthca_Property); } }

        public static readonly CxvPropertyDeclaration enthca_Property = CxvPropertyDeclaration
          .Register("enthca", typeof(MMFlash3_Hcurve_ViewModel), new CxvVariableProperty
          {
              DataPath = "@main.CC Nodes.ENTHCADD.@id",
          })
          ;
        /// <summary>
        /// Parameter-backed like the earlier entries. OnUpdateData resolves this parameter with
        /// "HCURVE" on the initial update.
        /// </summary>
        public object _123PropRes { get { return GetValue(_123PropRes_Property); } }

        public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration
          .Register("_123PropRes", typeof(MMFlash3_Hcurve_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123PropRes"
          })
          ;
        /// <summary>
        /// result1 reads a node under "Output" rather than "CC Nodes", and it is the only path that
        /// tab2_var lists.
        /// </summary>
        public object result1 { get { return GetValue(result1_Property); } }

        public static readonly CxvPropertyDeclaration result1_Property = CxvPropertyDeclaration
          .Register("result1", typeof(MMFlash3_Hcurve_ViewModel), new CxvVariableProperty
          {
              DataPath = "@main.Output.Prop Data.HCURVE.@id",
          })
          ;
        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        /// <summary>
        /// These paths are the registered names of properties above with an "@" prefix: SETCOMP is
        /// listed as the complete path and enthcs as the entered path for the first tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration
          .Register("tab0_var", typeof(MMFlash3_Hcurve_ViewModel), new CxvTabItemProperty
          {
              CompleteDataPaths =
              {
                  "@SETCOMP"
              },
              EnteredDataPaths =
              {
                  "@enthcs"
              },
          })
          ;
        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        /// <summary>
        /// The second tab lists only an entered path, enthca, and no complete path, unlike the
        /// first tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration
          .Register("tab1_var", typeof(MMFlash3_Hcurve_ViewModel), new CxvTabItemProperty
          {
              EnteredDataPaths =
              {
                  "@enthca"
              },
          })
          ;
        public object tab2_var { get { return GetValue(tab2_var_Property); } }

        /// <summary>
        /// The third tab lists only an accessible path, result1, and sets neither entered nor
        /// complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration
          .Register("tab2_var", typeof(MMFlash3_Hcurve_ViewModel), new CxvTabItemProperty
          {
              AccessibleDataPaths =
              {
                  "@result1"
              },
          })
          ;

        /// <summary>
        /// The base update always runs first. Only while IsInitialUpdate is true are the two
        /// parameters resolved, so later updates do the base work alone.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
            {
                // Each call pairs a parameter declared above with a fixed string: _123PropRes gets
                // "HCURVE" and _123ROW gets "ROWSTAT".
                ResolveUpdateParameter("_123PropRes", "HCURVE");
                ResolveUpdateParameter("_123ROW", "ROWSTAT");
            }
        }
    }

    [ProgId("MMFlash3.MMFlash3_Hcurve")]
    public partial class MMFlash3_Hcurve : MMTabTemplate
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, so it is already set while
        /// component initialization runs.
        /// </summary>
        public MMFlash3_Hcurve()
        {
            this.ViewModelType = typeof(MMFlash3_Hcurve_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model for the additional page. It holds one variable-backed property and one command
    /// that opens a separate form.
    /// </summary>
    public class MMFlash3_Hcurve_Additi_ViewModel : MMTabPageViewModel
    {
        public object lstpPropSet_var1 { get { return GetValue(lstpPropSet_var1_Property); } }

        /// <summary>
        /// ExposeAs asks for the PROPERTIES node value as a String. None of the variable properties
        /// in the main view model set ExposeAs.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpPropSet_var1_Property = CxvPropertyDeclaration
          .Register("lstpPropSet_var1", typeof(MMFlash3_Hcurve_Additi_ViewModel), new CxvVariableProperty
          {
              DataPath = "@main.Input.PROPERTIES.@id",
              ExposeAs = CxvVariableTypeCode.String,
          })
          ;

        /// <summary>
        /// Backing field for the command; it stays null until the getter is first read.
        /// </summary>
        private ICommand _cmdTableSpecifications_Command;
        public ICommand cmdTableSpecifications_Command
        {
            get
            {
                // The command is created on first access and returned from then on, so repeated
                // reads of the property yield the same instance.
                if (_cmdTableSpecifications_Command == null)
                    _cmdTableSpecifications_Command = new CxvDelegateCommand<object>(cmdTableSpecifications_CommandExecute);

                return _cmdTableSpecifications_Command;
            }
        }
        /// <summary>
        /// Builds the display arguments and hands them to DisplayForm. The form opens only when the
        /// command executes, not when the view model is constructed.
        /// </summary>
        private void cmdTableSpecifications_CommandExecute(object parameter)
        {
            // The target form is named by its ProgId string, with help id 128 in COMMON.HLP,
            // LegacyFlags 0 and prompts shown. The short name comes from the localization
            // resources rather than a literal.
            var args = new DisplayFormEventArgs()
            {
                FormProgId = "MMGeneric.MMGeneric_Hcurve_TabDB",
                LegacyFlags = 0,
                HelpId = 128,
                HelpFile = "COMMON.HLP",
                ShortName = Resources.MMDecanter_Hcurve_Additi_ViewModel_SpecsForTableInReport,
                ShowPrompts = true,
            };

            // Only "id" takes its value from this page, through ResolveParameter. The following
            // four entries map the opened form's parameter names to fixed strings, for example
            // _123HIGHPREC receives "HIGH_PREC".
            args.Parameters.Add("id", ResolveParameter("id"));
            args.Parameters.Add("_123HEADING", "HEADING");
            args.Parameters.Add("_123LINES", "LINES");
            args.Parameters.Add("_123WIDE", "WIDE");
            args.Parameters.Add("_123HIGHPREC", "HIGH_PREC");

            DisplayForm(args);
        }
    }

    [ProgId("MMFlash3.MMFlash3_Hcurve_Additi")]
    public partial class MMFlash3_Hcurve_Additi : MMTabPage
    {
        /// <summary>
        /// As in the main page, the view model type is set before InitializeComponent runs.
        /// </summary>
        public MMFlash3_Hcurve_Additi()
        {
            this.ViewModelType = typeof(MMFlash3_Hcurve_Additi_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model for the setup page. Each property name carries the prefix
    /// MMGeneric_Hcurve_Setup1, while its Parameter string drops it. For example,
    /// MMGeneric_Hcurve_Setup1_123Npoint reads the parameter _123Npoint, so bindings use the long
    /// name and parameter lookups use the short one.
    /// </summary>
    public class MMFlash3_Hcurve_Setup_ViewModel : MMTabPageViewModel
    {
        public object MMGeneric_Hcurve_Setup1_123Indvar { get { return GetValue(MMGeneric_Hcurve_Setup1_123Indvar_Property); } }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Indvar_Property = CxvPropertyDeclaration
          .Register("MMGeneric_Hcurve_Setup1_123Indvar", typeof(MMFlash3_Hcurve_Setup_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Indvar"
          })
          ;
        public object MMGeneric_Hcurve_Setup1_123Npoint { get { return GetValue(MMGeneric_Hcurve_Setup1_123Npoint_Property); } }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Npoint_Property = CxvPropertyDeclaration
          .Register("MMGeneric_Hcurve_Setup1_123Npoint", typeof(MMFlash3_Hcurve_Setup_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Npoint"
          })
          ;
        public object MMGeneric_Hcurve_Setup1_123Incr { get { return GetValue(MMGeneric_Hcurve_Setup1_123Incr_Property); } }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Incr_Property = CxvPropertyDeclaration
          .Register("MMGeneric_Hcurve_Setup1_123Incr", typeof(MMFlash3_Hcurve_Setup_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Incr"
          })
          ;
        public object MMGeneric_Hcurve_Setup1_123List { get { return GetValue(MMGeneric_Hcurve_Setup1_123List_Property); } }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123List_Property = CxvPropertyDeclaration
          .Register("MMGeneric_Hcurve_Setup1_123List", typeof(MMFlash3_Hcurve_Setup_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123List"
          })
          ;
        public object MMGeneric_Hcurve_Setup1_123Presprofile { get { return GetValue(MMGeneric_Hcurve_Setup1_123Presprofile_Property); } }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presprofile_Property = CxvPropertyDeclaration
          .Register("MMGeneric_Hcurve_Setup1_123Presprofile", typeof(MMFlash3_Hcurve_Setup_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Presprofile"
          })
          ;
        public object MMGeneric_Hcurve_Setup1_123Presdrop { get { return GetValue(MMGeneric_Hcurve_Setup1_123Presdrop_Property); } }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Presdrop_Property = CxvPropertyDeclaration
          .Register("MMGeneric_Hcurve_Setup1_123Presdrop", typeof(MMFlash3_Hcurve_Setup_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Presdrop"
          })
          ;
        public object MMGeneric_Hcurve_Setup1_123Optrg { get { return GetValue(MMGeneric_Hcurve_Setup1_123Optrg_Property); } }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Optrg_Property = CxvPropertyDeclaration
          .Register("MMGeneric_Hcurve_Setup1_123Optrg", typeof(MMFlash3_Hcurve_Setup_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Optrg"
          })
          ;
        public object MMGeneric_Hcurve_Setup1_123Results { get { return GetValue(MMGeneric_Hcurve_Setup1_123Results_Property); } }

        public static readonly CxvPropertyDeclaration MMGeneric_Hcurve_Setup1_123Results_Property = CxvPropertyDeclaration
          .Register("MMGeneric_Hcurve_Setup1_123Results", typeof(MMFlash3_Hcurve_Setup_ViewModel), new CxvParameterProperty
          {
              Parameter = "_123Results"
          })
          ;

        /// <summary>
        /// Follows the main view model's pattern: the base update first, then, on the initial
        /// update only, two resolutions.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
            {
                // These calls use the short parameter names, not the prefixed property names.
                // _123Npoint is paired with "NPOINTS" and _123List with "LISTS".
                ResolveUpdateParameter("_123Npoint", "NPOINTS");
                ResolveUpdateParameter("_123List", "LISTS");
            }
        }
    }

    [ProgId("MMFlash3.MMFlash3_Hcurve_Setup")]
    public partial class MMFlash3_Hcurve_Setup : MMTabPage
    {
        /// <summary>
        /// Assigns the setup view model type before InitializeComponent, the same order the other
        /// two pages use.
        /// </summary>
        public MMFlash3_Hcurve_Setup()
        {
            this.ViewModelType = typeof(MMFlash3_Hcurve_Setup_ViewModel);
            InitializeComponent();
        }
    }

}
