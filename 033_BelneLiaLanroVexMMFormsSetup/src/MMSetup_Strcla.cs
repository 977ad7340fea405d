/*
 * Backs a tabbed setup form for the Stream-Class data with a view model whose properties are all
 * declared through static CxvPropertyDeclaration registrations and read back through GetValue.
 * Parameter-backed properties such as defstrmain, _class and load act as roots. Variable
 * properties bind data paths that start from those roots or from @main. Four tab-item properties
 * name those variables by their registration names as the data each tab needs completed or
 * entered. On the first update the view model sets defstrmain and several extra parameters, and
 * the form class sets its view model type before building its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Setup
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    /// <summary>
    /// Every public property is read-only and returns GetValue of its matching static declaration,
    /// so its value comes from what that declaration binds (a parameter, a data path or a tab
    /// state), not from fields on this class.
    /// </summary>
    public class MMSetup_Strcla_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Register the SCLASS property.
        /// </summary>
        public static readonly CxvPropertyDeclaration SCLASS_Property = CxvPropertyDeclaration.Register("SCLASS", typeof(MMSetup_Strcla_ViewModel), new CxvParameterProperty() { Parameter = "SCLASS" }
);

        /// <summary>
        /// Property for SCLASS
        /// </summary>
        [Description("Property for SCLASS")]
        public Object SCLASS
        {
            // SCLASS is backed by a parameter of the same name; OnUpdateData in this class does
            // not set it.
            get
            {
                return GetValue(SCLASS_Property);
            }
        }

        /// <summary>
        /// Register the DEFSUB property.
        /// </summary>
        public static readonly CxvPropertyDeclaration DEFSUB_Property = CxvPropertyDeclaration.Register("DEFSUB", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Stream-Class.Substreams.CC Nodes.MN2" }
);

        /// <summary>
        /// Property for DEFSUB
        /// </summary>
        [Description("Property for DEFSUB")]
        public Object DEFSUB
        {
            // Reads MN2 in the Substreams CC Nodes under @main, the same node group that subse
            // reads from.
            get
            {
                return GetValue(DEFSUB_Property);
            }
        }

        /// <summary>
        /// Register the STRCLA property.
        /// </summary>
        public static readonly CxvPropertyDeclaration STRCLA_Property = CxvPropertyDeclaration.Register("STRCLA", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Stream-Class.Stream-Class.CC Nodes.MN3" }
);

        /// <summary>
        /// Property for STRCLA
        /// </summary>
        [Description("Property for STRCLA")]
        public Object STRCLA
        {
            // Binds the same Stream-Class MN3 node as mn3 below; only mn3 is named by a tab, so
            // the two properties are two names for one value.
            get
            {
                return GetValue(STRCLA_Property);
            }
        }

        /// <summary>
        /// Register the subse property.
        /// </summary>
        public static readonly CxvPropertyDeclaration subse_Property = CxvPropertyDeclaration.Register("subse", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Stream-Class.Substreams.CC Nodes.SUBSE" }
);

        /// <summary>
        /// Property for subse
        /// </summary>
        [Description("Property for subse")]
        public Object subse
        {
            get
            {
                return GetValue(subse_Property);
            }
        }

        /// <summary>
        /// Register the strcle property.
        /// </summary>
        public static readonly CxvPropertyDeclaration strcle_Property = CxvPropertyDeclaration.Register("strcle", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Stream-Class.Stream-Class.CC Nodes.STRCLE" }
);

        /// <summary>
        /// Property for strcle
        /// </summary>
        [Description("Property for strcle")]
        public Object strcle
        {
            // Reads STRCLE from the same Stream-Class CC Nodes group as MN3.
            get
            {
                return GetValue(strcle_Property);
            }
        }

        /// <summary>
        /// Register the runflowsh property.
        /// </summary>
        public static readonly CxvPropertyDeclaration runflowsh_Property = CxvPropertyDeclaration.Register("runflowsh", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Main.CC Nodes.RUNFLOWSH" }
);

        /// <summary>
        /// Property for runflowsh
        /// </summary>
        [Description("Property for runflowsh")]
        public Object runflowsh
        {
            // Reads RUNFLOWSH from the Main CC Nodes of @main, the same node group that ENTSECT
            // uses for tab0.
            get
            {
                return GetValue(runflowsh_Property);
            }
        }

        /// <summary>
        /// Register the defstrmain property.
        /// </summary>
        public static readonly CxvPropertyDeclaration defstrmain_Property = CxvPropertyDeclaration.Register("defstrmain", typeof(MMSetup_Strcla_ViewModel), new CxvParameterProperty() { Parameter = "defstrmain" }
);

        /// <summary>
        /// Property for defstrmain
        /// </summary>
        [Description("Property for defstrmain")]
        public Object defstrmain
        {
            get
            {
                return GetValue(defstrmain_Property);
            }
        }

        /// <summary>
        /// Register the _class property.
        /// </summary>
        public static readonly CxvPropertyDeclaration _class_Property = CxvPropertyDeclaration.Register("_class", typeof(MMSetup_Strcla_ViewModel), new CxvParameterProperty() { Parameter = "_class" }
);

        /// <summary>
        /// Property for _class
        /// </summary>
        [Description("Property for _class")]
        public Object _class
        {
            // The Defstr page also binds a property to a parameter named _class, so both view
            // models refer to a parameter under this one name.
            get
            {
                return GetValue(_class_Property);
            }
        }

        /// <summary>
        /// Register the main2 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration main2_Property = CxvPropertyDeclaration.Register("main2", typeof(MMSetup_Strcla_ViewModel), new CxvParameterProperty() { Parameter = "main2" }
);

        /// <summary>
        /// Property for main2
        /// </summary>
        [Description("Property for main2")]
        public Object main2
        {
            get
            {
                return GetValue(main2_Property);
            }
        }

        /// <summary>
        /// Register the defs property.
        /// </summary>
        public static readonly CxvPropertyDeclaration defs_Property = CxvPropertyDeclaration.Register("defs", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@defstrmain.CC Nodes.DEFS" }
);

        /// <summary>
        /// Property for defs
        /// </summary>
        [Description("Property for defs")]
        public Object defs
        {
            // Completion path for tab1; its value can only come through once defstrmain has been
            // resolved.
            get
            {
                return GetValue(defs_Property);
            }
        }

        /// <summary>
        /// Register the entopt property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entopt_Property = CxvPropertyDeclaration.Register("entopt", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@defstrmain.CC Nodes.ENTOPT" }
);

        /// <summary>
        /// Property for entopt
        /// </summary>
        [Description("Property for entopt")]
        public Object entopt
        {
            // Entered path for tab1, read from the same defstrmain node group as defs.
            get
            {
                return GetValue(entopt_Property);
            }
        }

        /// <summary>
        /// Register the ENTSECT property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTSECT_Property = CxvPropertyDeclaration.Register("ENTSECT", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Main.CC Nodes.ENTSECT" }
);

        /// <summary>
        /// Property for ENTSECT
        /// </summary>
        [Description("Property for ENTSECT")]
        public Object ENTSECT
        {
            // Sole entered path for tab0; it comes from @main rather than defstrmain, so tab0 does
            // not depend on the defstrmain default.
            get
            {
                return GetValue(ENTSECT_Property);
            }
        }

        /// <summary>
        /// Register the mn3 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration mn3_Property = CxvPropertyDeclaration.Register("mn3", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Stream-Class.Stream-Class.CC Nodes.MN3" }
);

        /// <summary>
        /// Property for mn3
        /// </summary>
        [Description("Property for mn3")]
        public Object mn3
        {
            // Completion path for tab2; STRCLA binds the same node.
            get
            {
                return GetValue(mn3_Property);
            }
        }

        /// <summary>
        /// Register the DEF2 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration DEF2_Property = CxvPropertyDeclaration.Register("DEF2", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@defstrmain.CC Nodes.DEF2" }
);

        /// <summary>
        /// Property for DEF2
        /// </summary>
        [Description("Property for DEF2")]
        public Object DEF2
        {
            get
            {
                return GetValue(DEF2_Property);
            }
        }

        /// <summary>
        /// Register the ENTLOAD property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTLOAD_Property = CxvPropertyDeclaration.Register("ENTLOAD", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@defstrmain.CC Nodes.ENTLOAD" }
);

        /// <summary>
        /// Property for ENTLOAD
        /// </summary>
        [Description("Property for ENTLOAD")]
        public Object ENTLOAD
        {
            // Entered path for tab3 from the defstrmain node group, unlike its tab neighbours
            // ENTNPOINT (from @main) and MN1 (from load).
            get
            {
                return GetValue(ENTLOAD_Property);
            }
        }

        /// <summary>
        /// Register the hclass property.
        /// </summary>
        public static readonly CxvPropertyDeclaration hclass_Property = CxvPropertyDeclaration.Register("hclass", typeof(MMSetup_Strcla_ViewModel), new CxvParameterProperty() { Parameter = "hclass" }
);

        /// <summary>
        /// Property for hclass
        /// </summary>
        [Description("Property for hclass")]
        public Object hclass
        {
            get
            {
                return GetValue(hclass_Property);
            }
        }

        /// <summary>
        /// Register the load property.
        /// </summary>
        public static readonly CxvPropertyDeclaration load_Property = CxvPropertyDeclaration.Register("load", typeof(MMSetup_Strcla_ViewModel), new CxvParameterProperty() { Parameter = "load" }
);

        /// <summary>
        /// Property for load
        /// </summary>
        [Description("Property for load")]
        public Object load
        {
            // load is the root of the MN1 path; OnUpdateData does not resolve it, so MN1 follows
            // whatever load holds.
            get
            {
                return GetValue(load_Property);
            }
        }

        /// <summary>
        /// Register the MN1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MN1_Property = CxvPropertyDeclaration.Register("MN1", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@load.CC Nodes.MN1" }
);

        /// <summary>
        /// Property for MN1
        /// </summary>
        [Description("Property for MN1")]
        public Object MN1
        {
            // Completion path for tab3, reached through the load parameter.
            get
            {
                return GetValue(MN1_Property);
            }
        }

        /// <summary>
        /// Register the ENTNPOINT property.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTNPOINT_Property = CxvPropertyDeclaration.Register("ENTNPOINT", typeof(MMSetup_Strcla_ViewModel), new CxvVariableProperty() { DataPath = @"@main.Stream-Class.Stream-Attributes.LOAD.CC Nodes.ENTNPOINT" }
);

        /// <summary>
        /// Property for ENTNPOINT
        /// </summary>
        [Description("Property for ENTNPOINT")]
        public Object ENTNPOINT
        {
            // Reads ENTNPOINT from the LOAD branch under Stream-Attributes of @main rather than
            // from a CC Nodes group directly under Stream-Class.
            get
            {
                return GetValue(ENTNPOINT_Property);
            }
        }

        /// <summary>
        /// Register the tab0_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSetup_Strcla_ViewModel), new CxvTabItemProperty() { EnteredDataPaths = { "@ENTSECT"
} }
);

        /// <summary>
        /// Property for tab0_var
        /// </summary>
        [Description("Property for tab0_var")]
        public Object tab0_var
        {
            // Each tabN_var lists properties by registration name with an @ prefix; tab0 has only
            // the entered path @ENTSECT and no completion path.
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        /// <summary>
        /// Register the tab1_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMSetup_Strcla_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@defs"
}, EnteredDataPaths = { "@entopt"
} }
);

        /// <summary>
        /// Property for tab1_var
        /// </summary>
        [Description("Property for tab1_var")]
        public Object tab1_var
        {
            // tab1 pairs completion path @defs with entered path @entopt, both rooted at
            // defstrmain, so this tab's state relies on the default set in OnUpdateData.
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// Register the tab2_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMSetup_Strcla_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@mn3"
} }
);

        /// <summary>
        /// Property for tab2_var
        /// </summary>
        [Description("Property for tab2_var")]
        public Object tab2_var
        {
            // tab2 has one completion path, @mn3, and no entered paths.
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        /// <summary>
        /// Register the tab3_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMSetup_Strcla_ViewModel), new CxvTabItemProperty() { CompleteDataPaths = { "@MN1"
}, EnteredDataPaths = { "@ENTLOAD"
, "@ENTNPOINT"
} }
);

        /// <summary>
        /// Property for tab3_var
        /// </summary>
        [Description("Property for tab3_var")]
        public Object tab3_var
        {
            // tab3 draws on three roots: @MN1 through load, @ENTLOAD through defstrmain and
            // @ENTNPOINT through @main; renaming any of those registrations means changing the
            // strings here too.
            get
            {
                return GetValue(tab3_var_Property);
            }
        }

        /// <summary>
        /// Called when update data is requested
        /// </summary>
        protected override void OnUpdateData()
        {
            // The base update is called before the parameters below are set; the Defstr page does
            // the reverse and sets its default before calling the base.
            base.OnUpdateData();
            // Parameters are set only on the initial update; later calls skip this block and do
            // not reset them.
            if (IsInitialUpdate == true)
            {
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
                // The two extra*_path values are relative paths into the Stream-Class.Stream-Class
                // branch, unlike the @-prefixed defstrmain value below.
                ResolveUpdateParameter("extraComments_path", "Stream-Class.Stream-Class.Comments");
                ResolveUpdateParameter("extraDescription_path", "Stream-Class.Stream-Class.Input.DESCRIPTION");
                // defstrmain is overwritten here whatever it held before, whereas the Defstr page
                // fills it only when it is empty; the path climbs from @main to its parent and
                // then down to Flowsheet.Def-Streams.
                ResolveUpdateParameter("defstrmain", "@main.@parent.Flowsheet.Def-Streams");
            }
        }
        #region Constructor

        /// <summary>
        /// Nothing is set here; the properties come from the static registrations, which run once
        /// for the type.
        /// </summary>
        public MMSetup_Strcla_ViewModel()
        {
        }
    }

    #endregion

    [ProgId("MMSetup.MMSetup_Strcla")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1813:AvoidUnsealedAttributes", Justification = "Types are referenced through late binding.")]
    public partial class MMSetup_Strcla : MMTabTemplate
    {
        /// <summary>
        /// ProgId exposes this form to COM under MMSetup.MMSetup_Strcla.
        /// </summary>
        public MMSetup_Strcla()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // while the XAML-generated initialization runs.
            ViewModelType = typeof(MMSetup_Strcla_ViewModel);
            InitializeComponent();
        }
    }
}
