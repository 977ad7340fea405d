/*
 * Holds the pages of a wizard that either adds a new model type or appends to an existing
 * multi-block type in a user model library. The welcome page works out whether adding or appending
 * is allowed. The library, category, model-type and single-block pages then each pick the next
 * page in `OnEnter` from the parent wizard's state (`Mode`, `TargetLibrary`, the welcome page's
 * check boxes) before calling the base. Pages that show a list rebuild it on every entry from the
 * wizard's `ResolvedTargetLibrary` or the editable libraries. They keep the previous selection by
 * a case-insensitive name match, or else take the first item. A property-changed callback on each
 * selection sets `CanForward`, so an empty list blocks moving on.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using BelneLia.LanroVex.Aosapfs;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.ModelLibrary
{
    public partial class ModelTypeWizardItemSelectCategory : ModelTypeWizardItem
    {
        /// <summary>
        /// Filled in `OnEnter` from a localized format string with the target library's display
        /// name, so it always names the library currently being edited.
        /// </summary>
        public static readonly DependencyProperty IntroductionTextProperty = DependencyProperty.Register("IntroductionText", typeof(string), typeof(ModelTypeWizardItemSelectCategory));
        public string IntroductionText
        {
            get
            {
                return (string) GetValue(IntroductionTextProperty);
            }
            set
            {
                SetValue(IntroductionTextProperty, value);
            }
        }

        /// <summary>
        /// The same instance is cleared and refilled by `UpdateAvailableCategories` and never
        /// replaced, since the setter is private and only the constructor assigns it.
        /// </summary>
        public ObservableCollection<Category> AvailableCategories { get; private set; }

        public static readonly DependencyProperty SelectedCategoryProperty = DependencyProperty.Register("SelectedCategory", typeof(Category), typeof(ModelTypeWizardItemSelectCategory), new FrameworkPropertyMetadata(OnSelectedCategoryPropertyChanged));
        public Category SelectedCategory
        {
            get
            {
                return (Category) GetValue(SelectedCategoryProperty);
            }
            set
            {
                SetValue(SelectedCategoryProperty, value);
            }
        }

        /// <summary>
        /// The collection is created before `InitializeComponent` so that anything the markup binds
        /// to it sees a non-null list.
        /// </summary>
        public ModelTypeWizardItemSelectCategory()
        {
            AvailableCategories = new ObservableCollection<Category>();
            InitializeComponent();
        }

        private void buttonCreateNewCategory_Click(object sender, RoutedEventArgs e)
        {
            var modelTypeWizard = ParentModelTypeWizard;
            var editCategories = modelTypeWizard.ResolvedTargetLibrary.UnamangedIAEditCategories;
            // Only a non-empty string returned by the creation dialog counts as success; on null
            // or empty nothing is saved, refreshed or published.
            if (!string.IsNullOrEmpty(ModelLibraryEditorScreen.CreateNewCategoryInEditCategories(editCategories, modelTypeWizard)))
            {
                // Order matters: changes are saved, the list is rebuilt from the same edit
                // categories so the new category can be selected, and then other listeners are
                // told the library was updated with mode `Added`.
                ModelLibraryHelper.SaveUserModelLibraryChanges(editCategories);

                UpdateAvailableCategories();

                UnityContainer.Resolve<IEventAggregator>().GetEvent<UserModelLibraryUpdatedEvent>().Publish(new UserModelLibraryUpdatedEventArgs(editCategories, UserModelLibraryUpdatedMode.Added));
            }
        }

        /// <summary>
        /// Rebuilds the category list for the resolved target library while trying to keep the
        /// user's current choice, matched by header text rather than by object identity, because
        /// the list holds newly loaded category objects.
        /// </summary>
        private void UpdateAvailableCategories()
        {
            // `Header` is read with `as string`, so a non-string header is remembered as null.
            var oldHeader = SelectedCategory == null ? null : SelectedCategory.Header as string;
            AvailableCategories.Clear();
            // Empty categories are included so that a category without entries can still be chosen
            // as the destination.
            foreach (var category in ModelLibraryLoader.GetManagedCategories(ParentModelTypeWizard.ResolvedTargetLibrary.UnamangedIAEditCategories, includeEmptyCategories: true))
            {
                AvailableCategories.Add(category);
            }
            // For example, if "Pumps" was selected and the reloaded list has "pumps", that item is
            // reselected. If nothing matches, the first category is taken. An empty list leaves
            // null, which turns Forward off through the change callback.
            SelectedCategory = AvailableCategories.FirstOrDefault(x => string.Equals(x.Header as string, oldHeader, StringComparison.CurrentCultureIgnoreCase));
            if (SelectedCategory == null)
            {
                SelectedCategory = AvailableCategories.FirstOrDefault();
            }
        }

        protected override void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
            IntroductionText = string.Format(Localization.ModelLibraryResources.WizardItemSelectCategoryLabel, ParentModelTypeWizard.ResolvedTargetLibrary.DisplayName);

            // In single-block mode the single-block question is skipped and the wizard goes
            // straight to the options page.
            if (ParentModelTypeWizard.Mode == ModelTypeWizardMode.SingleBlock)
            {
                ForwardItem = ParentModelTypeWizard.ModelTypeOptionsPage;
            }
            else
            {
                ForwardItem = ParentModelTypeWizard.SingleBlockPage;
            }

            // Refreshed on every entry because the target library may have changed since the last
            // visit.
            UpdateAvailableCategories();

            base.OnEnter(previousItem, positiveDirection);
        }

        /// <summary>
        /// Forward is allowed exactly when a category is selected; null disables it.
        /// </summary>
        private static void OnSelectedCategoryPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ModelTypeWizardItemSelectCategory).CanForward = e.NewValue != null;
        }
    }

    public partial class ModelTypeWizardItemSelectLibrary : ModelTypeWizardItem
    {
        public static readonly DependencyProperty SelectedLibraryProperty = DependencyProperty.Register("SelectedLibrary", typeof(UserModelLibrary), typeof(ModelTypeWizardItemSelectLibrary), new FrameworkPropertyMetadata(OnSelectedLibraryPropertyChanged));
        public UserModelLibrary SelectedLibrary
        {
            get
            {
                return (UserModelLibrary) GetValue(SelectedLibraryProperty);
            }
            set
            {
                SetValue(SelectedLibraryProperty, value);
            }
        }

        /// <summary>
        /// Filled by `UpdateAvailableLibraries`; cleared and refilled on each entry rather than
        /// replaced.
        /// </summary>
        public ObservableCollection<UserModelLibrary> UserModelLibraries { get; private set; }

        public ModelTypeWizardItemSelectLibrary()
        {
            UserModelLibraries = new ObservableCollection<UserModelLibrary>();
            InitializeComponent();
        }

        protected override void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
            var parent = ParentModelTypeWizard;

            // Adding a type continues to category choice, while appending continues to choosing
            // the existing multi-block type to extend.
            if (ParentModelTypeWizard.WelcomePage.IsAddChecked)
            {
                ForwardItem = parent.SelectCategoryPage;
            }
            else
            {
                ForwardItem = parent.SelectModelTypePage;
            }

            UpdateAvailableLibraries();

            base.OnEnter(previousItem, positiveDirection);
        }

        /// <summary>
        /// Rebuilds the list of editable user libraries and reselects the previous one by display
        /// name, ignoring case, falling back to the first library or to null when none remain.
        /// </summary>
        private void UpdateAvailableLibraries()
        {
            var oldSelectedLibraryName = SelectedLibrary == null ? null : SelectedLibrary.DisplayName;
            UserModelLibraries.Clear();
            var userLibraries = ModelLibraryLoader.GetAllEditableLibraries();
            if (ParentModelTypeWizard.WelcomePage.IsAppendChecked)
            {
                // In append mode only libraries that already contain at least one multi-block type
                // are offered, since there would be nothing to append to otherwise.
                userLibraries = userLibraries.Where(x => ModelLibraryHelper.ContainsMultiBlockType(x.UnamangedIAEditCategories));
            }
            foreach (var userLibrary in userLibraries)
            {
                UserModelLibraries.Add(userLibrary);
            }
            SelectedLibrary = UserModelLibraries.FirstOrDefault(x => string.Equals(oldSelectedLibraryName, x.DisplayName, StringComparison.CurrentCultureIgnoreCase));
            if (SelectedLibrary == null)
            {
                SelectedLibrary = UserModelLibraries.FirstOrDefault();
            }
        }

        /// <summary>
        /// Forward is enabled only while a library is selected.
        /// </summary>
        private static void OnSelectedLibraryPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ModelTypeWizardItemSelectLibrary).CanForward = e.NewValue != null;
        }
    }

    public partial class ModelTypeWizardItemSelectModelType : ModelTypeWizardItem
    {
        public static readonly DependencyProperty SelectedModelTypeProperty = DependencyProperty.Register("SelectedModelType", typeof(string), typeof(ModelTypeWizardItemSelectModelType), new FrameworkPropertyMetadata(OnSelectedModelTypePropertyChanged));
        public string SelectedModelType
        {
            get
            {
                return (string) GetValue(SelectedModelTypeProperty);
            }
            set
            {
                SetValue(SelectedModelTypeProperty, value);
            }
        }

        public ObservableCollection<string> AvailableModelTypes { get; private set; }

        public ModelTypeWizardItemSelectModelType()
        {
            AvailableModelTypes = new ObservableCollection<string>();
            InitializeComponent();
        }

        protected override void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
            // This page always leads to the additional-records page, whatever was chosen earlier.
            ForwardItem = ParentModelTypeWizard.SelectAdditionalRecordsPage;

            UpdateAvailableModelTypes();

            base.OnEnter(previousItem, positiveDirection);
        }

        /// <summary>
        /// Lists the multi-block type names found in the target library's categories and keeps the
        /// previous name if it still exists, ignoring case; otherwise the first name, or null if
        /// there are none.
        /// </summary>
        private void UpdateAvailableModelTypes()
        {
            var oldType = SelectedModelType;
            AvailableModelTypes.Clear();
            foreach (var modelType in ModelLibraryHelper.GetMultiBlockTypesInCategories(ParentModelTypeWizard.ResolvedTargetLibrary.UnamangedIAEditCategories))
            {
                AvailableModelTypes.Add(modelType);
            }
            SelectedModelType = AvailableModelTypes.FirstOrDefault(x => string.Equals(oldType, x, StringComparison.CurrentCultureIgnoreCase));
            if (SelectedModelType == null)
            {
                SelectedModelType = AvailableModelTypes.FirstOrDefault();
            }
        }

        /// <summary>
        /// Sets both `CanForward` and `CanFinish` from the new selection, so the wizard can be
        /// finished from this page as soon as a non-empty type name is chosen.
        /// </summary>
        private static void OnSelectedModelTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as ModelTypeWizardItemSelectModelType).CanForward = (d as ModelTypeWizardItemSelectModelType).CanFinish = !string.IsNullOrEmpty((d as ModelTypeWizardItemSelectModelType).SelectedModelType);
        }
    }

    public partial class ModelTypeWizardItemSingleBlock : ModelTypeWizardItem
    {
        public static readonly DependencyProperty IsSingleBlockProperty = DependencyProperty.Register("IsSingleBlock", typeof(bool), typeof(ModelTypeWizardItemSingleBlock));
        public bool IsSingleBlock
        {
            get
            {
                return (bool) GetValue(IsSingleBlockProperty);
            }
            set
            {
                SetValue(IsSingleBlockProperty, value);
            }
        }

        public static readonly DependencyProperty IsMultiRecordProperty = DependencyProperty.Register("IsMultiRecord", typeof(bool), typeof(ModelTypeWizardItemSingleBlock));
        public bool IsMultiRecord
        {
            get
            {
                return (bool) GetValue(IsMultiRecordProperty);
            }
            set
            {
                SetValue(IsMultiRecordProperty, value);
            }
        }

        public static readonly DependencyProperty IsToCreateWithoutHierarchyProperty = DependencyProperty.Register("IsToCreateWithoutHierarchy", typeof(bool), typeof(ModelTypeWizardItemSingleBlock));
        public bool IsToCreateWithoutHierarchy
        {
            get
            {
                return (bool) GetValue(IsToCreateWithoutHierarchyProperty);
            }
            set
            {
                SetValue(IsToCreateWithoutHierarchyProperty, value);
            }
        }

        /// <summary>
        /// Records the committed choice: null means none yet, 0 single block, 1 multi-record with
        /// hierarchy, 2 multi-record without hierarchy. It is set on forward and cleared on
        /// backward.
        /// </summary>
        public int? SingleBlockOrMultiRecord { get; private set; }

        public ModelTypeWizardItemSingleBlock()
        {
            InitializeComponent();
        }

        protected override void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
            // Forward is always possible here because one of the two options is always set below.
            CanForward = true;
            ForwardItem = ParentModelTypeWizard.ModelTypeOptionsPage;

            // Coming back from a later page restores the earlier choice: 0 checks single block,
            // and 1 or 2 both check multi-record. The hierarchy flag keeps its own value.
            if (SingleBlockOrMultiRecord.HasValue)
            {
                IsSingleBlock = SingleBlockOrMultiRecord.Value == 0;
                IsMultiRecord = SingleBlockOrMultiRecord.Value > 0;
            }
            else
            {
                // With no committed choice, the default follows whether the wizard is working on a
                // multi-block type.
                IsSingleBlock = !ParentModelTypeWizard.IsMultiBlock;
                IsMultiRecord = ParentModelTypeWizard.IsMultiBlock;
            }

            base.OnEnter(previousItem, positiveDirection);
        }

        /// <summary>
        /// `IsSingleBlock` is checked first, so the hierarchy flag only counts for multi-record.
        /// For example, single block off and without-hierarchy on gives 2.
        /// </summary>
        protected override bool OnForward(WizardControlItem targetItem)
        {
            if (IsSingleBlock)
            {
                SingleBlockOrMultiRecord = 0;
            }
            else if (IsToCreateWithoutHierarchy)
            {
                SingleBlockOrMultiRecord = 2;
            }
            else
            {
                SingleBlockOrMultiRecord = 1;
            }

            return base.OnForward(targetItem);
        }

        protected override bool OnBackward(WizardControlItem targetItem)
        {
            // Clearing the choice makes the next entry from an earlier page start again from the
            // wizard's defaults.
            SingleBlockOrMultiRecord = null;

            return base.OnBackward(targetItem);
        }
    }

    public partial class ModelTypeWizardItemWelcome : ModelTypeWizardItem
    {
        /// <summary>
        /// Adding is checked by default and appending is not; both options start out allowed until
        /// `OnEnter` evaluates them.
        /// </summary>
        public static readonly DependencyProperty IsAddCheckedProperty = DependencyProperty.Register("IsAddChecked", typeof(bool), typeof(ModelTypeWizardItemWelcome), new UIPropertyMetadata(true));
        public bool IsAddChecked
        {
            get
            {
                return (bool) GetValue(IsAddCheckedProperty);
            }
            set
            {
                SetValue(IsAddCheckedProperty, value);
            }
        }

        public static readonly DependencyProperty IsAppendCheckedProperty = DependencyProperty.Register("IsAppendChecked", typeof(bool), typeof(ModelTypeWizardItemWelcome), new UIPropertyMetadata(false));
        public bool IsAppendChecked
        {
            get
            {
                return (bool) GetValue(IsAppendCheckedProperty);
            }
            set
            {
                SetValue(IsAppendCheckedProperty, value);
            }
        }

        public static readonly DependencyProperty CanAddProperty = DependencyProperty.Register("CanAdd", typeof(bool), typeof(ModelTypeWizardItemWelcome), new UIPropertyMetadata(true));
        public bool CanAdd
        {
            get
            {
                return (bool) GetValue(CanAddProperty);
            }
            set
            {
                SetValue(CanAddProperty, value);
            }
        }

        public static readonly DependencyProperty CanAppendProperty = DependencyProperty.Register("CanAppend", typeof(bool), typeof(ModelTypeWizardItemWelcome), new UIPropertyMetadata(true));
        public bool CanAppend
        {
            get
            {
                return (bool) GetValue(CanAppendProperty);
            }
            set
            {
                SetValue(CanAppendProperty, value);
            }
        }

        public ModelTypeWizardItemWelcome()
        {
            InitializeComponent();
        }

        protected override void OnEnter(WizardControlItem previousItem, bool positiveDirection)
        {
            var wizard = ParentModelTypeWizard;
            if (wizard.TargetLibrary == null)
            {
                // Without a preset target library the user must pick one first; with one, the
                // wizard goes straight to category choice.
                ForwardItem = wizard.SelectLibraryPage;
            }
            else
            {
                ForwardItem = wizard.SelectCategoryPage;
            }

            CanForward = true;
            // Every editable library is passed to `EnsureUserModelLibraryWritable` before the add
            // and append checks below.
            foreach (var unamangedIAEditCategories in ModelLibraryLoader.GetAllEditableLibraries().Select(x => x.UnamangedIAEditCategories))
            {
                ModelLibraryHelper.EnsureUserModelLibraryWritable(unamangedIAEditCategories);
            }

            // Appending is never offered in single-block mode. Otherwise it is checked across all
            // libraries when no target is set, or against the target library's categories.
            if (wizard.Mode == ModelTypeWizardMode.SingleBlock)
            {
                CanAppend = false;
            }
            else if (wizard.TargetLibrary == null)
            {
                CanAppend = ModelLibraryHelper.CanAppendModelToTormedorLibraries();
            }
            else
            {
                CanAppend = ModelLibraryHelper.CanAppendModelToUserModelLibrary(wizard.TargetLibrary.UnamangedIAEditCategories);
            }

            // Adding is turned off when the wizard is append-only. Otherwise it is checked the
            // same way as appending, across all libraries or against the target.
            if (wizard.IsAppendOnly)
            {
                CanAdd = false;
            }
            else if (wizard.TargetLibrary == null)
            {
                CanAdd = ModelLibraryHelper.CanAddModelToTormedorLibraries();
            }
            else
            {
                CanAdd = ModelLibraryHelper.CanAddModelToUserModelLibrary(wizard.TargetLibrary.UnamangedIAEditCategories);
            }

            // When only appending is possible, the selection is switched to append so the page
            // does not open with an unavailable option checked. In any other combination the check
            // states are left as they were.
            if (!CanAdd && CanAppend)
            {
                IsAddChecked = false;
                IsAppendChecked = true;
            }

            // The base is called last, after the forward page and the option flags are set.
            base.OnEnter(previousItem, positiveDirection);
        }
    }
}
