/*
 * Serves the heat-exchanger setup tabs: each page names its view model type before loading its
 * XAML, and the utility view model binds three combo boxes to the hot, cold and fan utility
 * inputs, with the fan box enabled by a logical test on a node path. When custom input is
 * requested, the view model publishes a request for the edit-block-data dialog, passing the node
 * type, and keeps any batch requests that come back. On the first data update it starts watching
 * the option lists of the hot and cold utility inputs. The first option-list change after a dialog
 * writes the kept requests in one batch and clears them. Unload detaches and releases both
 * watches.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Presentation.Events;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Interaction logic for MMHeatx_setup_Umethd.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_setup_Umethd")]
    public partial class MMHeatx_setup_Umethd : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMHeatx_setup_Umethd" /> class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "OK for initialization")]
        public MMHeatx_setup_Umethd()
        {
            ViewModelType = typeof(MMHeatx_setup_Umethd_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model for MMHeatx_setup_Utility.
    /// </summary>
    public class MMHeatx_setup_Utility_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Identifies the MMComboBox2_var1 CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox2_var1",
            typeof(MMHeatx_setup_Utility_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.ComboBoxVariable,
                DataPath = "@main.Input.HOT_UTIL",
                ShowDefaultNewItemDialog = false
            });

        /// <summary>
        /// Identifies the MMComboBox1_var1 CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox1_var1",
            typeof(MMHeatx_setup_Utility_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.ComboBoxVariable,
                DataPath = "@main.Input.COLD_UTIL",
                ShowDefaultNewItemDialog = false
            });

        /// <summary>
        /// Identifies the MMComboBox3_var1 CxvProperty.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register(
            "MMComboBox3_var1",
            typeof(MMHeatx_setup_Utility_ViewModel),
            new CxvVariableProperty()
            {
                ExposeAs = CxvVariableTypeCode.ComboBoxVariable,
                DataPath = "@main.Input.FAN_UTIL",
                IsEnabledCondition = new CxvLogicalTest()
                {
                    DataPath = "@main.CC Nodes.FANUTL"
                }
            });
        /// <summary>
        /// Watches the option_list of the hot utility input; it is created on the initial update
        /// and released in Unload, and _watch2 does the same for the cold utility input.
        /// </summary>
        private ICxsDataWatch _watch1;
        private ICxsDataWatch _watch2;
        /// <summary>
        /// Batch requests returned by the custom-input dialog and waiting to be written; null means
        /// nothing is pending.
        /// </summary>
        private List<CxsBatchRequest> _templatedValues = null;

        /// <summary>
        /// Gets MMComboBox2_var1.
        /// </summary>
        /// <value>
        /// MMComboBox2_var1 value
        /// </value>
        public object MMComboBox2_var1
        {
            get { return GetValue(MMComboBox2_var1_Property); }
        }

        /// <summary>
        /// Gets MMComboBox1_var1.
        /// </summary>
        /// <value>
        /// MMComboBox1_var1 value
        /// </value>
        public object MMComboBox1_var1
        {
            get { return GetValue(MMComboBox1_var1_Property); }
        }

        /// <summary>
        /// Gets MMComboBox3_var1.
        /// </summary>
        /// <value>
        /// MMComboBox3_var1 value
        /// </value>
        public object MMComboBox3_var1
        {
            get { return GetValue(MMComboBox3_var1_Property); }
        }

        /// <summary>
        /// Get CustomUserInput
        /// </summary>
        ///<param name="args">GetCustomUserInputEventArgs</param>
        public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
        {
            base.GetCustomUserInput(args);
            // Without a container there is no event aggregator to publish through, so args keep
            // only what the base call set.
            if (UnityContainer == null)
            {
                return;
            }

            args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.ShowEditBlockDataDialog;
            // Creates the dictionary only when it is missing, so entries already placed by the
            // base call or the caller are kept when NodeType is added.
            if (args.Parameters == null)
            {
                args.Parameters = new Dictionary<string, object>();
            }

            // Reads the "type" attribute of the @main node; the as cast gives null if the value is
            // not a string.
            args.Parameters["NodeType"] = ExpandDataPathAndGet("@main", "type") as string;

            // Sends the filled args to whichever subscriber handles GetCustomUserInputEvent; the
            // result is read back from the same args object afterwards.
            UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);
            
            // If OtherInput is absent or not a List<CxsBatchRequest>, the as cast gives null,
            // which leaves nothing pending.
            _templatedValues = args.OtherInput as List<CxsBatchRequest>;
        }

        /// <summary>
        /// Called when UpdateData is called by the Framework.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // The guard makes the watches get created once; without it every update would add
            // another watch and another handler subscription.
            if (IsInitialUpdate)
            {
                _watch1 = CreateCxsWatch();
                _watch1.AddWatch(ExpandDataPath("@main.Input.HOT_UTIL"), "option_list");
                _watch1.ValuesChanged += _watch1_ValuesChanged;

                _watch2 = CreateCxsWatch();
                _watch2.AddWatch(ExpandDataPath("@main.Input.COLD_UTIL"), "option_list");
                _watch2.ValuesChanged += _watch2_ValuesChanged;
            }
        }

        /// <summary>
        /// Same body as _watch1_ValuesChanged, so whichever option list changes first applies the
        /// pending batch, and the other handler then finds null and does nothing.
        /// </summary>
        private void _watch2_ValuesChanged(object sender, System.EventArgs e)
        {
            if (_templatedValues != null && ResolvedCxsProvider != null)
            {
                // Copies the list to an array and writes all requests in one BatchSet call; if
                // there is no resolved provider, the requests stay pending until a later change.
                ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
                // Clearing here stops later option-list changes from writing the same values
                // again.
                _templatedValues = null;
            }
        }
        private void _watch1_ValuesChanged(object sender, System.EventArgs e)
        {
            if (_templatedValues != null && ResolvedCxsProvider != null)
            {
                ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
                _templatedValues = null;
            }
        }

        /// <summary>
        /// Called when to unload this ViewModel object.
        /// </summary>
        public override void Unload()
        {
            base.Unload();

            // Each watch is checked for null because Unload can run before an initial update has
            // created it, or a second time after it was released.
            if (_watch1 != null)
            {
                // The handler is detached before the watch is unloaded and the field cleared, so
                // the released watch keeps no reference to this view model.
                _watch1.ValuesChanged -= _watch1_ValuesChanged;
                _watch1.Unload();
                _watch1 = null;
            }

            if (_watch2 != null)
            {
                _watch2.ValuesChanged -= _watch2_ValuesChanged;
                _watch2.Unload();
                _watch2 = null;
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMHeatx_setup_Utility.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_setup_Utility")]
    public partial class MMHeatx_setup_Utility : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMHeatx_setup_Utility" /> class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "OK for initialization")]
        public MMHeatx_setup_Utility()
        {
            // Binds this page to MMHeatx_setup_Utility_ViewModel, whose properties and watches
            // drive the three utility combo boxes.
            ViewModelType = typeof(MMHeatx_setup_Utility_ViewModel);
            InitializeComponent();
        }
    }
}
