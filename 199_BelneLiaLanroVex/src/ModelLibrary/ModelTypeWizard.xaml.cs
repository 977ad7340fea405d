/*
 * Runs a multi-page wizard that either adds a new model type to a user model library or appends
 * content to an existing type's template. The source it works from is fixed by whichever
 * constructor was used: a model type, a whole document (Problem), a single model, several models,
 * or a record. Each public constructor chains to the private one so the XAML pages exist, then
 * validates its inputs and sets Mode. On finish, the welcome page choice routes to DoAdd or
 * DoAppend, which dispatch on Mode. The library is saved only if that step succeeded; libraries
 * are then refreshed and a finished event is published. Closing always clears record marks and the
 * unmanaged tree.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.LanroVex.ModelLibrary.Controls;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Aosapfs = BelneLia.LanroVex.Aosapfs;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Infrastructure.Events;

namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Interaction logic for ModelTypeWizard.xaml
    /// </summary>
    public partial class ModelTypeWizard : Window
    {
        /// <summary>
        /// Bit values OR'd with the icon copy flag when a model type is created: 256 marks a
        /// multi-block type, and 512 is added on top of it for multi-block without hierarchy.
        /// </summary>
        const int MultiBlockFlag = 256;
        const int MultiBlockWithoutHierarchyFlag = 512;
        const string User2BaseName = "USER2";
        const string User3BaseName = "USER3";
        /// <summary>
        /// Base type passed to CreateModelType by CreateHierachyModelType, which both the
        /// multiple-model and the problem add paths use.
        /// </summary>
        const string HierarchyBaseModelTypeName = "HIERARCHY";


        /// <summary>
        /// Set once by the constructor that was used. Input marking, the add and append dispatch,
        /// and IsMultiBlock all switch on it.
        /// </summary>
        public ModelTypeWizardMode Mode { get; private set; }
        public IUnityContainer UnityContainer { get; private set; }

        public Aosapfs.IAModelType UnmanagedModelType { get; private set; }

        public Aosapfs.IAModel UnmanagedDocumentRootModel { get; private set; }
        public Aosapfs.IAModel UnmanagedScreenRootModel { get; private set; }
        public Aosapfs.IAModel UnmanagedSingleModel { get; private set; }
        public Aosapfs.IEnumAModel UnmanagedAModels { get; private set; }

        /// <summary>
        /// Typed as object because a record need not be a model; IsSourceUser2 only looks inside it
        /// when it casts to IAModel.
        /// </summary>
        public object UnmanagedRecord { get; private set; }

        // TargetLibrary, if specified, will be a user model library.  Otherwise, the SelectLibraryPage.SelectedLibrary will be used
        public UserModelLibrary TargetLibrary { get; private set; }
        /// <summary>
        /// Only the records constructor sets this to true.
        /// </summary>
        public bool IsAppendOnly { get; private set; }

        public UserModelLibrary ResolvedTargetLibrary
        {
            get
            {
                if (TargetLibrary != null)
                {
                    return TargetLibrary;
                }
                else if (SelectLibraryPage.SelectedLibrary != null)
                {
                    return SelectLibraryPage.SelectedLibrary;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Looks up, by name, the type chosen on the model type selection page inside the resolved
        /// library. It returns null when no type is chosen or no library resolves. Every append
        /// path passes this as the copy target.
        /// </summary>
        public Aosapfs.IAModelType ResolvedTargetModelTypeForAppend
        {
            get
            {
                if (!String.IsNullOrEmpty(SelectModelTypePage.SelectedModelType) &&
                    ResolvedTargetLibrary != null)
                {
                    return ModelLibraryLoader.GetUnmanagedModelType(ResolvedTargetLibrary.UnamangedIAEditCategories, SelectModelTypePage.SelectedModelType);
                }
                return null;
            }
        }

        public bool IsMultiBlock
        {
            get
            {
                // Derived from the source alone: multiple models and a whole document count as
                // multi-block, while a single model, a model type or a record do not.
                return (Mode == ModelTypeWizardMode.MultipleModels) || (Mode == ModelTypeWizardMode.Problem);
            }
        }

        public bool ResolvedIsMultiBlock
        {
            get
            {
                // if multi-blob page has a selected value, use that to determine if it is multi-block
                if (SingleBlockPage.SingleBlockOrMultiRecord.HasValue)
                {
                    // Example: a page value of 0 gives single-block even in MultipleModels mode,
                    // and 1 or 2 gives multi-block even for a single model. A value of 2 also adds
                    // the without-hierarchy bit in CreateMultiBlockFlag.
                    return SingleBlockPage.SingleBlockOrMultiRecord.Value > 0;
                }

                return IsMultiBlock;
            }
        }

        /// <summary>
        /// True when the source model type's user base name is USER2 or USER3, compared
        /// case-insensitively in the current culture. Problem and MultipleModels modes always give
        /// false.
        /// </summary>
        public bool IsSourceUser2
        {
            get
            {
                switch (this.Mode)
                {
                    default:
                        return false;
                    case ModelTypeWizardMode.ModelType:
                        string modelTypeBaseName = ModelLibraryHelper.GetUserModelTypeBaseName(this.UnmanagedModelType);
                        return String.Equals(modelTypeBaseName, User2BaseName, StringComparison.CurrentCultureIgnoreCase) ||
                            String.Equals(modelTypeBaseName, User3BaseName, StringComparison.CurrentCultureIgnoreCase);
                    case ModelTypeWizardMode.SingleModel:
                    case ModelTypeWizardMode.Records:
                        Aosapfs.IAModelType mt = null;
                        // The records constructor does not set UnmanagedSingleModel, so record
                        // mode uses the record when it is a model and reports false otherwise.
                        Aosapfs.IAModel model = this.UnmanagedSingleModel ?? this.UnmanagedRecord as Aosapfs.IAModel;
                        if (model == null)
                        {
                            return false;
                        }
                        model.GetModelType(ref mt);
                        string baseName = ModelLibraryHelper.GetUserModelTypeBaseName(mt);
                        return String.Equals(baseName, User2BaseName, StringComparison.CurrentCultureIgnoreCase) ||
                            String.Equals(baseName, User3BaseName, StringComparison.CurrentCultureIgnoreCase);
                }
            }
        }

        /// <summary>
        /// Maps the options page's icon choice to one bit. The checks run in order, so the first
        /// checked option wins: current icon gives 1 even if all icons is also set, and no choice
        /// gives 0.
        /// </summary>
        public int ModelTypeIconCopyFlag
        {
            get
            {
                if (this.ModelTypeOptionsPage.IsToCopyCurrentIcon)
                {
                    return 1;
                }
                if (this.ModelTypeOptionsPage.IsToCopyDefaultIcon)
                {
                    return 2;
                }
                if (this.ModelTypeOptionsPage.IsToCopyAllIcon)
                {
                    return 4;
                }
                return 0;
            }
        }

        /// <summary>
        /// Input records are used unless the additional-records page reports a changed selection.
        /// An unanswered page (null) counts as using them.
        /// </summary>
        public bool IsToUseInputRecords
        {
            get
            {
                if (SelectAdditionalRecordsPage.HasSelectionChange.HasValue)
                {
                    return SelectAdditionalRecordsPage.HasSelectionChange.Value ? false : true;
                }
               return true;
            }
        }

        /// <summary>
        /// Builds the XAML pages; each public constructor chains here first so the page fields
        /// exist before the wizard's state is set.
        /// </summary>
        private ModelTypeWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Model type source. The optional target library takes precedence over the selection
        /// page's library in ResolvedTargetLibrary.
        /// </summary>
        public ModelTypeWizard(Aosapfs.IAModelType unmanagedModelType, IUnityContainer unityContainer, UserModelLibrary targetLibrary = null) : this()
        {
            if (unmanagedModelType == null)
            {
                throw new ArgumentNullException("unmanagedModelType");
            }

            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }

            TargetLibrary = targetLibrary;
            this.UnmanagedModelType = unmanagedModelType;
            this.UnityContainer = unityContainer;
            this.Mode = ModelTypeWizardMode.ModelType;
        }

        /// <summary>
        /// Whole-document source (Problem mode); only the document root is kept, and both add and
        /// append work from it.
        /// </summary>
        public ModelTypeWizard(Aosapfs.IAModel unmanagedDocumentRootModel, IUnityContainer unityContainer) : this()
        {
            if (unmanagedDocumentRootModel == null)
            {
                throw new ArgumentNullException("unmanagedDocumentRootModel");
            }

            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }

            this.UnmanagedDocumentRootModel = unmanagedDocumentRootModel;
            this.UnityContainer = unityContainer;
            this.Mode = ModelTypeWizardMode.Problem;
        }
        
        /// <summary>
        /// Single model source. The screen root and model enumerator are kept as well, because a
        /// single model is added through the multi-block path when the block page asks for it.
        /// </summary>
        public ModelTypeWizard(Aosapfs.IAModel unmanagedDocumentRootModel, Aosapfs.IAModel unmanagedScreenRootModel, Aosapfs.IAModel unmanagedSingleModel, Aosapfs.IEnumAModel unmanagedAModels, IUnityContainer unityContainer)
            : this()
        {
            if (unmanagedDocumentRootModel == null)
            {
                throw new ArgumentNullException("unmanagedDocumentRootModel");
            }

            if (unmanagedScreenRootModel == null)
            {
                throw new ArgumentNullException("unmanagedScreenRootModel");
            }

            if (unmanagedSingleModel == null)
            {
                throw new ArgumentNullException("unmanagedSingleModel");
            }

            if (unmanagedAModels == null)
            {
                throw new ArgumentNullException("unmanagedAModels");
            }

            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }

            this.UnmanagedDocumentRootModel = unmanagedDocumentRootModel;
            this.UnmanagedScreenRootModel = unmanagedScreenRootModel;
            this.UnmanagedSingleModel = unmanagedSingleModel;
            this.UnmanagedAModels = unmanagedAModels;
            this.UnityContainer = unityContainer;
            this.Mode = ModelTypeWizardMode.SingleModel;
        }

        /// <summary>
        /// Multiple models source; the enumerator supplies the models to mark and, when input
        /// records are used, to copy.
        /// </summary>
        public ModelTypeWizard(Aosapfs.IAModel unmanagedDocumentRootModel, Aosapfs.IAModel unmanagedScreenRootModel, Aosapfs.IEnumAModel unmanagedAModels, IUnityContainer unityContainer)
            : this()
        {
            if (unmanagedDocumentRootModel == null)
            {
                throw new ArgumentNullException("unmanagedDocumentRootModel");
            }

            if (unmanagedScreenRootModel == null)
            {
                throw new ArgumentNullException("unmanagedScreenRootModel");
            }

            if (unmanagedAModels == null)
            {
                throw new ArgumentNullException("unmanagedAModels");
            }

            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }

            this.UnmanagedDocumentRootModel = unmanagedDocumentRootModel;
            this.UnmanagedScreenRootModel = unmanagedScreenRootModel;
            this.UnmanagedAModels = unmanagedAModels;
            this.UnityContainer = unityContainer;
            this.Mode = ModelTypeWizardMode.MultipleModels;
        }

        /// <summary>
        /// Record source; this is the only mode that sets IsAppendOnly.
        /// </summary>
        public ModelTypeWizard(Aosapfs.IAModel unmanagedDocumentRootModel, object unmanagedRecord, IUnityContainer unityContainer) : this()
        {
            if (unmanagedDocumentRootModel == null)
            {
                throw new ArgumentNullException("unmanagedDocumentRootModel");
            }

            if (unmanagedRecord == null)
            {
                throw new ArgumentNullException("unmanagedRecord");
            }

            this.UnmanagedDocumentRootModel = unmanagedDocumentRootModel;
            this.UnmanagedRecord = unmanagedRecord;
            this.UnityContainer = unityContainer;
            this.Mode = ModelTypeWizardMode.Records;
            this.IsAppendOnly = true;
        }

        /// <summary>
        /// Marks the wizard's source records through ModelLibraryHelper; ModelType and Problem
        /// modes mark nothing. Marks stay in place until ClearAllMarks runs, which OnClosed and the
        /// problem paths call.
        /// </summary>
        public void MarkInputRecords()
        {
            switch(this.Mode)
            {
                default:
                    return;
                case ModelTypeWizardMode.SingleModel:
                    ModelLibraryHelper.MarkIAModelOrRecord(this.UnmanagedSingleModel, true);
                    break;
                case ModelTypeWizardMode.MultipleModels:
                    UInt32 fetched = 0;
                    Aosapfs.IAModel m = null;
                    // Rewinds the enumerator so a repeated call starts again from the first model.
                    this.UnmanagedAModels.Reset();
                    this.UnmanagedAModels.Next(1, ref m, ref fetched);
                    // Fetches one model per Next call. The loop ends when nothing more is fetched,
                    // when a null model comes back, or when Next throws, and the models marked so
                    // far stay marked.
                    while (fetched > 0 && m != null)
                    {
                        ModelLibraryHelper.MarkIAModelOrRecord(m, true);
                        try
                        {
                            m = null;
                            fetched = 0;
                            this.UnmanagedAModels.Next(1, ref m, ref fetched);
                        }
                        catch
                        {
                            break;
                        }
                    }
                    break;
                case ModelTypeWizardMode.Records:
                    ModelLibraryHelper.MarkIAModelOrRecord(this.UnmanagedRecord, true);
                    break;
            }            
        }

        protected override void OnClosed(EventArgs e)
        {
            // Runs however the wizard closes, so marks set while it ran do not outlive the window.
            ModelLibraryHelper.ClearAllMarks();

            // clean any lock on AMTree object and IAModel from IA wizard
            RecordTreeHelper treeHelper = new RecordTreeHelper();
            treeHelper.CleanUnmanagedTree();
            base.OnClosed(e);
        }

        private int CreateMultiBlockFlag()
        {
            // Example: current icon with no block choice gives 1 | 256 = 257; the same choice with
            // a page value of 2 gives 257 | 512 = 769.
            int flag = ModelTypeIconCopyFlag | MultiBlockFlag;
            if (this.SingleBlockPage.SingleBlockOrMultiRecord.HasValue)
            {
                if (this.SingleBlockPage.SingleBlockOrMultiRecord.Value == 2)
                {
                    flag |= MultiBlockWithoutHierarchyFlag;
                }
            }

            return flag;
        }

        /// <summary>
        /// Creates HIERARCHY model type 
        /// </summary>
        private Aosapfs.IAModelType CreateHierachyModelType(bool useInputRecords)
        {
            // Input records are marked before the type is created. The flag combines the icon bit
            // with the multi-block bits, and the base type is HIERARCHY.
            if (IsToUseInputRecords)
            {
                MarkInputRecords();
            }
            int flag = CreateMultiBlockFlag();            
            return ModelLibraryHelper.CreateModelType(
            ResolvedTargetLibrary.UnamangedIAEditCategories,
            this.SelectCategoryPage.SelectedCategory.Header.ToString(),
            this.ModelTypeOptionsPage.ModelTypeName,
            flag,
            HierarchyBaseModelTypeName);

        }

        /// <summary>
        /// Passes the wizard's model enumerator only when input records are to be used; otherwise
        /// null is passed and no input models are supplied.
        /// </summary>
        private bool CopyTemplateMB(Aosapfs.IAModel rootModel, bool useInputRecordsForTemplateCopy, Aosapfs.IAModelType newModelType, bool append)
        {
            if (useInputRecordsForTemplateCopy)
            {
                return ModelLibraryHelper.CopyTemplateMB(rootModel, newModelType, this.UnmanagedAModels, append);
            }
            else
            {
                return ModelLibraryHelper.CopyTemplateMB(rootModel, newModelType, null, append);
            }
        }

        /// <summary>
        /// Shared body of every append path. It can drop existing marks, can mark the source
        /// records, and then copies into the resolved append target in append mode. Each Append
        /// method below picks the three switches for its mode.
        /// </summary>
        private bool UpdateTemplateForAppend(Aosapfs.IAModel rootModel, bool clearMarksFirst, bool markInputRecords, bool useInputRecordsForTemplateCopy)
        {
            if (clearMarksFirst)
            {
                ModelLibraryHelper.ClearAllMarks();
            }
            if (markInputRecords)
            {
                this.MarkInputRecords();
            }
            return CopyTemplateMB(rootModel, useInputRecordsForTemplateCopy, this.ResolvedTargetModelTypeForAppend, true);
        }
        
        private void theWizard_Finished(object sender, RoutedEventArgs e)
        {
            // Without a resolved library that has edit categories, nothing is changed and the
            // wizard simply closes with no DialogResult.
            if (this.ResolvedTargetLibrary != null && this.ResolvedTargetLibrary.UnamangedIAEditCategories != null)
            {
                bool changesMade = false;

                ModelLibraryEditorScreen.EnsureEditCategoriesWritable(this.ResolvedTargetLibrary.UnamangedIAEditCategories);

                if (WelcomePage.IsAddChecked)
                {
                    // ADD
                    changesMade = DoAdd();
                }                
                else
                {
                    // APPEND
                    changesMade = DoAppend();
                }

                // Saving only follows a successful add or append. A failed save leaves changesMade
                // false, so no refresh, event or DialogResult follows.
                if (changesMade)
                {
                    changesMade = ModelLibraryHelper.SaveUserModelLibraryChanges(this.ResolvedTargetLibrary.UnamangedIAEditCategories);
                }

                if (changesMade)
                {
                    // before close, force refresh
                    ModelLibraryHelper.RefreshTormedorLibraries();

                    IEventAggregator eventAggr = this.UnityContainer.Resolve<IEventAggregator>();
                    eventAggr.GetEvent<ModelTypeWizardFinishedEvent>().Publish(new ModelTypeWizardFinishedEventArgs(this.ResolvedTargetLibrary.UnamangedIAEditCategories));

                    this.DialogResult = true;
                }
            }

            // Reached on every path, so the wizard closes even when nothing was saved; OnClosed
            // then clears the marks.
            this.Close();
        }


        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            if (this.ResolvedTargetLibrary != null && this.ResolvedTargetLibrary.UnamangedIAEditCategories != null)
            {
                // revert user model libraries back to the state they were before the wizard began
                ModelLibraryHelper.RevertUserModelLibraryChanges(this.ResolvedTargetLibrary.UnamangedIAEditCategories);
            }
            this.Close();
        }
        
        private bool DoAdd()
        {
            // Every add except record mode first clears the library's uncategorized model types.
            if (this.Mode != ModelTypeWizardMode.Records)
            {
                ModelLibraryEditorScreen.ClearUncategorizedModelTypes(this.ResolvedTargetLibrary.UnamangedIAEditCategories);
            }

            switch (this.Mode)
            {
                case ModelTypeWizardMode.ModelType:
                    return AddModelType();
                case ModelTypeWizardMode.SingleModel:
                    return AddSingleModel();
                case ModelTypeWizardMode.MultipleModels:
                    return AddMultipleModels();
                case ModelTypeWizardMode.Problem:
                    return AddProblem();
                case ModelTypeWizardMode.Records:
                    return true; // do nothing, since records have been marked for add/append already
                default:
                    return false;
            }
        }

        private bool AddModelType()
        {
            // Copies the source's multi-block kind into the new type's flag: 1 adds 256, 2 adds
            // 256 and 512 (768), and anything else leaves only the icon bit. Example: default icon
            // on a kind-2 source gives 2 | 768 = 770.
            int multiBlockFlag = ModelLibraryHelper.GetMultiBlockTypeFlag(this.UnmanagedModelType);
            int flag = ModelTypeIconCopyFlag;
            if (multiBlockFlag == 1)
            {
                flag |= MultiBlockFlag;
            }
            else if (multiBlockFlag == 2)
            {
                flag |= (MultiBlockFlag | MultiBlockWithoutHierarchyFlag);
            }

            // Here the writable check's result is enforced, and a failure aborts the add.
            if (!ModelLibraryEditorScreen.EnsureEditCategoriesWritable(this.ResolvedTargetLibrary.UnamangedIAEditCategories))
            {
                return false;
            }

            Aosapfs.IAModelType newModelType = ModelLibraryHelper.CreateModelType(
                        this.ResolvedTargetLibrary.UnamangedIAEditCategories,
                        this.SelectCategoryPage.SelectedCategory.Header.ToString(),
                        this.ModelTypeOptionsPage.ModelTypeName,
                        flag,
                        this.UnmanagedModelType);

            if (newModelType == null)
            {
                return false;
            }

            // The template and user configuration copies run only when chosen. Either one failing
            // returns false, so the finish handler saves nothing.
            if (this.ModelTypeOptionsPage.IsToCopyTemplate)
            {
                if (!ModelLibraryHelper.CopyTemplate(this.UnmanagedModelType, newModelType))
                {
                    return false;
                }
            }

            if (this.ModelTypeOptionsPage.IsToCopyUserConfiguration)
            {
                if (!ModelLibraryHelper.CopyUserConfiguration(this.UnmanagedModelType, newModelType))
                {
                    return false;
                }
            }

            return true;
        }

        private bool AddSingleModel()
        {
            // When the block page asks for multi-block, the single model goes through the
            // multi-block path, using the screen root and model enumerator set by this mode's
            // constructor.
            if (this.ResolvedIsMultiBlock)
            {
                return AddMultipleModels();
            }
            // A single-block add passes only the icon bit, with no multi-block flags, and uses the
            // model itself as the source.
            Aosapfs.IAModelType newModelType = ModelLibraryHelper.CreateModelType(
                        this.ResolvedTargetLibrary.UnamangedIAEditCategories,
                        this.SelectCategoryPage.SelectedCategory.Header.ToString(),
                        this.ModelTypeOptionsPage.ModelTypeName,
                        ModelTypeIconCopyFlag,
                        this.UnmanagedSingleModel);

            if (newModelType == null)
            {
                return false;
            }

            if (this.ModelTypeOptionsPage.IsToCopyTemplate)
            {
                if (!ModelLibraryHelper.CopyTemplate(this.UnmanagedSingleModel, newModelType))
                {
                    return false;
                }
            }
            else
            {
                // The single model can only be copied as single model.  The template should be disabled at this point.  It does not show up under a multi-block library because Use As Multi-Block is false in the model type
                if (!ModelLibraryHelper.UpdateTemplateEnablibilty(newModelType, false))
                {
                    return false;
                }
            }

            if (this.ModelTypeOptionsPage.IsToCopyUserConfiguration)
            {
                if (!ModelLibraryHelper.CopyUserConfiguration(this.UnmanagedSingleModel, newModelType))
                {
                    return false;
                }
            }

            return true;
        }

        private bool AddMultipleModels()
        {
            // Creates a HIERARCHY type, marking input records when they are used, then copies the
            // screen root's template into it. The enumerator is passed only when input records are
            // used.
            Aosapfs.IAModelType newModelType = CreateHierachyModelType(IsToUseInputRecords);
            
            if (newModelType == null)
            {
                return false;
            }

            if (!CopyTemplateMB(this.UnmanagedScreenRootModel, IsToUseInputRecords, newModelType, false))
            {
                return false;
            }

            return true;
        }

        private bool AddProblem()
        {
            Aosapfs.IAModelType newModelType = CreateHierachyModelType(IsToUseInputRecords);

            if (newModelType == null)
            {
                return false;
            }                      

            // Marks set while creating the type are dropped, and the whole document root is then
            // copied with no input enumerator.
            ModelLibraryHelper.ClearAllMarks();

            if (!CopyTemplateMB(this.UnmanagedDocumentRootModel, false, newModelType, false))
            {
                return false;
            }

            return true;
        }

        bool DoAppend()
        {
            // Model type mode has nothing to append and reports success, so the finish handler
            // still saves the library.
            switch (this.Mode)
            {
                case ModelTypeWizardMode.ModelType:
                    return true;
                case ModelTypeWizardMode.SingleModel:
                    return this.AppendSingleModel();
                case ModelTypeWizardMode.MultipleModels:
                    return this.AppendMultipleModels();
                case ModelTypeWizardMode.Problem:
                    return this.AppendProblem();
                case ModelTypeWizardMode.Records:
                    return this.AppendRecords();
                default:
                    return false;
            }
        }

        private bool AppendSingleModel()
        {
            // Single and multiple model appends both mark and pass the input records only when
            // they are used, and they do not clear earlier marks.
            return this.UpdateTemplateForAppend(this.UnmanagedScreenRootModel, false, IsToUseInputRecords, IsToUseInputRecords);            
        }

        private bool AppendMultipleModels()
        {
            return this.UpdateTemplateForAppend(this.UnmanagedScreenRootModel, false, IsToUseInputRecords, IsToUseInputRecords);            
        }

        private bool AppendProblem()
        {
            // A problem append clears all marks, then copies the document root with no marking and
            // no enumerator.
            return this.UpdateTemplateForAppend(this.UnmanagedDocumentRootModel, true, false, false);            
        }

        private bool AppendRecords()
        {
            // A record append marks the record when input records are used but supplies no
            // enumerator to the copy.
            return this.UpdateTemplateForAppend(this.UnmanagedDocumentRootModel, false, IsToUseInputRecords, false);            
        }
    }
}
