/*
 * Provides the model-type options page of the model type wizard, where the user names the new
 * model type and picks which parts to copy. Each time the page is entered, OnEnter reloads the
 * lowercased names of all models in the target library. It also proposes a unique default name if
 * none is set, decides whether a further records page follows, and sets the copy options from the
 * parent wizard's mode and source. Every change to the name, through the property callback or text
 * input, reruns validation, which drives CanForward and CanFinish. A binding validation rule at
 * the end rejects an empty name.
 */
using System;
using System.Collections.Generic;

using System.Globalization;
using System.Linq;
using BelneLia.LanroVex.ModelLibrary.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Base for wizard pages that need the hosting ModelTypeWizard; it finds that wizard through
    /// the window that contains ParentWizard.
    /// </summary>
    public class ModelTypeWizardItem : WizardControlItem
    {
        public ModelTypeWizard ParentModelTypeWizard
        {
            // Null when the page has no ParentWizard yet or when the containing window is not a
            // ModelTypeWizard, so members that dereference it need the page to be hosted.
            get { return (ParentWizard != null) ? Window.GetWindow(ParentWizard) as ModelTypeWizard : null; }
        }

        public Microsoft.Practices.Unity.IUnityContainer UnityContainer
        {
            get { return (ParentModelTypeWizard != null) ? ParentModelTypeWizard.UnityContainer : null; }
        }
    }

    /// <summary>
    ///     Interaction logic for ModelTypeWizardItemModelTypeOptions.xaml
    /// </summary>
    public partial class ModelTypeWizardItemModelTypeOptions : ModelTypeWizardItem
    {
        /// <summary>
        /// Base name proposed in MultipleModels and Problem modes, before any numeric suffix is
        /// added for uniqueness.
        /// </summary>
        private const string DefaultComplicatedModelTypeName = "Subplant";
        
        #region Fields

        /// <summary>
        /// modelTypeName, this is also being used in HX1DWizardCopyingOption
        /// </summary>
        public static readonly DependencyProperty ModelTypeNameProperty = DependencyProperty.Register(
            "ModelTypeName", typeof(string), typeof(ModelTypeWizardItemModelTypeOptions),
            new FrameworkPropertyMetadata(OnModelTypeNamePropertyChanged));

        /// <summary>
        /// Each copy option is a pair of properties: the checked value and whether the user may
        /// change it. OnEnter resets both members of every pair on each entry into the page.
        /// </summary>
        public static readonly DependencyProperty IsToCopyDefaultIconProperty =
            DependencyProperty.Register(
                "IsToCopyDefaultIcon", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));

        public static readonly DependencyProperty IsToCopyDefaultIconEnabledProperty =
            DependencyProperty.Register(
                "IsToCopyDefaultIconEnabled", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));


        public static readonly DependencyProperty IsToCopyCurrentIconProperty =
            DependencyProperty.Register(
                "IsToCopyCurrentIcon", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));

        public static readonly DependencyProperty IsToCopyCurrentIconEnabledProperty =
            DependencyProperty.Register(
                "IsToCopyCurrentIconEnabled", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));


        public static readonly DependencyProperty IsToCopyAllIconProperty =
            DependencyProperty.Register(
                "IsToCopyAllIcon", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));

        public static readonly DependencyProperty IsToCopyAllIconEnabledProperty =
            DependencyProperty.Register(
                "IsToCopyAllIconEnabled", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));

        public static readonly DependencyProperty IsToCopyTemplateProperty = DependencyProperty.Register(
            "IsToCopyTemplate", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));

        public static readonly DependencyProperty IsToCopyTemplateEnabledProperty = DependencyProperty.Register(
           "IsToCopyTemplateEnabled", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));

        public static readonly DependencyProperty IsToCopyUserConfigurationProperty =
            DependencyProperty.Register(
                "IsToCopyUserConfiguration", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));

        public static readonly DependencyProperty IsToCopyUserConfigurationEnabledProperty =
            DependencyProperty.Register(
                "IsToCopyUserConfigurationEnabled", typeof(bool), typeof(ModelTypeWizardItemModelTypeOptions));

        /// <summary>
        /// Headers of every model in the target library, lowercased with the current culture and
        /// refilled on each OnEnter. Both the duplicate-name check and the default-name search
        /// compare against it, so both are case-insensitive.
        /// </summary>
        readonly List<string> _existingModelTypeNames = new List<string>();

        #endregion

        #region Interafce

        public string ModelTypeName
        {
            get { return (string)GetValue(ModelTypeNameProperty); }
            set { SetValue(ModelTypeNameProperty, value); }
        }
        
        public bool IsToCopyDefaultIcon
        {
            get { return (bool)GetValue(IsToCopyDefaultIconProperty); }
            set { SetValue(IsToCopyDefaultIconProperty, value); }
        }

        public bool IsToCopyDefaultIconEnabled
        {
            get { return (bool)GetValue(IsToCopyDefaultIconEnabledProperty); }
            set { SetValue(IsToCopyDefaultIconEnabledProperty, value); }
        }

        public bool IsToCopyCurrentIcon
        {
            get { return (bool)GetValue(IsToCopyCurrentIconProperty); }
            set { SetValue(IsToCopyCurrentIconProperty, value); }
        }

        public bool IsToCopyCurrentIconEnabled
        {
            get { return (bool)GetValue(IsToCopyCurrentIconEnabledProperty); }
            set { SetValue(IsToCopyCurrentIconEnabledProperty, value); }
        }

        public bool IsToCopyAllIcon
        {
            get { return (bool)GetValue(IsToCopyAllIconProperty); }
            set { SetValue(IsToCopyAllIconProperty, value); }
        }

        public bool IsToCopyAllIconEnabled
        {
            get { return (bool)GetValue(IsToCopyAllIconEnabledProperty); }
            set { SetValue(IsToCopyAllIconEnabledProperty, value); }
        }

        public bool IsToCopyTemplate
        {
            get { return (bool)GetValue(IsToCopyTemplateProperty); }
            set { SetValue(IsToCopyTemplateProperty, value); }
        }

        public bool IsToCopyTemplateEnabled
        {
            get { return (bool)GetValue(IsToCopyTemplateEnabledProperty); }
            set { SetValue(IsToCopyTemplateEnabledProperty, value); }
        }

        public bool IsToCopyUserConfiguration
        {
            get { return (bool) GetValue(IsToCopyUserConfigurationProperty); }
            set { SetValue(IsToCopyUserConfigurationProperty, value); }
        }

        public bool IsToCopyUserConfigurationEnabled
        {
            get
            {
                return (bool)GetValue(IsToCopyUserConfigurationEnabledProperty);
            }
            set { SetValue(IsToCopyUserConfigurationEnabledProperty, value); }
        }

        #endregion 

        public ModelTypeWizardItemModelTypeOptions()
        {
            InitializeComponent();
        }

        protected override void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
            // Rebuilt on every entry so that names added since the last visit are counted.
            var categories = ModelLibraryLoader.GetManagedCategories(ParentModelTypeWizard.ResolvedTargetLibrary.UnamangedIAEditCategories, false,false);

            var existingModelTypeNames = categories.SelectMany(category => category.Models, (category, model) =>
                        model.Header.ToString().ToLower(CultureInfo.CurrentCulture));
            
            _existingModelTypeNames.Clear();
            _existingModelTypeNames.AddRange(existingModelTypeNames);

            // Only an empty name is replaced, so a name the user typed survives going back and
            // forward through the wizard.
            if (string.IsNullOrEmpty(this.ModelTypeName))
            {
                ModelTypeName = CreateDefaultModelTypeName();
            }

            // Multi-block sources in modes other than ModelType and Problem get a further page for
            // picking records. Otherwise this is the last page and only Finish is possible.
            if (ParentModelTypeWizard.ResolvedIsMultiBlock && ParentModelTypeWizard.Mode !=ModelTypeWizardMode.ModelType &&
                ParentModelTypeWizard.Mode !=ModelTypeWizardMode.Problem)
            {
                ForwardItem = ParentModelTypeWizard.SelectAdditionalRecordsPage;
            }
            else
            {
                ForwardItem = null;
            }
            // Called after ForwardItem is set because the result depends on it. The callback fired
            // by assigning ModelTypeName above may have run with the previous ForwardItem.
            UpdateNextAndFinishEnabled();

            // Template and user configuration are selectable only when IsSourceUser2 is set and
            // the source is not multi-block. In every other case the template is still copied but
            // locked on, and user configuration is locked off.
            if (ParentModelTypeWizard.IsSourceUser2 && !ParentModelTypeWizard.ResolvedIsMultiBlock)
            {
                IsToCopyTemplateEnabled = true;
                IsToCopyUserConfigurationEnabled = true;

                IsToCopyTemplate = true;
                IsToCopyUserConfiguration = true;
            }
            else
            {
                IsToCopyTemplateEnabled = false;
                IsToCopyUserConfigurationEnabled = false;
                IsToCopyTemplate = true;
                IsToCopyUserConfiguration = false;
            }

            // The default icon option is always checked and always editable.
            IsToCopyDefaultIcon = IsToCopyDefaultIconEnabled = true;

            // Copying of current and all icons is enabled not for "Edit Default Icon" and editing of complicated
            IsToCopyCurrentIconEnabled = IsToCopyAllIconEnabled =
                !ParentModelTypeWizard.ResolvedIsMultiBlock || ParentModelTypeWizard.Mode == ModelTypeWizardMode.ModelType;
            base.OnEnter(previousItem, positiveDirection);
        }

        /// <summary>
        /// Picks a base name from the wizard mode, then appends " (1)", " (2)" and so on until the
        /// lowercased result is not among the existing names. Example: with base "Subplant" and
        /// "subplant" and "subplant (1)" taken, the loop tries "Subplant (1)", then "Subplant (2)",
        /// which is free and is returned. The suffix is always applied to the base, so names never
        /// nest.
        /// </summary>
        private string CreateDefaultModelTypeName()
        {
            string defaultModelTypeName = null;
            switch (ParentModelTypeWizard.Mode)
            {
                case ModelTypeWizardMode.ModelType:
                    defaultModelTypeName =
                        ModelLibraryLoader.GetUnmanagedModelTypeName(ParentModelTypeWizard.UnmanagedModelType);
                    break;

                case ModelTypeWizardMode.MultipleModels:
                case ModelTypeWizardMode.Problem:
                    defaultModelTypeName = DefaultComplicatedModelTypeName;
                    break;

                case ModelTypeWizardMode.SingleModel:
                case ModelTypeWizardMode.Records:
                    defaultModelTypeName = ModelLibraryLoader.GetUnmanagedModelName(ParentModelTypeWizard.UnmanagedSingleModel);
                    break;
            }

            var name = defaultModelTypeName;
            var i = 1;
            while (_existingModelTypeNames.Contains(name.ToLower(CultureInfo.CurrentCulture)))
            {
                name = string.Format("{0} ({1})", defaultModelTypeName, i);
                i += 1;
            }
            return name;
        }

        /// <summary>
        /// An invalid name disables both buttons. A valid name always allows Finish, and allows
        /// Forward only when OnEnter set a following page.
        /// </summary>
        private void UpdateNextAndFinishEnabled()
        {
            if (!ValidateModelTypeName())
            {
                CanForward = CanFinish = false;
                return;
            }

            if (this.ForwardItem != null)
            {
                CanForward = true;
                CanFinish = true;
            }
            else
            {
                CanForward = false;
                CanFinish = true;
            }
        }
        
        /// <summary>
        /// Runs three checks in order: blank or whitespace text, a validation error on the text
        /// box, and a case-insensitive clash with an existing model name. The warning label is
        /// hidden first so that it shows only for the clash and not for the other failures.
        /// </summary>
        private bool ValidateModelTypeName()
        {
            checkModelTypeNameLabel.Visibility = Visibility.Hidden;

            if (string.IsNullOrWhiteSpace(ModelTypeName))
            {
                return false;
            }
            
            if (Validation.GetHasError(textBoxModelTypeName))
            {
                return false;
            }

            if (_existingModelTypeNames.Contains(ModelTypeName.ToLower(CultureInfo.CurrentCulture)))
            {
                checkModelTypeNameLabel.Visibility = Visibility.Visible;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Marks both the numeric-keypad and the main-keyboard period keys as handled so they never
        /// reach the text box.
        /// </summary>
        private void textBoxModelTypeName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Do not allow dot inputting using the dot key
            if (e.Key == Key.Decimal || e.Key == Key.OemPeriod)
            {
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Runs on every ModelTypeName change, including the default assigned in OnEnter, to keep
        /// the buttons in step with the name.
        /// </summary>
        private static void OnModelTypeNamePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var wizardItem = d as ModelTypeWizardItemModelTypeOptions;
            wizardItem.UpdateNextAndFinishEnabled();
        }

        /// <summary>
        /// PreviewTextInput fires before typed text is applied, so this evaluates the name as it
        /// stood; the ModelTypeName callback covers the new value once it changes.
        /// </summary>
        private void textBoxModelTypeName_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            UpdateNextAndFinishEnabled();
        }
    }

    /// <summary>
    /// Rejects only null or empty text, using the localized empty-name message. Whitespace-only
    /// text passes here and is caught by ValidateModelTypeName instead.
    /// </summary>
    public class ModelTypeValicationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (string.IsNullOrEmpty(value as string))
            {
                return new ValidationResult(false, BelneLia.LanroVex.Localization.ModelLibraryResources.ModelTypeEmptyError);
            }
            return ValidationResult.ValidResult;
        }
    }
}
