/*
 * Backs a page that edits stream-class definitions under the defstrmain root: a collection of
 * classes at Input.SCLASS whose selected item is bound to the _class parameter, and a stream list
 * at Input.SLIST indexed by that class. The group box around the list is enabled only while _class
 * is not null or empty. Choosing a class therefore both enables the list and picks which SLIST
 * entry it shows. On the first update defstrmain gets a default only if it is empty, and this
 * happens before the base update runs.
 */
namespace BelneLia.LanroVex.MMForms.Setup
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    using System;
    using BelneLia.LanroVex.MMControls;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.LanroVex;

    public class MMSetup_Strcla_Defstr_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Register the mnbStreamCl_var2 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbStreamCl_var2_Property = CxvPropertyDeclaration.Register("mnbStreamCl_var2", typeof(MMSetup_Strcla_Defstr_ViewModel), new CxvParameterProperty() { Parameter = "_class" }
);

        /// <summary>
        /// Property for mnbStreamCl_var2
        /// </summary>
        [Description("Property for mnbStreamCl_var2")]
        public Object mnbStreamCl_var2
        {
            // Backed by the _class parameter, not by a parameter of its own name; its Value is the
            // target of the collection's SelectedItemBinding.
            get
            {
                return GetValue(mnbStreamCl_var2_Property);
            }
        }

        /// <summary>
        /// Register the mnbStreamCl_DEF1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbStreamCl_DEF1_Property = CxvPropertyDeclaration.Register("mnbStreamCl_DEF1", typeof(MMSetup_Strcla_Defstr_ViewModel), new CxvVariableProperty() { DataPath = @"@defstrmain.CC Nodes.DEF1" }
);

        /// <summary>
        /// Property for mnbStreamCl_DEF1
        /// </summary>
        [Description("Property for mnbStreamCl_DEF1")]
        public Object mnbStreamCl_DEF1
        {
            // DEF1 is also the collection's completion path, so this property and the collection
            // read the same node.
            get
            {
                return GetValue(mnbStreamCl_DEF1_Property);
            }
        }

        /// <summary>
        /// Register the mnbStreamCl_ENTOPT1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbStreamCl_ENTOPT1_Property = CxvPropertyDeclaration.Register("mnbStreamCl_ENTOPT1", typeof(MMSetup_Strcla_Defstr_ViewModel), new CxvVariableProperty() { DataPath = @"@defstrmain.CC Nodes.ENTOPT1" }
);

        /// <summary>
        /// Property for mnbStreamCl_ENTOPT1
        /// </summary>
        [Description("Property for mnbStreamCl_ENTOPT1")]
        public Object mnbStreamCl_ENTOPT1
        {
            // ENTOPT1 is also the collection's entered path.
            get
            {
                return GetValue(mnbStreamCl_ENTOPT1_Property);
            }
        }

        /// <summary>
        /// Register the lstStreams_state property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstStreams_state_Property = CxvPropertyDeclaration.Register("lstStreams_state", typeof(MMSetup_Strcla_Defstr_ViewModel), new CxvGroupBoxProperty() { IsEnabledCondition = new CxvLogicalTest()  {Parameter = "_class", Operator = CxvLogicalOperator.IsNotNullOrEmpty }
 }
);

        /// <summary>
        /// Property for lstStreams_state
        /// </summary>
        [Description("Property for lstStreams_state")]
        public Object lstStreams_state
        {
            // The enabled state tests _class with IsNotNullOrEmpty; for example, with no class
            // selected _class is empty and the group is disabled.
            get
            {
                return GetValue(lstStreams_state_Property);
            }
        }

        /// <summary>
        /// Register the lstStreams_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstStreams_var1_Property = CxvPropertyDeclaration.Register("lstStreams_var1", typeof(MMSetup_Strcla_Defstr_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.BStringVectorIntStringError, DataPath = @"@defstrmain.Input.SLIST.@_class", AllowSort = false }
);

        /// <summary>
        /// Property for lstStreams_var1
        /// </summary>
        [Description("Property for lstStreams_var1")]
        public Object lstStreams_var1
        {
            // The path ends in @_class, so the list shown is SLIST's entry for the current class;
            // sorting is turned off for this list.
            get
            {
                return GetValue(lstStreams_var1_Property);
            }
        }

        /// <summary>
        /// Register the mnbStreamCl_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbStreamCl_var1_Property = CxvPropertyDeclaration.Register("mnbStreamCl_var1", typeof(MMSetup_Strcla_Defstr_ViewModel), new CxvAdvCollectionProperty() { DataPath = @"@defstrmain.Input.SCLASS", SelectedItemBinding = @"mnbStreamCl_var2.Value", CreateNewPrompt = "Stream class:", CreateNewPromptResourceKey = "MMSetup_Strcla_Defstr_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_class_", CompletePaths = { @"@defstrmain.CC Nodes.DEF1"
}, EnteredPaths = { @"@defstrmain.CC Nodes.ENTOPT1"
}, DisplayValues = true }
);

        /// <summary>
        /// Property for mnbStreamCl_var1
        /// </summary>
        [Description("Property for mnbStreamCl_var1")]
        public Object mnbStreamCl_var1
        {
            // Classes come from @defstrmain.Input.SCLASS with values displayed; the new-item
            // prompt text is looked up by resource key, and DEF1 and ENTOPT1 are its completion
            // and entered paths.
            get
            {
                return GetValue(mnbStreamCl_var1_Property);
            }
        }

        /// <summary>
        /// Called when update data is requested
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate == true)
            {
                // The default applies only when the string form of the current defstrmain value is
                // null or empty; any value already present is kept.
                if (String.IsNullOrEmpty(BelneLia.CydaRa.CxsConverter.ValueToString(ResolveParameter("defstrmain"))))
                {
                    ResolveUpdateParameter("defstrmain", "@main.@parent.Flowsheet.Def-Streams");
                }
            }
            // The base update is called after the default, so it runs with defstrmain already set.
            base.OnUpdateData();
        }
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, String subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
        #region Constructor
        public MMSetup_Strcla_Defstr_ViewModel()
        {
        }
    }

    #endregion

    [ProgId("MMSetup.MMSetup_Strcla_Defstr")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1813:AvoidUnsealedAttributes", Justification = "Types are referenced through late binding.")]
    public partial class MMSetup_Strcla_Defstr : MMTabPage
    {
        public MMSetup_Strcla_Defstr()
        {
            // ViewModelType is set before InitializeComponent, as on the main form.
            ViewModelType = typeof(MMSetup_Strcla_Defstr_ViewModel);
            InitializeComponent();
        }
    }
}
