/*
 * Hosts the azeotrope analysis document. An explorer tree picks which one of five pages is
 * visible: input, pure components, azeotropes, singular points or report. A status bar shows the
 * messages those pages raise. On first load the screen gives every page the same CAzeotropeSearch
 * object and links the static AzeoGUIGlobals to the application tree and the distillation engine
 * through Init. It then builds the tree and shows the input page. Output pages are shown only
 * after the input page validates. The print overrides decide what to print from the tree's
 * selected node.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


using Microsoft.Practices.Unity;

using BelneLia.LanroVex.DISTILLATIONANALYSISLib;
using BelneLia.LanroVex.UIServices;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper;
using BelneLia.WpfControls.Engineering;


namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    /// <summary>
    /// Interaction logic for AzeotropeAnalysisScreen.xaml
    /// </summary>
    public partial class AzeotropeAnalysisScreen : TormedorDocumentControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the Unity container.
        /// </summary>
        public IUnityContainer Container { get; private set; }
        /// <summary>
        /// Set at the end of the first Loaded run. WPF raises Loaded again when the control
        /// re-enters the visual tree, and without this flag the page handlers would be subscribed
        /// twice and Init would run again.
        /// </summary>
        bool _hasLoaded;

        string _strHelpFile = "streamana.chm";
        string _strHelpID = "1";

        /// <summary>
        /// Throws ArgumentNullException for a null container. The tree's mouse handler is added
        /// with handledEventsToo set to true, so it still runs when the tree has already marked the
        /// press handled. The rest of the setup waits for Loaded.
        /// </summary>
        public AzeotropeAnalysisScreen(
            IUnityContainer container)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            this.Container = container;
            InitializeComponent();

            explorerTree.AddHandler(TreeView.MouseLeftButtonDownEvent, new MouseButtonEventHandler(explorerTree_MouseLeftBtnDown), true);
            this.Loaded += new RoutedEventHandler(AzeotropeAnalysisWindow_Loaded);
        }

        private void AzeotropeAnalysisWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (_hasLoaded)
            {
                return;
            }

            // Makes bindings in this control's XAML resolve against its own properties, such as
            // HelpFile and HelpID.
            this.DataContext = this;

            // All five pages report to the same two handlers, so the status bar shows whichever
            // page spoke last.
            pageAzeoInput.UpdateStatusBar += new UsrAzeoInput.UpdateStatusEventHandler(page_UpdateStatusBar);
            pageAzeoInput.InProgress += new UsrAzeoInput.InPropgressEventHanlder(page_InProgress);

            pagePureComponent.UpdateStatusBar += new UserCompositionGrid.UpdateStatusEventHandler(page_UpdateStatusBar);
            pagePureComponent.InProgress += new UserCompositionGrid.InPropgressEventHanlder(page_InProgress);

            pageAzeoComposition.UpdateStatusBar += new UserCompositionGrid.UpdateStatusEventHandler(page_UpdateStatusBar);
            pageAzeoComposition.InProgress += new UserCompositionGrid.InPropgressEventHanlder(page_InProgress);

            pageSingular.UpdateStatusBar += new UserCompositionGrid.UpdateStatusEventHandler(page_UpdateStatusBar);
            pageSingular.InProgress += new UserCompositionGrid.InPropgressEventHanlder(page_InProgress);

            pageAzeoReport.UpdateStatusBar += new UsrAzeoReport.UpdateStatusEventHandler(page_UpdateStatusBar);
            pageAzeoReport.InProgress += new UsrAzeoReport.InPropgressEventHanlder(page_InProgress);

            // Looks up the default temperature unit in the global unit table, using the default
            // index, before any page reads the search object.
            m_objAzeotropeSearch.m_sTempUnits = AzeoGUIGlobals.gTempUnits[AzeoGUIGlobals.gTempDef];
            // pass handle to children
            pageAzeoInput.m_objAzeotropeSearch = m_objAzeotropeSearch;
            // Every page gets this same instance, so all pages share one search state.
            pagePureComponent.m_objDataClass = m_objAzeotropeSearch;
			pageAzeoComposition.m_objDataClass = m_objAzeotropeSearch;
            pageSingular.m_objDataClass = m_objAzeotropeSearch;
            pageAzeoReport.m_objDataClass = m_objAzeotropeSearch;


            // The root application object is resolved by name. If it is not an IHapp, the root
            // stays null and Init gets a null root.
            IHapp aspen = base.UnityContainer.Resolve<object>("RootApplicationObject") as IHapp;
            IHNode root = null;
            if (aspen != null)
            {
                root = aspen.Tree;
            }
            // Passing a null engine makes Init take the engine from AzeoGUIGlobals and reset the
            // window count.
            this.Init(root , null );

            this.UpdateExplorerTree();
            // Showing the input page sets HelpID to "2", and the assignment right after it sets
            // "1", so HelpID is "1" once loading ends.
            ShowForm(TernaryControl.t_input);
			HelpID = "1";
            _hasLoaded = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when there is a subscriber. The setters below call it only
        /// when the value actually changes, so setting the same ID twice raises one event.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public string HelpFile
        {
            get 
            { 
                return _strHelpFile; 
            }
            set
            {
                if (_strHelpFile != value)
                {
                    _strHelpFile = value;
                    OnPropertyChanged("HelpFile");
                }
            }
        }

        public string HelpID
        {
            get
            {
                return _strHelpID;
            }
            set
            {
                if (_strHelpID != value)
                {
                    _strHelpID = value;
                    OnPropertyChanged("HelpID");
                }
            }
        }


        #region Define the Handles:
        /// <summary>
        /// Created once per screen and shared with every page in the Loaded handler. Init fills its
        /// m_IAzeotropeSearch from the engine.
        /// </summary>
        public CAzeotropeSearch   m_objAzeotropeSearch = new CAzeotropeSearch();  
        #endregion

        #region Define dialog section


        /// <summary>
        /// Stores the tree root, its application, and the component and property input nodes in the
        /// static AzeoGUIGlobals, so every screen in the process shares them. If rootNode is null
        /// or a named element is missing, the exception is swallowed, and only the globals assigned
        /// before the failure are changed.
        /// </summary>
        public void Init(IHNode rootNode, DistillationApp engine, int lParam = 0, string strParam="")
    {
		// Public interface, do not change.
			// Initialize link to the tree element
			try
            {
                AzeoGUIGlobals.ILanroVexRootNode = rootNode;
                AzeoGUIGlobals.IAspenEngine = AzeoGUIGlobals.ILanroVexRootNode.Application as IAPPDF;
                AzeoGUIGlobals.ComponentNode = AzeoGUIGlobals.ILanroVexRootNode.Elements["Data"].Elements["Components"].Elements["Specifications"].Elements["Input"];
                AzeoGUIGlobals.PropertyNode = AzeoGUIGlobals.ILanroVexRootNode.Elements["Data"].Elements["Properties"].Elements["Specifications"].Elements["Input"];
            }
			// Trap for an exception thrown by any of the called functions
			catch (Exception )
			{

			}

			// With no engine passed, the current global engine is used and the window count is
			// reset to 0. With an engine passed, it becomes the global engine. In both cases the
			// count is incremented at the end, so the call from Loaded leaves it at 1.
			if (engine == null)
			{
				this.Cursor = System.Windows.Input.Cursors.Wait;
				engine = AzeoGUIGlobals.IDistillationApp;
				this.Cursor = System.Windows.Input.Cursors.Arrow;
				AzeoGUIGlobals.g_WindowsCount = 0;

			}
			else  // Engine provided
			{
            // Pointer to the dialog's host
   				AzeoGUIGlobals.IDistillationApp = engine;

			}
			// If the engine cannot supply an azeotrope search, or the global engine is null, an
			// error is shown and the screen is asked to close. The property load and the count
			// increment after the catch still run.
			try
            {
                // Initialize the azeotrope search engine
                m_objAzeotropeSearch.m_IAzeotropeSearch = AzeoGUIGlobals.IDistillationApp.GetAzeotropeSearch();
            }
            catch (Exception )
            {
                AzeoGUIGlobals.ErrorBomb(WpfAzeoAnalysisGUIResources.GetAzeotropeSearchFailed);
                this.StopControl();
            }

	    LoadPropertyData();
			AzeoGUIGlobals.g_WindowsCount++;
        return;
    }
		/// <summary>
		/// Loads data from LanroVex to the property form
		/// </summary>
    public void LoadPropertyData()
    {
        pageAzeoInput.UpdateFormControl();

    }

    #endregion

    #region private functions block

    /// <summary>
    /// Closes this screen through the shell's active window, which is resolved from the Unity
    /// container.
    /// </summary>
    private void StopControl()
    {
        this.UnityContainer.Resolve<BelneLia.Visualisation.CommonShell.IShellApplication>().ActiveWindow.CloseScreen(this);
    }

    #endregion


        #region Explorer Tree
        /// <summary>
        /// The list is cleared and refilled in place, so the bound tree picks up each rebuild
        /// through collection notifications.
        /// </summary>
        private ObservableCollection<SplitTreeNode> _treeNodeList = new ObservableCollection<SplitTreeNode>();
        public ObservableCollection<SplitTreeNode> TreeNodeList
        {
            get { return _treeNodeList; }
        }

        /// <summary>
        /// Builds a two-level tree: the root holds Input and Output, and Output holds the four
        /// result pages. ShowForm switches on each node's FormID. The root and Output set no
        /// FormID, so they carry the enum's default value. Each rebuild creates new node objects,
        /// so any earlier selection no longer points to a node in the list.
        /// </summary>
        public void UpdateExplorerTree()
        {
            this.TreeNodeList.Clear();

            // root:
            SplitTreeNode InputNode = new SplitTreeNode { Text = WpfAzeoAnalysisGUIResources.AzeotropeAnalysis, Tag = "good", IconName = "inputfolder2.png" };
            this.TreeNodeList.Add(InputNode);

            SplitTreeNode inputChild = new SplitTreeNode { Text = WpfAzeoAnalysisGUIResources.Input, Tag = "good", IconName = "resultsfolder1.png", FormID = TernaryControl.t_input };
            InputNode.Nodes.Add(inputChild);
 
            SplitTreeNode outputChild = new SplitTreeNode { Text = WpfAzeoAnalysisGUIResources.Output, Tag = "good", IconName = "resultsfolder2.png" };
            InputNode.Nodes.Add(outputChild);

            SplitTreeNode pureChild = new SplitTreeNode { Text = WpfAzeoAnalysisGUIResources.PureComponents, Tag = "good", IconName = "good.png", FormID = TernaryControl.t_pure };
            outputChild.Nodes.Add(pureChild);

            SplitTreeNode azeoChild = new SplitTreeNode { Text = WpfAzeoAnalysisGUIResources.Azeotropes, Tag = "good", IconName = "good.png", FormID = TernaryControl.t_azeotrope };
            outputChild.Nodes.Add(azeoChild);

            SplitTreeNode singularChild = new SplitTreeNode { Text = WpfAzeoAnalysisGUIResources.SingularPoints, Tag = "good", IconName = "good.png", FormID = TernaryControl.t_Singular };
            outputChild.Nodes.Add(singularChild);
			
            SplitTreeNode reportChild = new SplitTreeNode { Text = WpfAzeoAnalysisGUIResources.Report, Tag = "good", IconName = "report.png", FormID = TernaryControl.t_report };
            outputChild.Nodes.Add(reportChild);

           this.explorerTree.DataContext = TreeNodeList;
            

        }

        #endregion

        #region events dispatcher

        /// <summary>
        /// Shows exactly one of the five pages and sets its help topic. Each output page first
        /// needs pageAzeoInput.Validate_Input to pass. On failure the tree is rebuilt and ShowForm
        /// recurses with t_input, which cannot recurse again because the input case does no
        /// validation. For example, clicking Report with invalid input ends with HelpID "2" and the
        /// input page visible.
        /// </summary>
        void ShowForm(TernaryControl formID)
        {
            switch (formID)
            {
                case TernaryControl.t_input:
                    HelpID = "2";
                    pagePureComponent.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoComposition.Visibility = System.Windows.Visibility.Collapsed;
                    pageSingular.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoReport.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoInput.Visibility = System.Windows.Visibility.Visible;
                    break;
                case TernaryControl.t_pure:
                    HelpID = "22";
                    if (!pageAzeoInput.Validate_Input())
                    {
                        UpdateExplorerTree();
                        ShowForm(TernaryControl.t_input);
                        return;
                    }
                    pageAzeoInput.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoComposition.Visibility = System.Windows.Visibility.Collapsed;
                    pageSingular.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoReport.Visibility = System.Windows.Visibility.Collapsed;
                    pagePureComponent.Visibility = System.Windows.Visibility.Visible;
                    // Each grid page is configured again on every show, with its own grid type:
                    // pure, azeotrope, or both for singular points.
                    pagePureComponent.ConfigureGrid(GridType.GT_Pure);
                    break;
                case TernaryControl.t_azeotrope:
                    HelpID = "23";
                    if (!pageAzeoInput.Validate_Input())
                    {
                        UpdateExplorerTree();
                        ShowForm(TernaryControl.t_input);
                        return;
                    }
                    pagePureComponent.Visibility = System.Windows.Visibility.Collapsed;
                    pageSingular.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoReport.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoInput.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoComposition.Visibility = System.Windows.Visibility.Visible;
                    pageAzeoComposition.ConfigureGrid(GridType.GT_Azeo);
                    break;
                case TernaryControl.t_Singular:
                    HelpID = "24";
                    if (!pageAzeoInput.Validate_Input())
                    {
                        UpdateExplorerTree();
                        ShowForm(TernaryControl.t_input);
                        return;
                    }
                    pagePureComponent.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoComposition.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoReport.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoInput.Visibility = System.Windows.Visibility.Collapsed;
                    pageSingular.Visibility = System.Windows.Visibility.Visible;
                    pageSingular.ConfigureGrid(GridType.GT_Both);
                    break;
                case TernaryControl.t_report:
                    HelpID = "25";
                    if (!pageAzeoInput.Validate_Input())
                    {
                        UpdateExplorerTree();
                        ShowForm(TernaryControl.t_input);
                        return;
                    }
                    pagePureComponent.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoComposition.Visibility = System.Windows.Visibility.Collapsed;
                    pageSingular.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoInput.Visibility = System.Windows.Visibility.Collapsed;
                    pageAzeoReport.Visibility = System.Windows.Visibility.Visible;
                    // The report is regenerated on every show.
                    pageAzeoReport.GenerateReport();
                    break;
                // Any other FormID, such as that of a node with none set, changes only HelpID and
                // leaves the current page visible.
                default:
                    HelpID = "1";
                break;
            }
        }

        /// <summary>
        /// Acts on the tree's SelectedValue. Nodes without a page FormID fall into ShowForm's
        /// default case. For the Output node, HelpID is then set to "22", the pure-components
        /// topic, whatever ShowForm chose.
        /// </summary>
        private void explorerTree_MouseLeftBtnDown(object sender, MouseButtonEventArgs e)
        {
            SplitTreeNode selectedNode = explorerTree.SelectedValue as SplitTreeNode;
            if (selectedNode != null)
            {
                ShowForm(selectedNode.FormID);

                if (string.Compare(selectedNode.Text, WpfAzeoAnalysisGUIResources.Output) == 0)
                {
                    HelpID = "22";
                }
            }
        }

        #endregion

        #region implement status message change and progress indication System.EventHandler

        /// <summary>
        /// A null or empty status shows the localized idle text.
        /// </summary>
        private void page_UpdateStatusBar(object source, UpdateStatusEventArgs e)
        {
            this.txtStatus.Text = string.IsNullOrEmpty(e.Status) ? WpfAzeoAnalysisGUIResources.Idle : e.Status;
        }

        private void page_InProgress(object source, InPropgressEventArgs e)
        {
            ProgressIndicator(e.IsRunning);
        }

        private void ProgressIndicator(bool p)
        {
        }

        #endregion

    #region IScreen Members
    /// <summary>
    /// Printing is allowed only while one of the four output-page nodes is selected. The root,
    /// Input and Output nodes return false.
    /// </summary>
    public override Boolean CanPrint
    {
      get
      {
                if (this.explorerTree != null)
                {
                    SplitTreeNode currentNode = this.explorerTree.SelectedValue as SplitTreeNode;
                    if (currentNode != null && (currentNode.FormID == TernaryControl.t_pure || currentNode.FormID == TernaryControl.t_azeotrope ||
                        currentNode.FormID == TernaryControl.t_Singular || currentNode.FormID == TernaryControl.t_report))
                    {
                        return true;
                    }
                }

                return false;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this implementation supports print previews.
    /// </summary>
    /// <value><c>true</c> if this implementation supports print preview; otherwise, <c>false</c>.</value>
    public override Boolean CanPrintPreview
    {
      // Same check as CanPrint but without the report node, which is printed only through
      // DoCustomPrint's browser command.
      get
      {
                if (this.explorerTree != null)
                {
                    SplitTreeNode currentNode = this.explorerTree.SelectedValue as SplitTreeNode;
                    if (currentNode != null && (currentNode.FormID == TernaryControl.t_pure || currentNode.FormID == TernaryControl.t_azeotrope ||
                        currentNode.FormID == TernaryControl.t_Singular ))
                    {
                        return true;
                    }
                }

                return false;
            }
    }

    /// <summary>
    /// Enables a sub-class to do custom printing of a screen.
    /// </summary>
    /// <returns><c>true</c> if custom printing was performed; otherwise <c>false</c> if the default behaviour
    /// should be performed.</returns>
    public override Boolean DoCustomPrint()
    {
            // For the report node, prints the HTML in the report page's web browser using the
            // MSHTML Print command with its dialog shown, and returns true so default printing is
            // skipped. If no HTML document is loaded, or another node is selected, it returns
            // false.
            SplitTreeNode currentNode = this.explorerTree.SelectedValue as SplitTreeNode;
            if (currentNode != null && currentNode.FormID == TernaryControl.t_report)
            {
                mshtml.IHTMLDocument2 document = this.pageAzeoReport.webBrowser1.Document as mshtml.IHTMLDocument2;
                if (document != null)
                {
                    document.execCommand("Print", true, System.Type.Missing);
                    return true;
                }
            }

            return false;
    }

        /// <summary>
        /// Enables a sub-class to return the elements for printing and previews.
        /// </summary>
        /// <returns>One element per page; <c>null</c> if default behaviour should be performed.</returns>
        public override System.Collections.Generic.IEnumerable<System.Windows.FrameworkElement> GeneratePrintPages(System.Windows.Size availablePrintSize)
        {
            // Each grid page prints its igGrid with column 0 as the colour column and data from
            // column 1 on, under a fixed English label. Any other node, including the report,
            // returns null for default behaviour.
            SplitTreeNode currentNode = this.explorerTree.SelectedValue as SplitTreeNode;
            if (currentNode != null)
            {
                if (currentNode.FormID == TernaryControl.t_pure)
                {
                    return BelneLia.LanroVex.MMControls.GenericScrollAreaPrinter.GenerateGenericPrintPages(this.pagePureComponent.igGrid, availablePrintSize,
                        colorColumnIndex: 0, startingColumnIndex: 1, label: "Split Azeotrope Analysis - Pure Components");
                }
                else if (currentNode.FormID == TernaryControl.t_azeotrope)
                {
                    return BelneLia.LanroVex.MMControls.GenericScrollAreaPrinter.GenerateGenericPrintPages(this.pageAzeoComposition.igGrid, availablePrintSize,
                        colorColumnIndex: 0, startingColumnIndex: 1, label: "Split Azeotrope Analysis - Azeotropes");
                }
                else if (currentNode.FormID == TernaryControl.t_Singular)
                {
                    return BelneLia.LanroVex.MMControls.GenericScrollAreaPrinter.GenerateGenericPrintPages(this.pageSingular.igGrid, availablePrintSize,
                        colorColumnIndex: 0, startingColumnIndex: 1, label: "Split Azeotrope Analysis - Singular Points");
                }
            }

            return null;
        }

        private void ButtonInContextGuidance_ContextIdRequested(object sender, BelneLia.LanroVex.MMControls.ContextIdRequestedEventArgs e)
        {
            // The page that ShowForm made visible is the first visible child of the container
            // grid, and its help ID and file go to the app-wide generator. If no generator is set,
            // ContextId becomes null through the null-conditional call. If no child is visible,
            // ContextId is left unchanged.
            var visibleChild = theContainerGrid.Children.Cast<UIElement>().FirstOrDefault(x => x.Visibility == Visibility.Visible);
            if (visibleChild != null)
            {
                e.ContextId = BelneLia.LanroVex.MMControls.AppLevelControlSettings.Default.InContextGuidanceContextIdGenerator?.Invoke(
                    new BelneLia.LanroVex.MMControls.InContextGuidanceContextIdGenerationArgs(BelneLia.LanroVex.MMControls.MMHelp.GetHelpId(visibleChild), BelneLia.LanroVex.MMControls.MMHelp.GetHelpFile(visibleChild)));
            }
        }

        #endregion
    }
}
