/*
 * Page and view model for editing stream classes: the page only names its view model type. The
 * view model exposes the class collection, whose selection is bound to the "SCLASS" parameter, the
 * substreams of that class, and a group whose enabled state tests the parameter. On the first
 * update, UpdateComboboxes copies the first section's SCLASS input into the parameter and records
 * that read in a watch. While _needUpdateCombos is set, a change to the watched data runs it
 * again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Interaction logic for MMSetup_Strcla_Strcla.xaml
    /// </summary>

    [System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_Strcla_Strcla")]
    public partial class MMSetup_Strcla_Strcla : MMTabPage
    {
        public MMSetup_Strcla_Strcla()
        {
            ViewModelType = typeof(MMSetup_Strcla_Strcla_ViewModel);
            InitializeComponent();
        }
    }
    public class MMSetup_Strcla_Strcla_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Exposes the SCLASS parameter; the collection below binds its selected item to this
        /// property's Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbStreamClass_var2_Property = CxvPropertyDeclaration.Register("mnbStreamClass_var2", typeof(MMSetup_Strcla_Strcla_ViewModel), 
            new CxvParameterProperty
            {
                Parameter = "SCLASS",
            }
            );
        public object mnbStreamClass_var2
        {
            get { return GetValue(mnbStreamClass_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration mnbStreamClass_mn4_Property = CxvPropertyDeclaration.Register("mnbStreamClass_mn4", typeof(MMSetup_Strcla_Strcla_ViewModel), 
            new CxvVariableProperty
            {
                DataPath = "@main.Stream-Class.Stream-Class.CC Nodes.MN4",
            }
            );
        public object mnbStreamClass_mn4
        {
            get { return GetValue(mnbStreamClass_mn4_Property); }
        }

        /// <summary>
        /// The classes live under SUBSTREAMS, and new ones are named through the "Stream class:"
        /// prompt with no input mask. CompletePaths lists the MN4 node path, the same path
        /// mnbStreamClass_mn4 reads.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnbStreamClass_var1_Property = CxvPropertyDeclaration.Register("mnbStreamClass_var1", typeof(MMSetup_Strcla_Strcla_ViewModel), 
            new CxvAdvCollectionProperty
            {
                DataPath = "@main.Stream-Class.Stream-Class.Input.SUBSTREAMS",
                SelectedItemBinding = "mnbStreamClass_var2.Value",
                CreateNewPrompt = "Stream class:",
                CreateNewPromptResourceKey = "MMSetup_Strcla_Strcla_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_class_",
                CreateNewInputMask = CxvCreateNewEditMask.None,
                CompletePaths =
                    {
                        "@main.Stream-Class.Stream-Class.CC Nodes.MN4",
                    },
            }
            );
        public object mnbStreamClass_var1
        {
            get { return GetValue(mnbStreamClass_var1_Property); }
        }

        /// <summary>
        /// The group's enabled state is a NotEqual test on the SCLASS parameter, which
        /// UpdateComboboxes sets.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpSubstreams_state_Property = CxvPropertyDeclaration.Register("lstpSubstreams_state", typeof(MMSetup_Strcla_Strcla_ViewModel), 
            new CxvGroupBoxProperty
            {
				IsEnabledCondition = new CxvLogicalTest
				{
					Parameter = "SCLASS",
					Operator = CxvLogicalOperator.NotEqual,
				},
            }
            );
        public object lstpSubstreams_state
        {
            get { return GetValue(lstpSubstreams_state_Property); }
        }

        public static readonly CxvPropertyDeclaration lstpSubstreams_var1_Property = CxvPropertyDeclaration.Register("lstpSubstreams_var1", typeof(MMSetup_Strcla_Strcla_ViewModel), 
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Name,
                DataPath = "@main.Stream-Class.Stream-Class.Input.SUBSTREAMS.@SCLASS",
            }
            );
        public object lstpSubstreams_var1
        {
            get { return GetValue(lstpSubstreams_var1_Property); }
        }

        private CxvPropertyWatch varOptDependencies;
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Cached so that UpdateComboboxes can remove exactly this delegate before adding it again;
        /// _needUpdateCombos gates the refresh.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varOptDependencies_PropertyDependencyChangedHandler = (e, p) =>
                    {
                        if (_needUpdateCombos)
                        {
                            UpdateComboboxes();
                        }
                    };
                }

                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Unsubscribes first, so the rerun that the handler starts cannot leave a second
        /// subscription; then it reuses or creates the watch. Example: a section SCLASS of "CONV"
        /// sets the parameter to "CONV", while an empty value leaves the parameter as it was. If
        /// the read recorded nothing, the watch becomes null and later changes trigger no refresh.
        /// </summary>
        private void UpdateComboboxes()
        {
            if (varOptDependencies != null)
            {
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
            }

            if (varOptDependencies != null)
            {
                varOptDependencies.Clear();
            }
            else
            {
                varOptDependencies = new CxvPropertyWatch();
            }

            string sclass = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.@parent.Flowsheet.Section.#0.Input.SCLASS", "value", null, varOptDependencies));
     
            if (!string.IsNullOrEmpty(sclass))
            {
                ResolveUpdateParameter("SCLASS", sclass);
            }
            
            if (!varOptDependencies.IsEmpty)
            {
                varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            }
            else
            {
                varOptDependencies = null;
            }
        }

        /// <summary>
        /// Only the initial update reads the section's class; later changes arrive through the
        /// watch handler.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                UpdateComboboxes();
            }
        }

        /// <summary>
        /// Starts true and is checked by the watch handler before each call to UpdateComboboxes.
        /// </summary>
        private bool _needUpdateCombos = true;
    }
}
