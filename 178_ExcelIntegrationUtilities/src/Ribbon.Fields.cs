using System.ComponentModel;
using System.Data.OleDb;
using System.Reflection;
using System.Runtime.InteropServices;
using ExcelIntegrationUtilities.PublicResources;
using Microsoft.Office.Tools.Ribbon;

namespace ExcelIntegrationUtilities
{
    public partial class Ribbon
    {
        private IContainer components = null;
        private BackgroundWorker backgroundWorker = new BackgroundWorker();

        internal RibbonTab tab_ExcelIntegrationUtilities;
        internal RibbonGroup Group_Status;
        internal RibbonGroup group_Open;
        internal RibbonGroup group_Actions;
        internal RibbonGroup group_Help;
        internal RibbonToggleButton toggleButton_Connection;
        internal RibbonToggleButton toggleButton_Template;
        internal RibbonButton btnCustomize;
        internal RibbonToggleButton toggleButton_Validate;
        internal RibbonToggleButton toggleButton_Audit;
        internal RibbonToggleButton toggleButton_Load;
        internal RibbonToggleButton toggleButton_Error;
        internal RibbonToggleButton toggleButton_Topics;
        internal RibbonToggleButton toggleButton_About;
        internal RibbonSplitButton splitBtnDefaultTemplate;

        /// <summary>The value COM takes for an argument left out.</summary>
        private object objOpt = Missing.Value;

        private EntranceInformation entranceInformation = new EntranceInformation();
        private IRefineryApplication refineryApp;
        private ModelType currentType;
        private IntegrationCommand integrationCommand;
        private RegistryProcessor registryProcessor;
        private SettingsParameter settingParameter;
        private ErrorProcessor errorProcessor = new ErrorProcessor();
        private ErrorProcessor errorRecord = new ErrorProcessor();
        private OleDbConnection _dbConnection;
        private string _sqlserverConnectionString = string.Empty;
        private string connectionString = string.Empty;
        private string workFolder = string.Empty;
        private string helpFilePath = string.Empty;
        private string topicId = string.Empty;
        private string sheetName = string.Empty;
        private string m_errorMsg = string.Empty;
        private string installationFolder_APS = string.Empty;
        private string installationFolder_MBO = string.Empty;
        private bool isConnectedToDatabase;
        private bool connectSuccessful;
        private bool isConnectionSelected;
        private bool isPrepared;
        private bool isAudit;
        private bool isDataLoadSuccess;
        private bool isBackgroundWorkerRunning;

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(System.IntPtr hWnd, int nCmdShow);

        /// <summary>The runtime makes the ribbon with its factory; the controls are laid out and labelled.</summary>
        public Ribbon(RibbonFactory factory)
            : base(factory)
        {
            InitializeComponent();
            InitializeLocalization();
        }
    }
}
