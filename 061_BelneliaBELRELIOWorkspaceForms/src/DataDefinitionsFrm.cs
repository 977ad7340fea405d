/*
 * Implements a Windows Forms test harness that builds one data definition collection, sets its
 * timing from text fields and reads values from it by synchronous request, asynchronous request or
 * periodic updates. The collection comes from an IDataDefinitionAdmin found in the workspace, with
 * any ControllerShell unwrapped first. It is built either from the user-edited definition list
 * (through a bulk builder) or from a repository chosen on the Repository tab plus class filter
 * strings. The single ddCollection field is shared by every collection-dependent handler: it is
 * replaced on each create and removed through ddAdmin on delete, on closing and on dispose. Update
 * events are posted to the UI thread and merged into the data values list by ID, and elapsed times
 * and CPU load go to the Messages tab. The definition list can be saved to and loaded from XML,
 * and a Browse tab lists dynamic data sources and opens a browser window for any source that has
 * one.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using System.Xml;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.BELRELIO.WorkspaceForms {
    /// <summary>
    /// Main window of the harness. Requests and updates depend on ddCollection, so the buttons for
    /// them are kept disabled through CollectionCreated and CollectionDeleted whenever no
    /// collection exists.
    /// </summary>
    public class DataDefinitionsFrm : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components;
        private readonly string caption;
        private readonly IWorkspace ws;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox CacheUpdateValuesChk;
        private System.Windows.Forms.Button DeleteCollectionBtn;
        private System.Windows.Forms.Button CreateCollectionBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RepositorySel;
        private System.Windows.Forms.RadioButton DataDefinitionsSel;
        private System.Windows.Forms.TextBox TimeoutFld;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button DataValueQueryBtn;
        private System.Windows.Forms.TextBox SampleRateFld;
        private System.Windows.Forms.TextBox UpdateRateFld;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button SuspendUpdateBtn;
        private System.Windows.Forms.Button StopUpdateBtn;
        private System.Windows.Forms.Button StartUpdateBtn;
        private System.Windows.Forms.Button AsyncRequestBtn;
        private System.Windows.Forms.Button RequestBtn;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button DeleteDataDefinitionBtn;
        private System.Windows.Forms.Button ModifyDataDefinitionBtn;
        private System.Windows.Forms.Button AddDataDefinitionBtn;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ColumnHeader SampleRate;
        private System.Windows.Forms.ColumnHeader DynamicDefinition;
        private System.Windows.Forms.ColumnHeader DataDefName;
        private System.Windows.Forms.ColumnHeader DataDefDynamicDef;
        private System.Windows.Forms.ColumnHeader DataDefSampleRate;
        private System.Windows.Forms.ColumnHeader DataValueID;
        private System.Windows.Forms.ColumnHeader DataValueIsDynamic;
        private System.Windows.Forms.ColumnHeader DataValueUpdateTime;
        private System.Windows.Forms.ColumnHeader DataValueNumSamples;
        private System.Windows.Forms.ListView DynamicDefinitionsLstVw;
        private System.Windows.Forms.Button ClearDataValuesBtn;
        /// <summary>
        /// Admin that creates and removes collections. It stays null when the workspace has no
        /// IDataDefinitionAdmin, and in that case Create Collection is disabled.
        /// </summary>
        private IDataDefinitionAdmin ddAdmin;
        /// <summary>
        /// Browser attached to the row last selected on the Browse tab. It is null when that row's
        /// source has no browser.
        /// </summary>
        private IBrowser selectedBrowser;
        private string dataSourceName;
        private System.Windows.Forms.CheckBox DisplayUpdatesOnlyChk;
        private System.Windows.Forms.ListView DataValuesLstVw;
        /// <summary>
        /// The one live collection. Every request, update and display handler reads it, and it is
        /// null whenever no collection exists.
        /// </summary>
        private IDataDefinitionCollection ddCollection;
        /// <summary>
        /// Counts updates shown in the caption, covering both synchronous requests and update
        /// events. It is never reset.
        /// </summary>
        private int updateCount;
        /// <summary>
        /// Repository picked through the Get Repository dialog. It is used only when the Repository
        /// source is selected and a collection is created.
        /// </summary>
        private IRepository repository;
        /// <summary>
        /// Query given to the bulk builder when a collection is built from definitions. It stays
        /// null until the Data Value Query dialog returns OK.
        /// </summary>
        private IDataValueQuery defaultDataValueQuery;
        private System.Windows.Forms.Label DataValueCaptionFld;
        private System.Windows.Forms.ColumnHeader DataValueValue;
        private System.Windows.Forms.Button AddMultipleBtn;
        private System.Windows.Forms.Button ClearLstBtn;
        private System.Windows.Forms.Button SaveListBtn;
        private System.Windows.Forms.Button LoadListBtn;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button BrowseBtn;
        private System.Windows.Forms.ListView BrowserListVw;
        private System.Windows.Forms.Button InitBrowserBtn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label QueryTypeFld;
        private System.Windows.Forms.ColumnHeader DataValueStatus;
        private System.Windows.Forms.Button ReleaseRepositoryBtn;
        private System.Windows.Forms.Button GetRepositoryBtn;
        private System.Windows.Forms.ListBox FilterList;
        private System.Windows.Forms.Button EditFilterBtn;
        private System.Windows.Forms.Button ClearFilterListBtn;
        private System.Windows.Forms.Button DeleteFilterBtn;
        private System.Windows.Forms.Button AddFilterBtn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox UpdateOffsetFld;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox DisplayDynamicValuesChk;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ListView MsgListView;
        private System.Windows.Forms.Button ClearBtn;
        private System.Windows.Forms.ColumnHeader Time;
        private System.Windows.Forms.ColumnHeader Msg;

        /// <summary>
        /// Cumulative idle, kernel and user times from the previous GetIdleTime call, in FILETIME
        /// units of 100 ns. They start at zero, so the first reading covers all time since boot.
        /// </summary>
        private ulong lastIdleTimeLong;
        private ulong lastKernelTimeLong;
        private ulong lastUserTimeLong;

        /// <summary>
        /// Win32 call that returns cumulative system idle, kernel and user times. Its boolean
        /// result is not checked.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetSystemTimes", SetLastError = true)]
        private static extern bool GetSystemTimes(out System.Runtime.InteropServices.ComTypes.FILETIME lpIdleTime, out System.Runtime.InteropServices.ComTypes.FILETIME lpKernelTime, out System.Runtime.InteropServices.ComTypes.FILETIME lpUserTime);

        /// <summary>
        /// Next id for a new DataDefinitionInfo. It starts at 1 and is incremented for every info
        /// created, even when the add dialog is cancelled.
        /// </summary>
        private int NextDataDefinitionID = 1;
        private DateTime lastUpdateTime = DateTime.MinValue;
        /// <summary>
        /// Start time of a pending asynchronous request. DateTime.MinValue means no request is
        /// pending, which is how _onUpdate tells an async completion apart from a periodic update.
        /// </summary>
        private DateTime asynchT0 = DateTime.MinValue;

        /// <summary>
        /// Matches the collection's update callback so that it can be marshalled with BeginInvoke.
        /// </summary>
        private delegate void UpdateDel(UpdateEventStatus status, IDataValueCollection values);

        /// <summary>
        /// Stores the caption and workspace and resolves ddAdmin. Create Collection is enabled only
        /// when an admin was found. CollectionDeleted then disables every collection-dependent
        /// button, because no collection exists yet.
        /// </summary>
        public DataDefinitionsFrm(string caption, IWorkspace ws)
        {
            InitializeComponent();
            this.caption = caption;
            this.ws = ws;
            DeleteCollectionBtn.Enabled = false;
            ClearDataValuesBtn.Enabled = false;

            if (this.ws != null)
            {
                // The workspace may return the admin wrapped in a ControllerShell. In that case
                // the wrapped ReferenceController is the object that implements
                // IDataDefinitionAdmin.
                object admin = ws.Find(typeof(IDataDefinitionAdmin));

                if (admin != null)
                {
                    if (admin is ControllerShell)
                        ddAdmin = (IDataDefinitionAdmin)((ControllerShell)admin).ReferenceController;
                    else
                        ddAdmin = (IDataDefinitionAdmin)admin;
                }

                CreateCollectionBtn.Enabled = ddAdmin != null;
            }
            else
            {
                CreateCollectionBtn.Enabled = false;
            }

            CollectionDeleted();
        }

        /// <summary>
        /// When disposing, removes any remaining collection from the admin and ignores any failure
        /// so disposal always completes. The Closing handler normally has already removed it and
        /// set the field to null, so this branch covers disposal without closing.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (ddCollection != null)
                {
                    try
                    {
                        if (ddAdmin != null)
                            ddAdmin.Remove(ddCollection.ID);
                    }
                    catch
                    {
                    }
                    ddCollection = null;
                }

                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Despite its name, returns the percentage of CPU time spent busy since the previous call.
        /// GetSystemTimes counts idle time inside kernel time, so busy time is kernel plus user
        /// minus idle. Example: kernel grew 600, user 400 and idle 700, so total is 1000 and the
        /// result is (1000 - 700) * 100 / 1000 = 30. Two calls with no elapsed ticks give a total
        /// of 0, which returns 0 rather than dividing by zero.
        /// </summary>
        private double GetIdleTime()
        {
            System.Runtime.InteropServices.ComTypes.FILETIME idleTime, kernelTime, userTime;
            GetSystemTimes(out idleTime, out kernelTime, out userTime);

            // dwLowDateTime is a signed int. Casting it to uint stops sign extension from
            // corrupting the 64-bit value when its top bit is set.
            ulong idle = ((ulong)idleTime.dwHighDateTime << 32) + (uint)idleTime.dwLowDateTime;
            ulong kernel = ((ulong)kernelTime.dwHighDateTime << 32) + (uint)kernelTime.dwLowDateTime;
            ulong user = ((ulong)userTime.dwHighDateTime << 32) + (uint)userTime.dwLowDateTime;

            ulong userDiff = user - lastUserTimeLong;
            ulong kernelDiff = kernel - lastKernelTimeLong;
            ulong idleDiff = idle - lastIdleTimeLong;
            ulong total = kernelDiff + userDiff;

            // The current readings become the baseline for the next call, so each result covers
            // only the interval since the previous update.
            lastUserTimeLong = user;
            lastKernelTimeLong = kernel;
            lastIdleTimeLong = idle;

            if (total > 0)
                return (double)((total - idleDiff) * 100) / (double)total;

            return 0d;
        }

        /// <summary>
        /// Designer-built layout of six tabs above the data values list. Defaults set here are
        /// Update Rate 10, Update Offset 1, Sample Rate 10 and Timeout 600 (all in seconds), Data
        /// Definitions as the source, and update caching and value display both on. It also wires
        /// every click, selection and closing handler used below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataDefinitionsFrm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.UpdateOffsetFld = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.QueryTypeFld = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.DisplayUpdatesOnlyChk = new System.Windows.Forms.CheckBox();
            this.ClearDataValuesBtn = new System.Windows.Forms.Button();
            this.CacheUpdateValuesChk = new System.Windows.Forms.CheckBox();
            this.DeleteCollectionBtn = new System.Windows.Forms.Button();
            this.CreateCollectionBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RepositorySel = new System.Windows.Forms.RadioButton();
            this.DataDefinitionsSel = new System.Windows.Forms.RadioButton();
            this.TimeoutFld = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DataValueQueryBtn = new System.Windows.Forms.Button();
            this.SampleRateFld = new System.Windows.Forms.TextBox();
            this.UpdateRateFld = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.LoadListBtn = new System.Windows.Forms.Button();
            this.SaveListBtn = new System.Windows.Forms.Button();
            this.ClearLstBtn = new System.Windows.Forms.Button();
            this.AddMultipleBtn = new System.Windows.Forms.Button();
            this.DynamicDefinitionsLstVw = new System.Windows.Forms.ListView();
            this.DataDefName = new System.Windows.Forms.ColumnHeader();
            this.DataDefDynamicDef = new System.Windows.Forms.ColumnHeader();
            this.DataDefSampleRate = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.DeleteDataDefinitionBtn = new System.Windows.Forms.Button();
            this.ModifyDataDefinitionBtn = new System.Windows.Forms.Button();
            this.AddDataDefinitionBtn = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.SuspendUpdateBtn = new System.Windows.Forms.Button();
            this.StopUpdateBtn = new System.Windows.Forms.Button();
            this.StartUpdateBtn = new System.Windows.Forms.Button();
            this.AsyncRequestBtn = new System.Windows.Forms.Button();
            this.RequestBtn = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.EditFilterBtn = new System.Windows.Forms.Button();
            this.ClearFilterListBtn = new System.Windows.Forms.Button();
            this.DeleteFilterBtn = new System.Windows.Forms.Button();
            this.AddFilterBtn = new System.Windows.Forms.Button();
            this.FilterList = new System.Windows.Forms.ListBox();
            this.ReleaseRepositoryBtn = new System.Windows.Forms.Button();
            this.GetRepositoryBtn = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.InitBrowserBtn = new System.Windows.Forms.Button();
            this.BrowseBtn = new System.Windows.Forms.Button();
            this.BrowserListVw = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.SampleRate = new System.Windows.Forms.ColumnHeader();
            this.DynamicDefinition = new System.Windows.Forms.ColumnHeader();
            this.DataValuesLstVw = new System.Windows.Forms.ListView();
            this.DataValueID = new System.Windows.Forms.ColumnHeader();
            this.DataValueIsDynamic = new System.Windows.Forms.ColumnHeader();
            this.DataValueUpdateTime = new System.Windows.Forms.ColumnHeader();
            this.DataValueNumSamples = new System.Windows.Forms.ColumnHeader();
            this.DataValueValue = new System.Windows.Forms.ColumnHeader();
            this.DataValueStatus = new System.Windows.Forms.ColumnHeader();
            this.DataValueCaptionFld = new System.Windows.Forms.Label();
            this.DisplayDynamicValuesChk = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.MsgListView = new System.Windows.Forms.ListView();
            this.Time = new System.Windows.Forms.ColumnHeader();
            this.Msg = new System.Windows.Forms.ColumnHeader();
            this.ClearBtn = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();

            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(8, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(600, 200);
            this.tabControl1.TabIndex = 6;

            this.tabPage1.Controls.Add(this.UpdateOffsetFld);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.QueryTypeFld);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.DisplayUpdatesOnlyChk);
            this.tabPage1.Controls.Add(this.ClearDataValuesBtn);
            this.tabPage1.Controls.Add(this.CacheUpdateValuesChk);
            this.tabPage1.Controls.Add(this.DeleteCollectionBtn);
            this.tabPage1.Controls.Add(this.CreateCollectionBtn);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.TimeoutFld);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.DataValueQueryBtn);
            this.tabPage1.Controls.Add(this.SampleRateFld);
            this.tabPage1.Controls.Add(this.UpdateRateFld);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(592, 174);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Configuration";
            this.tabPage1.UseVisualStyleBackColor = true;

            this.UpdateOffsetFld.Location = new System.Drawing.Point(320, 58);
            this.UpdateOffsetFld.Name = "UpdateOffsetFld";
            this.UpdateOffsetFld.Size = new System.Drawing.Size(64, 20);
            this.UpdateOffsetFld.TabIndex = 31;
            this.UpdateOffsetFld.Text = "1";

            this.label5.Location = new System.Drawing.Point(232, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 30;
            this.label5.Text = "Update Offset:";

            this.QueryTypeFld.Location = new System.Drawing.Point(320, 8);
            this.QueryTypeFld.Name = "QueryTypeFld";
            this.QueryTypeFld.Size = new System.Drawing.Size(240, 16);
            this.QueryTypeFld.TabIndex = 29;
            this.QueryTypeFld.Text = "CurrentValueQuery";

            this.label8.Location = new System.Drawing.Point(232, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.TabIndex = 28;
            this.label8.Text = "Query Type:";

            this.DisplayUpdatesOnlyChk.Location = new System.Drawing.Point(424, 124);
            this.DisplayUpdatesOnlyChk.Name = "DisplayUpdatesOnlyChk";
            this.DisplayUpdatesOnlyChk.Size = new System.Drawing.Size(152, 23);
            this.DisplayUpdatesOnlyChk.TabIndex = 27;
            this.DisplayUpdatesOnlyChk.Text = "Display Updates Only";
            this.DisplayUpdatesOnlyChk.CheckedChanged += new System.EventHandler(this.DisplayUpdatesOnlyChk_CheckedChanged);

            this.ClearDataValuesBtn.Location = new System.Drawing.Point(65, 127);
            this.ClearDataValuesBtn.Name = "ClearDataValuesBtn";
            this.ClearDataValuesBtn.Size = new System.Drawing.Size(88, 32);
            this.ClearDataValuesBtn.TabIndex = 26;
            this.ClearDataValuesBtn.Text = "Clear Data Values";

            this.CacheUpdateValuesChk.Checked = true;
            this.CacheUpdateValuesChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CacheUpdateValuesChk.Location = new System.Drawing.Point(424, 101);
            this.CacheUpdateValuesChk.Name = "CacheUpdateValuesChk";
            this.CacheUpdateValuesChk.Size = new System.Drawing.Size(136, 19);
            this.CacheUpdateValuesChk.TabIndex = 25;
            this.CacheUpdateValuesChk.Text = "Cache Update Values";

            this.DeleteCollectionBtn.Location = new System.Drawing.Point(112, 84);
            this.DeleteCollectionBtn.Name = "DeleteCollectionBtn";
            this.DeleteCollectionBtn.Size = new System.Drawing.Size(88, 36);
            this.DeleteCollectionBtn.TabIndex = 24;
            this.DeleteCollectionBtn.Text = "Delete Collection";
            this.DeleteCollectionBtn.Click += new System.EventHandler(this.DeleteCollectionBtn_Click);

            this.CreateCollectionBtn.Location = new System.Drawing.Point(16, 84);
            this.CreateCollectionBtn.Name = "CreateCollectionBtn";
            this.CreateCollectionBtn.Size = new System.Drawing.Size(88, 36);
            this.CreateCollectionBtn.TabIndex = 23;
            this.CreateCollectionBtn.Text = "Create Collection";
            this.CreateCollectionBtn.Click += new System.EventHandler(this.CreateCollectionBtn_Click);

            this.groupBox1.Controls.Add(this.RepositorySel);
            this.groupBox1.Controls.Add(this.DataDefinitionsSel);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 56);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Source";

            this.RepositorySel.Location = new System.Drawing.Point(116, 24);
            this.RepositorySel.Name = "RepositorySel";
            this.RepositorySel.Size = new System.Drawing.Size(88, 16);
            this.RepositorySel.TabIndex = 16;
            this.RepositorySel.Text = "Repository";
            this.RepositorySel.CheckedChanged += new System.EventHandler(this.RepositorySel_CheckedChanged);

            this.DataDefinitionsSel.Checked = true;
            this.DataDefinitionsSel.Location = new System.Drawing.Point(8, 24);
            this.DataDefinitionsSel.Name = "DataDefinitionsSel";
            this.DataDefinitionsSel.Size = new System.Drawing.Size(104, 16);
            this.DataDefinitionsSel.TabIndex = 15;
            this.DataDefinitionsSel.TabStop = true;
            this.DataDefinitionsSel.Text = "Data Definitions";
            this.DataDefinitionsSel.CheckedChanged += new System.EventHandler(this.DataDefinitionsSel_CheckedChanged);

            this.TimeoutFld.Location = new System.Drawing.Point(320, 110);
            this.TimeoutFld.Name = "TimeoutFld";
            this.TimeoutFld.Size = new System.Drawing.Size(64, 20);
            this.TimeoutFld.TabIndex = 21;
            this.TimeoutFld.Text = "600";

            this.label3.Location = new System.Drawing.Point(232, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 20;
            this.label3.Text = "Timeout:";

            this.DataValueQueryBtn.Location = new System.Drawing.Point(472, 27);
            this.DataValueQueryBtn.Name = "DataValueQueryBtn";
            this.DataValueQueryBtn.Size = new System.Drawing.Size(88, 45);
            this.DataValueQueryBtn.TabIndex = 19;
            this.DataValueQueryBtn.Text = "Data Value Query...";
            this.DataValueQueryBtn.Click += new System.EventHandler(this.DataValueQueryBtn_Click);

            this.SampleRateFld.Location = new System.Drawing.Point(320, 84);
            this.SampleRateFld.Name = "SampleRateFld";
            this.SampleRateFld.Size = new System.Drawing.Size(64, 20);
            this.SampleRateFld.TabIndex = 18;
            this.SampleRateFld.Text = "10";

            this.UpdateRateFld.Location = new System.Drawing.Point(320, 32);
            this.UpdateRateFld.Name = "UpdateRateFld";
            this.UpdateRateFld.Size = new System.Drawing.Size(64, 20);
            this.UpdateRateFld.TabIndex = 17;
            this.UpdateRateFld.Text = "10";

            this.label2.Location = new System.Drawing.Point(232, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "Sample Rate:";

            this.label1.Location = new System.Drawing.Point(232, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "Update Rate:";

            this.tabPage2.Controls.Add(this.LoadListBtn);
            this.tabPage2.Controls.Add(this.SaveListBtn);
            this.tabPage2.Controls.Add(this.ClearLstBtn);
            this.tabPage2.Controls.Add(this.AddMultipleBtn);
            this.tabPage2.Controls.Add(this.DynamicDefinitionsLstVw);
            this.tabPage2.Controls.Add(this.DeleteDataDefinitionBtn);
            this.tabPage2.Controls.Add(this.ModifyDataDefinitionBtn);
            this.tabPage2.Controls.Add(this.AddDataDefinitionBtn);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(592, 174);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Data Definitions";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Visible = false;

            this.LoadListBtn.Location = new System.Drawing.Point(496, 8);
            this.LoadListBtn.Name = "LoadListBtn";
            this.LoadListBtn.Size = new System.Drawing.Size(72, 32);
            this.LoadListBtn.TabIndex = 8;
            this.LoadListBtn.Text = "Load list";
            this.LoadListBtn.Click += new System.EventHandler(this.LoadListBtn_Click);

            this.SaveListBtn.Location = new System.Drawing.Point(416, 8);
            this.SaveListBtn.Name = "SaveListBtn";
            this.SaveListBtn.Size = new System.Drawing.Size(72, 32);
            this.SaveListBtn.TabIndex = 7;
            this.SaveListBtn.Text = "Save list";
            this.SaveListBtn.Click += new System.EventHandler(this.SaveListBtn_Click);

            this.ClearLstBtn.Location = new System.Drawing.Point(336, 8);
            this.ClearLstBtn.Name = "ClearLstBtn";
            this.ClearLstBtn.Size = new System.Drawing.Size(72, 32);
            this.ClearLstBtn.TabIndex = 6;
            this.ClearLstBtn.Text = "Clear List";
            this.ClearLstBtn.Click += new System.EventHandler(this.ClearLstBtn_Click);

            this.AddMultipleBtn.Location = new System.Drawing.Point(248, 8);
            this.AddMultipleBtn.Name = "AddMultipleBtn";
            this.AddMultipleBtn.Size = new System.Drawing.Size(72, 32);
            this.AddMultipleBtn.TabIndex = 5;
            this.AddMultipleBtn.Text = "Add Multiple";
            this.AddMultipleBtn.Click += new System.EventHandler(this.AddMultipleBtn_Click);

            this.DynamicDefinitionsLstVw.AllowColumnReorder = true;
            this.DynamicDefinitionsLstVw.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DynamicDefinitionsLstVw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.DataDefName, this.DataDefDynamicDef, this.DataDefSampleRate, this.columnHeader1 });
            this.DynamicDefinitionsLstVw.FullRowSelect = true;
            this.DynamicDefinitionsLstVw.GridLines = true;
            this.DynamicDefinitionsLstVw.Location = new System.Drawing.Point(8, 56);
            this.DynamicDefinitionsLstVw.MultiSelect = false;
            this.DynamicDefinitionsLstVw.Name = "DynamicDefinitionsLstVw";
            this.DynamicDefinitionsLstVw.Size = new System.Drawing.Size(576, 96);
            this.DynamicDefinitionsLstVw.TabIndex = 4;
            this.DynamicDefinitionsLstVw.UseCompatibleStateImageBehavior = false;
            this.DynamicDefinitionsLstVw.View = System.Windows.Forms.View.Details;

            this.DataDefName.Text = "Name";
            this.DataDefName.Width = 223;
            this.DataDefDynamicDef.Text = "DynamicDefinition";
            this.DataDefDynamicDef.Width = 202;
            this.DataDefSampleRate.Text = "Sample Rate";
            this.DataDefSampleRate.Width = 87;
            this.columnHeader1.Text = "ReflectedItem";
            this.columnHeader1.Width = 117;

            this.DeleteDataDefinitionBtn.Location = new System.Drawing.Point(168, 8);
            this.DeleteDataDefinitionBtn.Name = "DeleteDataDefinitionBtn";
            this.DeleteDataDefinitionBtn.Size = new System.Drawing.Size(72, 32);
            this.DeleteDataDefinitionBtn.TabIndex = 3;
            this.DeleteDataDefinitionBtn.Text = "Delete";
            this.DeleteDataDefinitionBtn.Click += new System.EventHandler(this.DeleteDataDefinitionBtn_Click);

            this.ModifyDataDefinitionBtn.Location = new System.Drawing.Point(88, 8);
            this.ModifyDataDefinitionBtn.Name = "ModifyDataDefinitionBtn";
            this.ModifyDataDefinitionBtn.Size = new System.Drawing.Size(72, 32);
            this.ModifyDataDefinitionBtn.TabIndex = 2;
            this.ModifyDataDefinitionBtn.Text = "Modify";
            this.ModifyDataDefinitionBtn.Click += new System.EventHandler(this.ModifyDataDefinitionBtn_Click);

            this.AddDataDefinitionBtn.Location = new System.Drawing.Point(8, 8);
            this.AddDataDefinitionBtn.Name = "AddDataDefinitionBtn";
            this.AddDataDefinitionBtn.Size = new System.Drawing.Size(72, 32);
            this.AddDataDefinitionBtn.TabIndex = 1;
            this.AddDataDefinitionBtn.Text = "Add";
            this.AddDataDefinitionBtn.Click += new System.EventHandler(this.AddDataDefinitionBtn_Click);

            this.tabPage4.Controls.Add(this.SuspendUpdateBtn);
            this.tabPage4.Controls.Add(this.StopUpdateBtn);
            this.tabPage4.Controls.Add(this.StartUpdateBtn);
            this.tabPage4.Controls.Add(this.AsyncRequestBtn);
            this.tabPage4.Controls.Add(this.RequestBtn);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(592, 174);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Data Access";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Visible = false;

            this.SuspendUpdateBtn.Location = new System.Drawing.Point(192, 64);
            this.SuspendUpdateBtn.Name = "SuspendUpdateBtn";
            this.SuspendUpdateBtn.Size = new System.Drawing.Size(72, 32);
            this.SuspendUpdateBtn.TabIndex = 14;
            this.SuspendUpdateBtn.Text = "Suspend Update";
            this.SuspendUpdateBtn.Click += new System.EventHandler(this.SuspendUpdateBtn_Click);

            this.StopUpdateBtn.Location = new System.Drawing.Point(104, 64);
            this.StopUpdateBtn.Name = "StopUpdateBtn";
            this.StopUpdateBtn.Size = new System.Drawing.Size(72, 32);
            this.StopUpdateBtn.TabIndex = 13;
            this.StopUpdateBtn.Text = "Stop Update";
            this.StopUpdateBtn.Click += new System.EventHandler(this.StopUpdateBtn_Click);

            this.StartUpdateBtn.Location = new System.Drawing.Point(16, 64);
            this.StartUpdateBtn.Name = "StartUpdateBtn";
            this.StartUpdateBtn.Size = new System.Drawing.Size(72, 32);
            this.StartUpdateBtn.TabIndex = 12;
            this.StartUpdateBtn.Text = "Start Update";
            this.StartUpdateBtn.Click += new System.EventHandler(this.StartUpdateBtn_Click);

            this.AsyncRequestBtn.Location = new System.Drawing.Point(104, 16);
            this.AsyncRequestBtn.Name = "AsyncRequestBtn";
            this.AsyncRequestBtn.Size = new System.Drawing.Size(72, 32);
            this.AsyncRequestBtn.TabIndex = 11;
            this.AsyncRequestBtn.Text = "Async Request";
            this.AsyncRequestBtn.Click += new System.EventHandler(this.AsyncRequestBtn_Click);

            this.RequestBtn.Location = new System.Drawing.Point(16, 16);
            this.RequestBtn.Name = "RequestBtn";
            this.RequestBtn.Size = new System.Drawing.Size(72, 32);
            this.RequestBtn.TabIndex = 10;
            this.RequestBtn.Text = "Request";
            this.RequestBtn.Click += new System.EventHandler(this.RequestBtn_Click);

            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.EditFilterBtn);
            this.tabPage3.Controls.Add(this.ClearFilterListBtn);
            this.tabPage3.Controls.Add(this.DeleteFilterBtn);
            this.tabPage3.Controls.Add(this.AddFilterBtn);
            this.tabPage3.Controls.Add(this.FilterList);
            this.tabPage3.Controls.Add(this.ReleaseRepositoryBtn);
            this.tabPage3.Controls.Add(this.GetRepositoryBtn);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(592, 174);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Repository";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Visible = false;

            this.label4.Location = new System.Drawing.Point(8, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.TabIndex = 22;
            this.label4.Text = "Class Filters:";

            this.EditFilterBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.EditFilterBtn.Location = new System.Drawing.Point(496, 80);
            this.EditFilterBtn.Name = "EditFilterBtn";
            this.EditFilterBtn.Size = new System.Drawing.Size(80, 24);
            this.EditFilterBtn.TabIndex = 21;
            this.EditFilterBtn.Text = "Edit Filter";
            this.EditFilterBtn.Click += new System.EventHandler(this.EditFilterBtn_Click);

            this.ClearFilterListBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearFilterListBtn.Location = new System.Drawing.Point(496, 128);
            this.ClearFilterListBtn.Name = "ClearFilterListBtn";
            this.ClearFilterListBtn.Size = new System.Drawing.Size(80, 24);
            this.ClearFilterListBtn.TabIndex = 20;
            this.ClearFilterListBtn.Text = "Clear";
            this.ClearFilterListBtn.Click += new System.EventHandler(this.ClearFilterListBtn_Click);

            this.DeleteFilterBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DeleteFilterBtn.Location = new System.Drawing.Point(496, 104);
            this.DeleteFilterBtn.Name = "DeleteFilterBtn";
            this.DeleteFilterBtn.Size = new System.Drawing.Size(80, 24);
            this.DeleteFilterBtn.TabIndex = 19;
            this.DeleteFilterBtn.Text = "Delete Filter";
            this.DeleteFilterBtn.Click += new System.EventHandler(this.DeleteFilterBtn_Click);

            this.AddFilterBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddFilterBtn.Location = new System.Drawing.Point(496, 56);
            this.AddFilterBtn.Name = "AddFilterBtn";
            this.AddFilterBtn.Size = new System.Drawing.Size(80, 24);
            this.AddFilterBtn.TabIndex = 18;
            this.AddFilterBtn.Text = "Add Filter";
            this.AddFilterBtn.Click += new System.EventHandler(this.AddFilterBtn_Click);

            this.FilterList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.FilterList.Location = new System.Drawing.Point(80, 56);
            this.FilterList.Name = "FilterList";
            this.FilterList.Size = new System.Drawing.Size(400, 95);
            this.FilterList.TabIndex = 17;

            this.ReleaseRepositoryBtn.Enabled = false;
            this.ReleaseRepositoryBtn.Location = new System.Drawing.Point(104, 8);
            this.ReleaseRepositoryBtn.Name = "ReleaseRepositoryBtn";
            this.ReleaseRepositoryBtn.Size = new System.Drawing.Size(80, 32);
            this.ReleaseRepositoryBtn.TabIndex = 16;
            this.ReleaseRepositoryBtn.Text = "Release Repository";
            this.ReleaseRepositoryBtn.Click += new System.EventHandler(this.ReleaseRepositoryBtn_Click);

            this.GetRepositoryBtn.Location = new System.Drawing.Point(16, 8);
            this.GetRepositoryBtn.Name = "GetRepositoryBtn";
            this.GetRepositoryBtn.Size = new System.Drawing.Size(80, 32);
            this.GetRepositoryBtn.TabIndex = 15;
            this.GetRepositoryBtn.Text = "Get Repository";
            this.GetRepositoryBtn.Click += new System.EventHandler(this.GetRepositoryBtn_Click);

            this.tabPage5.Controls.Add(this.InitBrowserBtn);
            this.tabPage5.Controls.Add(this.BrowseBtn);
            this.tabPage5.Controls.Add(this.BrowserListVw);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(592, 174);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Browse";
            this.tabPage5.UseVisualStyleBackColor = true;

            this.InitBrowserBtn.Location = new System.Drawing.Point(16, 136);
            this.InitBrowserBtn.Name = "InitBrowserBtn";
            this.InitBrowserBtn.Size = new System.Drawing.Size(120, 24);
            this.InitBrowserBtn.TabIndex = 3;
            this.InitBrowserBtn.Text = "Initialize Browsers";
            this.InitBrowserBtn.Click += new System.EventHandler(this.InitBrowserBtn_Click);

            this.BrowseBtn.Enabled = false;
            this.BrowseBtn.Location = new System.Drawing.Point(256, 136);
            this.BrowseBtn.Name = "BrowseBtn";
            this.BrowseBtn.Size = new System.Drawing.Size(80, 24);
            this.BrowseBtn.TabIndex = 2;
            this.BrowseBtn.Text = "Browse";
            this.BrowseBtn.Click += new System.EventHandler(this.BrowseBtn_Click);

            this.BrowserListVw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader2, this.columnHeader4, this.columnHeader3 });
            this.BrowserListVw.GridLines = true;
            this.BrowserListVw.Location = new System.Drawing.Point(8, 24);
            this.BrowserListVw.MultiSelect = false;
            this.BrowserListVw.Name = "BrowserListVw";
            this.BrowserListVw.Size = new System.Drawing.Size(560, 96);
            this.BrowserListVw.TabIndex = 1;
            this.BrowserListVw.UseCompatibleStateImageBehavior = false;
            this.BrowserListVw.View = System.Windows.Forms.View.Details;
            this.BrowserListVw.SelectedIndexChanged += new System.EventHandler(this.BrowserListVw_SelectedIndexChanged);

            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 223;
            this.columnHeader4.Text = "Type";
            this.columnHeader4.Width = 211;
            this.columnHeader3.Text = "Browsable";
            this.columnHeader3.Width = 80;

            this.label7.Location = new System.Drawing.Point(8, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Data Sources:";

            this.SampleRate.Text = "Sample Rate";
            this.DynamicDefinition.Text = "DynamicDefinition";

            this.DataValuesLstVw.AllowColumnReorder = true;
            this.DataValuesLstVw.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataValuesLstVw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.DataValueID, this.DataValueIsDynamic, this.DataValueUpdateTime, this.DataValueNumSamples, this.DataValueValue, this.DataValueStatus });
            this.DataValuesLstVw.FullRowSelect = true;
            this.DataValuesLstVw.GridLines = true;
            this.DataValuesLstVw.Location = new System.Drawing.Point(8, 248);
            this.DataValuesLstVw.MultiSelect = false;
            this.DataValuesLstVw.Name = "DataValuesLstVw";
            this.DataValuesLstVw.Size = new System.Drawing.Size(600, 161);
            this.DataValuesLstVw.TabIndex = 7;
            this.DataValuesLstVw.UseCompatibleStateImageBehavior = false;
            this.DataValuesLstVw.View = System.Windows.Forms.View.Details;
            this.DataValuesLstVw.DoubleClick += new System.EventHandler(this.DataValuesLstVw_DoubleClick);

            this.DataValueID.Text = "ID";
            this.DataValueIsDynamic.Text = "Is Dynamic";
            this.DataValueIsDynamic.Width = 97;
            this.DataValueUpdateTime.Text = "Update Time";
            this.DataValueUpdateTime.Width = 160;
            this.DataValueNumSamples.Text = "Number Samples";
            this.DataValueNumSamples.Width = 98;
            this.DataValueValue.Text = "Value";
            this.DataValueValue.Width = 100;
            this.DataValueStatus.Text = "Status";

            this.DataValueCaptionFld.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DataValueCaptionFld.BackColor = System.Drawing.Color.Navy;
            this.DataValueCaptionFld.ForeColor = System.Drawing.Color.White;
            this.DataValueCaptionFld.Location = new System.Drawing.Point(16, 232);
            this.DataValueCaptionFld.Name = "DataValueCaptionFld";
            this.DataValueCaptionFld.Size = new System.Drawing.Size(584, 16);
            this.DataValueCaptionFld.TabIndex = 8;
            this.DataValueCaptionFld.Text = "Data Values:";

            this.DisplayDynamicValuesChk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.DisplayDynamicValuesChk.AutoSize = true;
            this.DisplayDynamicValuesChk.Checked = true;
            this.DisplayDynamicValuesChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DisplayDynamicValuesChk.Location = new System.Drawing.Point(487, 415);
            this.DisplayDynamicValuesChk.Name = "DisplayDynamicValuesChk";
            this.DisplayDynamicValuesChk.Size = new System.Drawing.Size(121, 17);
            this.DisplayDynamicValuesChk.TabIndex = 9;
            this.DisplayDynamicValuesChk.Text = "Display Data Values";
            this.DisplayDynamicValuesChk.UseVisualStyleBackColor = true;

            this.tabPage6.Controls.Add(this.ClearBtn);
            this.tabPage6.Controls.Add(this.MsgListView);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(592, 174);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Messages";
            this.tabPage6.UseVisualStyleBackColor = true;

            this.MsgListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.Time, this.Msg });
            this.MsgListView.GridLines = true;
            this.MsgListView.Location = new System.Drawing.Point(3, 3);
            this.MsgListView.Name = "MsgListView";
            this.MsgListView.Size = new System.Drawing.Size(585, 139);
            this.MsgListView.TabIndex = 0;
            this.MsgListView.UseCompatibleStateImageBehavior = false;
            this.MsgListView.View = System.Windows.Forms.View.Details;

            this.Time.Text = "MessageTime";
            this.Time.Width = 113;
            this.Msg.Text = "Message Text";
            this.Msg.Width = 465;

            this.ClearBtn.Location = new System.Drawing.Point(522, 148);
            this.ClearBtn.Name = "ClearBtn";
            this.ClearBtn.Size = new System.Drawing.Size(66, 23);
            this.ClearBtn.TabIndex = 1;
            this.ClearBtn.Text = "Clear";
            this.ClearBtn.UseVisualStyleBackColor = true;
            this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);

            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(616, 435);
            this.Controls.Add(this.DisplayDynamicValuesChk);
            this.Controls.Add(this.DataValueCaptionFld);
            this.Controls.Add(this.DataValuesLstVw);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(624, 456);
            this.Name = "DataDefinitionsFrm";
            this.Text = "DataDefinitionsFrm";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.DataDefinitionsFrm_Closing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Workspace given to the constructor. It can be null.
        /// </summary>
        public IWorkspace Workspace
        {
            get
            {
                return ws;
            }
        }

        /// <summary>
        /// Fills the Browse list with one row per dynamic data source: name, source type, and
        /// whether a browser exists. It does nothing unless both ddAdmin and a dynamic data
        /// repository controller are available. A separate "BrowserCollection" is created only so
        /// that browsers can be looked up by source ID.
        /// </summary>
        private void InitBrowserList()
        {
            IDynamicDataRepositoryController ddrc = null;
            object controller = ws.Find(typeof(IDynamicDataRepositoryController));

            if (ddAdmin != null && controller != null)
            {
                // The controller may be wrapped in a ControllerShell just like the admin, so the
                // wrapped ReferenceController is used in that case.
                if (controller is ControllerShell)
                    ddrc = (IDynamicDataRepositoryController)((ControllerShell)controller).ReferenceController;
                else
                    ddrc = (IDynamicDataRepositoryController)controller;

                IDynamicDataRepository ddRepository = (IDynamicDataRepository)((IRepositoryController)ddrc).GetRepository((IQuery)null);
                IDataDefinitionCollection browserCollection = ddAdmin.Create("BrowserCollection", "");
                IBrowser browser;
                ListViewItem lvitem;
                string[] row = new string[3];

                foreach (IDynamicDataSourceDefinition source in ddRepository.DynamicDataSources)
                {
                    row[0] = source.Name;
                    row[1] = source.SourceType.ToString();
                    browser = browserCollection.Browser(source.ID);

                    if (browser == null)
                        row[2] = "false";
                    else
                        row[2] = "true";

                    lvitem = new ListViewItem(row);
                    // The browser (possibly null) is kept in the row's Tag, and the selection
                    // handler reads it back from there to enable Browse.
                    lvitem.Tag = browser;
                    BrowserListVw.Items.Add(lvitem);
                }
            }
        }

        /// <summary>
        /// Enables every action that dereferences ddCollection. It must run only after the field is
        /// assigned.
        /// </summary>
        private void CollectionCreated()
        {
            DeleteCollectionBtn.Enabled = true;
            RequestBtn.Enabled = true;
            AsyncRequestBtn.Enabled = true;
            StartUpdateBtn.Enabled = true;
            StopUpdateBtn.Enabled = true;
            SuspendUpdateBtn.Enabled = true;
        }

        /// <summary>
        /// Disables the actions that would dereference a null ddCollection. It runs at construction
        /// and after each removal.
        /// </summary>
        private void CollectionDeleted()
        {
            DeleteCollectionBtn.Enabled = false;
            RequestBtn.Enabled = false;
            AsyncRequestBtn.Enabled = false;
            StartUpdateBtn.Enabled = false;
            StopUpdateBtn.Enabled = false;
            SuspendUpdateBtn.Enabled = false;
        }

        /// <summary>
        /// Keeps the two source radio buttons opposite. Setting a button to the value it already
        /// has raises no CheckedChanged event, so the two handlers do not loop.
        /// </summary>
        private void DataDefinitionsSel_CheckedChanged(object sender, System.EventArgs e)
        {
            RepositorySel.Checked = !DataDefinitionsSel.Checked;
        }

        private void RepositorySel_CheckedChanged(object sender, System.EventArgs e)
        {
            DataDefinitionsSel.Checked = !RepositorySel.Checked;
        }

        /// <summary>
        /// Converts a seconds string to milliseconds. Text containing '.' is parsed as a double and
        /// truncated, otherwise it is parsed as an int: "1.5" gives 1500 and "10" gives 10000. Null
        /// or empty text gives 0. Text that is not a number makes Parse throw.
        /// </summary>
        private int ParseSecondsToMilliSeconds(string seconds)
        {
            int milliSeconds = 0;

            if (seconds != null && seconds.Length > 0)
            {
                if (seconds.IndexOf('.') >= 0)
                {
                    double value = double.Parse(seconds);
                    milliSeconds = (int)(1000d * value);
                }
                else
                {
                    milliSeconds = int.Parse(seconds) * 1000;
                }
            }

            return milliSeconds;
        }

        /// <summary>
        /// Replaces any current collection with a new one built from the selected source. It
        /// applies the timing fields, subscribes to updates, enables the collection buttons and
        /// logs how long creation took.
        /// </summary>
        private void CreateCollectionBtn_Click(object sender, System.EventArgs e)
        {
            DateTime t0 = DateTime.Now;
            IIdentifier itemIdentifier;
            string identifierString;
            TimeSpan span;
            DataDefinitionInfo ddInfo;
            DateTime t1;

            // The old collection is removed before the source is checked. If creation then stops
            // at the repository message box, the form is left with no collection.
            if (ddCollection != null)
            {
                ddAdmin.Remove(ddCollection.ID);
                ddCollection = null;
                CollectionDeleted();
            }

            if (DataDefinitionsSel.Checked)
            {
                ddCollection = ddAdmin.Create("TestCollection", "");
                IDataDefinitionBulkBuilder builder = ddCollection.CreateBulkBuilder();
                builder.DataValueQuery = defaultDataValueQuery;
                IDataDefinition[] definitions;

                // Every row's Tag is a DataDefinitionInfo. A row becomes either a by-name
                // definition or a parsed dynamic definition with an optional item identifier.
                for (int i = 0; i < DynamicDefinitionsLstVw.Items.Count; i++)
                {
                    ddInfo = (DataDefinitionInfo)DynamicDefinitionsLstVw.Items[i].Tag;

                    // SampleRate is in milliseconds: 250 gives a 250 ms span. Zero or a negative
                    // value gives a zero span.
                    if (ddInfo.SampleRate > 0)
                        span = new TimeSpan(0, 0, 0, 0, ddInfo.SampleRate);
                    else
                        span = new TimeSpan(0L);

                    if (ddInfo.ConfigureByName)
                    {
                        builder.Add(ddInfo.Name, span, (IDataValueQuery)null);
                    }
                    else
                    {
                        IDynamicDefinition dynDef = Belnelia.BELRELIO.Class.DynamicDefinition.Parse((IQueryProcessor)null, ddInfo.DynamicDefinition);
                        itemIdentifier = null;
                        identifierString = ddInfo.ItemIdentifier;

                        // An identifier is parsed only when the text is non-empty. Otherwise null
                        // is passed to the builder.
                        if (identifierString != null && identifierString.Length > 0)
                            itemIdentifier = new RepositoryQueryFactory((IComponentServices)null, (ICollectionIDMap)null).ParseIdentifier(identifierString);

                        builder.Add(dynDef, span, (IDataValueQuery)null, itemIdentifier);
                    }
                }

                // The flag is set before CreateDataDefinitions so that it applies to that call.
                // The definitions returned are then added to the collection.
                builder.AcceptPartialList = true;
                definitions = builder.CreateDataDefinitions();
                ddCollection.Add(definitions);
            }
            else if (repository != null)
            {
                // Every string in the filter list box is passed as a class filter, in list order.
                string[] filters = (string[])new ArrayList(FilterList.Items).ToArray(typeof(string));
                ddCollection = ((IClassedItemRepository)repository).CreateDataDefinitionCollection("Test Collection", "", (IQuery)null, filters);
            }
            else
            {
                MessageBox.Show(this, "No Repository has been created. Use the Repository Tab to create a Repository.", "Respository Required");
                return;
            }

            // Timing applies to both sources. Each field is read as seconds: Update Rate "10"
            // becomes a 10000 ms span and Timeout "600" becomes 600000 ms.
            ddCollection.CacheLastUpdates = CacheUpdateValuesChk.Checked;
            ddCollection.Timeout = new TimeSpan(0, 0, 0, 0, ParseSecondsToMilliSeconds(TimeoutFld.Text));
            ddCollection.UpdateRate = new TimeSpan(0, 0, 0, 0, ParseSecondsToMilliSeconds(UpdateRateFld.Text));
            ddCollection.UpdateOffset = new TimeSpan(0, 0, 0, 0, ParseSecondsToMilliSeconds(UpdateOffsetFld.Text));
            ddCollection.SampleRate = new TimeSpan(0, 0, 0, 0, ParseSecondsToMilliSeconds(SampleRateFld.Text));
            // Subscribes before the buttons are enabled, so updates from the first Start Update or
            // Async Request reach the form.
            ddCollection.onUpdate += new UpdateEventDel(ddCollection_onUpdate);

            CollectionCreated();

            t1 = DateTime.Now;
            span = new TimeSpan(t1.Ticks - t0.Ticks);
            AddMessage(string.Format("DataDefinitionCollection took '{0}' seconds to create.", span.TotalSeconds));
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It updates the caption and logs either the
        /// elapsed time of a pending async request or the CPU load since the previous update, then
        /// shows the values when the update succeeded and display is enabled.
        /// </summary>
        private void _onUpdate(UpdateEventStatus status, IDataValueCollection values)
        {
            DateTime now = DateTime.Now;
            lastUpdateTime = DateTime.Now;
            updateCount++;
            DataValueCaptionFld.Text = string.Format("DateValues: Last Update: {0}. Event Type: '{1}'. Update Count: {2}", lastUpdateTime.ToString("MM-dd-yy hh:mm:ss"), status, updateCount);

            // A set asynchT0 marks this event as the completion of an Async Request. It is reset
            // so that later periodic updates log CPU load instead.
            if (asynchT0 != DateTime.MinValue)
            {
                TimeSpan span = new TimeSpan(now.Ticks - asynchT0.Ticks);
                AddMessage(string.Format("DataDefinitionCollection AsyncRequest took '{0}' seconds.", span.TotalSeconds));
                asynchT0 = DateTime.MinValue;
            }
            else
            {
                double cpuUsage = GetIdleTime();
                AddMessage(string.Format("CPU Usage: '{0}' %.", cpuUsage));
            }

            // With Display Updates Only checked, rows missing from this update are removed.
            // Otherwise they keep their previous contents.
            if (status == UpdateEventStatus.Success && DisplayDynamicValuesChk.Checked)
                DisplayDataValues(values, DisplayUpdatesOnlyChk.Checked);
        }

        /// <summary>
        /// The collection may raise this event off the UI thread. BeginInvoke posts the work to the
        /// form's thread without making the caller wait.
        /// </summary>
        private void ddCollection_onUpdate(UpdateEventStatus status, IDataValueCollection values)
        {
            UpdateDel del = new UpdateDel(_onUpdate);
            this.BeginInvoke(del, new object[] { status, values });
        }

        /// <summary>
        /// Removes the collection through the admin and disables the dependent buttons. It does
        /// nothing when no collection exists.
        /// </summary>
        private void DeleteCollectionBtn_Click(object sender, System.EventArgs e)
        {
            if (ddCollection != null)
            {
                ddAdmin.Remove(ddCollection.ID);
                ddCollection = null;
                CollectionDeleted();
            }
        }

        /// <summary>
        /// Fetches values synchronously and times the call. The list is always synchronized, so
        /// rows whose IDs are missing from the result are removed. The button is enabled only while
        /// a collection exists.
        /// </summary>
        private void RequestBtn_Click(object sender, System.EventArgs e)
        {
            DateTime t0 = DateTime.Now;
            IDataValueCollection values = ddCollection.Request();
            DateTime t1 = DateTime.Now;
            TimeSpan span = new TimeSpan(t1.Ticks - t0.Ticks);

            lastUpdateTime = DateTime.Now;
            updateCount++;
            DataValueCaptionFld.Text = string.Format("DateValues: Last Update: {0}. Event Type: '{1}'. Update Count: {2}", lastUpdateTime.ToString("MM-dd-yy hh:mm:ss"), "SyncRequest", updateCount);
            AddMessage(string.Format("DataDefinitionCollection Request took '{0}' seconds.", span.TotalSeconds));

            if (DisplayDynamicValuesChk.Checked)
                DisplayDataValues(values, true);
        }

        /// <summary>
        /// Starts an async request only when periodic updates are inactive, and otherwise ignores
        /// the click. The start time is recorded before the call, so the resulting update event can
        /// report the elapsed time.
        /// </summary>
        private void AsyncRequestBtn_Click(object sender, System.EventArgs e)
        {
            if (ddCollection.UpdateState == SubscriptionState.Inactive)
            {
                asynchT0 = DateTime.Now;
                ddCollection.AsyncRequest();
            }
        }

        /// <summary>
        /// Re-applies the four timing fields before starting, so edits made after the collection
        /// was created take effect.
        /// </summary>
        private void StartUpdateBtn_Click(object sender, System.EventArgs e)
        {
            ddCollection.Timeout = new TimeSpan(0, 0, 0, 0, ParseSecondsToMilliSeconds(TimeoutFld.Text));
            ddCollection.UpdateRate = new TimeSpan(0, 0, 0, 0, ParseSecondsToMilliSeconds(UpdateRateFld.Text));
            ddCollection.UpdateOffset = new TimeSpan(0, 0, 0, 0, ParseSecondsToMilliSeconds(UpdateOffsetFld.Text));
            ddCollection.SampleRate = new TimeSpan(0, 0, 0, 0, ParseSecondsToMilliSeconds(SampleRateFld.Text));
            ddCollection.StartUpdate();
        }

        /// <summary>
        /// Any exception from stopping is ignored. The Suspend button text is not reset here.
        /// </summary>
        private void StopUpdateBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                ddCollection.StopUpdate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The button text is the toggle state. It changes only when SuspendUpdate or ResumeUpdate
        /// returns without throwing, so a failed call leaves the text as it was.
        /// </summary>
        private void SuspendUpdateBtn_Click(object sender, System.EventArgs e)
        {
            if (SuspendUpdateBtn.Text == "Suspend Update")
            {
                try
                {
                    ddCollection.SuspendUpdate();
                    SuspendUpdateBtn.Text = "Resume Update";
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    ddCollection.ResumeUpdate();
                    SuspendUpdateBtn.Text = "Suspend Update";
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Appends a by-name definition row with blank dynamic definition, sample rate and
        /// identifier columns. The XML loader uses it for each Name element.
        /// </summary>
        public void AddDataDefinition(string definitionString)
        {
            DataDefinitionInfo ddInfo = new DataDefinitionInfo(NextDataDefinitionID++);
            ddInfo.ConfigureByName = true;
            ddInfo.Name = definitionString;

            ListViewItem lvitem = new ListViewItem(new string[] { ddInfo.Name, "", null, "" });
            lvitem.Tag = ddInfo;
            DynamicDefinitionsLstVw.Items.Add(lvitem);
        }

        /// <summary>
        /// Creates a new info, lets the definition dialog fill it in, and on OK adds a row. The
        /// columns are Name, DynamicDefinition, Sample Rate and ReflectedItem. By-name entries
        /// leave the second and fourth columns blank, and dynamic entries leave the name blank.
        /// </summary>
        private void AddDataDefinitionBtn_Click(object sender, System.EventArgs e)
        {
            DataDefinitionInfo ddInfo = new DataDefinitionInfo(NextDataDefinitionID++);
            DataDefinitionFrm ddFrm = new DataDefinitionFrm(this, ddInfo);

            if (ddFrm.ShowDialog(this) == DialogResult.OK)
            {
                string[] row = new string[4];

                if (ddInfo.ConfigureByName)
                {
                    row[0] = ddInfo.Name;
                    row[1] = "";
                    row[3] = "";
                }
                else
                {
                    row[0] = "";
                    row[1] = ddInfo.DynamicDefinition;
                    row[3] = ddInfo.ItemIdentifier;
                }

                if (ddInfo.SampleRate > 0)
                    row[2] = ddInfo.SampleRate.ToString();
                else
                    row[2] = "";

                ListViewItem lvitem = new ListViewItem(row);
                lvitem.Tag = ddInfo;
                DynamicDefinitionsLstVw.Items.Add(lvitem);
            }
        }

        /// <summary>
        /// Opens the definition dialog on the selected row's own info object. On OK it rewrites the
        /// row's columns with the same layout rules as Add.
        /// </summary>
        private void ModifyDataDefinitionBtn_Click(object sender, System.EventArgs e)
        {
            if (DynamicDefinitionsLstVw.SelectedItems.Count > 0)
            {
                ListViewItem lvitem = DynamicDefinitionsLstVw.SelectedItems[0];
                DynamicDefinitionsLstVw.EnsureVisible(DynamicDefinitionsLstVw.Items.IndexOf(lvitem));
                DataDefinitionInfo ddInfo = (DataDefinitionInfo)lvitem.Tag;
                DataDefinitionFrm ddFrm = new DataDefinitionFrm(this, ddInfo);

                if (ddFrm.ShowDialog(this) == DialogResult.OK)
                {
                    if (ddInfo.ConfigureByName)
                    {
                        lvitem.SubItems[0].Text = ddInfo.Name;
                        lvitem.SubItems[1].Text = "";
                        lvitem.SubItems[3].Text = "";
                    }
                    else
                    {
                        lvitem.SubItems[0].Text = "";
                        lvitem.SubItems[1].Text = ddInfo.DynamicDefinition;
                        lvitem.SubItems[3].Text = ddInfo.ItemIdentifier;
                    }

                    // A sample rate greater than 0 is shown as a number, and anything else shows
                    // as blank.
                    if (ddInfo.SampleRate > 0)
                    {
                        lvitem.SubItems[2].Text = ddInfo.SampleRate.ToString();
                        return;
                    }

                    lvitem.SubItems[2].Text = "";
                }
            }
        }

        /// <summary>
        /// Removes only the selected row. An existing collection keeps its definitions until it is
        /// recreated.
        /// </summary>
        private void DeleteDataDefinitionBtn_Click(object sender, System.EventArgs e)
        {
            if (DynamicDefinitionsLstVw.SelectedItems.Count > 0)
            {
                ListViewItem lvitem = DynamicDefinitionsLstVw.SelectedItems[0];
                DynamicDefinitionsLstVw.Items.Remove(lvitem);
            }
        }

        /// <summary>
        /// Merges values into the list by ID. Existing rows are indexed by the ID in their
        /// DataValueInfo tag. Each value either updates its row in place or adds a new row, and
        /// updated rows are taken out of the index. Whatever is left in the index was absent from
        /// this batch, and those rows are removed when synchronizeList is true. A null collection
        /// adds nothing, so with synchronizeList it empties the list.
        /// </summary>
        private void DisplayDataValues(IDataValueCollection dataValues, bool synchronizeList)
        {
            Hashtable existingItems = new Hashtable();
            DataValueInfo dvInfo;
            ListViewItem lvitem;
            DateTime now = DateTime.Now;

            for (int i = 0; i < DataValuesLstVw.Items.Count; i++)
            {
                dvInfo = (DataValueInfo)DataValuesLstVw.Items[i].Tag;
                existingItems.Add(dvInfo.ID, DataValuesLstVw.Items[i]);
            }

            if (dataValues != null)
            {
                foreach (IDataValue dataValue in dataValues)
                {
                    lvitem = (ListViewItem)existingItems[dataValue.ID];

                    if (lvitem == null)
                    {
                        string[] row = new string[6];
                        row[0] = dataValue.ID.ToString();
                        row[1] = dataValue.DataDefinition.IsDynamicData.ToString();
                        row[2] = now.ToString("MM-dd-yy hh:mm:ss.fff");
                        row[3] = dataValue.Samples.Length.ToString();

                        // The Value column shows the first sample's value, else the first error
                        // message, else "{null}". For example, a value with no samples and one
                        // logged error shows that error's text.
                        if (dataValue.Samples.Length != 0 && dataValue.Samples[0].Value != null)
                            row[4] = dataValue.Samples[0].Value.ToString();
                        else if (dataValue.ErrorLog.Length != 0)
                            row[4] = dataValue.ErrorLog[0].ErrorMessage;
                        else
                            row[4] = "{null}";

                        row[5] = dataValue.Status.ToString();

                        ListViewItem newItem = new ListViewItem(row);
                        newItem.Tag = new DataValueInfo(dataValue.ID, dataValue.Samples, dataValue.ErrorLog);
                        DataValuesLstVw.Items.Add(newItem);
                    }
                    else
                    {
                        lvitem.SubItems[2].Text = now.ToString("MM-dd-yy hh:mm:ss.fff");
                        lvitem.SubItems[3].Text = dataValue.Samples.Length.ToString();

                        if (dataValue.Samples.Length != 0 && dataValue.Samples[0].Value != null)
                            lvitem.SubItems[4].Text = dataValue.Samples[0].Value.ToString();
                        else if (dataValue.ErrorLog.Length != 0)
                            lvitem.SubItems[4].Text = dataValue.ErrorLog[0].ErrorMessage;
                        else
                            lvitem.SubItems[4].Text = "{null}";

                        lvitem.SubItems[5].Text = dataValue.Status.ToString();

                        // The tag is updated too, so the samples dialog opened by double-click
                        // shows the latest samples and errors.
                        DataValueInfo info = (DataValueInfo)lvitem.Tag;
                        info.Samples = dataValue.Samples;
                        info.ErrorLogs = dataValue.ErrorLog;
                        existingItems.Remove(dataValue.ID);
                    }
                }
            }

            if (synchronizeList)
            {
                foreach (ListViewItem staleItem in existingItems.Values)
                    DataValuesLstVw.Items.Remove(staleItem);
            }
        }

        /// <summary>
        /// Redisplays from the collection's stored values, with the checkbox state passed to
        /// DataValues, and synchronizes the list so rows not returned are removed.
        /// </summary>
        private void DisplayUpdatesOnlyChk_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ddCollection != null)
            {
                if (DisplayUpdatesOnlyChk.Checked)
                {
                    DisplayDataValues(ddCollection.DataValues(true), true);
                    return;
                }

                DisplayDataValues(ddCollection.DataValues(false), true);
            }
        }

        /// <summary>
        /// Opens a modal samples dialog for the selected row, using the DataValueInfo kept in its
        /// tag.
        /// </summary>
        private void DataValuesLstVw_DoubleClick(object sender, System.EventArgs e)
        {
            if (DataValuesLstVw.SelectedItems.Count > 0)
            {
                ListViewItem lvitem = DataValuesLstVw.SelectedItems[0];
                DataValuesLstVw.EnsureVisible(DataValuesLstVw.Items.IndexOf(lvitem));
                DataValueInfo dvInfo = (DataValueInfo)lvitem.Tag;

                if (dvInfo != null)
                {
                    DataValueSamples samplesFrm = new DataValueSamples(dvInfo);
                    samplesFrm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Removes the collection from the admin when the window closes and ignores any failure.
        /// Setting the field to null stops Dispose from removing it a second time.
        /// </summary>
        private void DataDefinitionsFrm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ddCollection != null)
            {
                try
                {
                    if (ddAdmin != null)
                        ddAdmin.Remove(ddCollection.ID);
                }
                catch
                {
                }
                ddCollection = null;
            }
        }

        /// <summary>
        /// Opens the reference string builder modally. It receives this form as well as the
        /// workspace.
        /// </summary>
        private void AddMultipleBtn_Click(object sender, System.EventArgs e)
        {
            BelrelioReferenceStringBuilderFrm builderFrm = new BelrelioReferenceStringBuilderFrm(ws, this);
            builderFrm.ShowDialog(this);
        }

        private void ClearLstBtn_Click(object sender, System.EventArgs e)
        {
            DynamicDefinitionsLstVw.Items.Clear();
        }

        /// <summary>
        /// Empty namespace, so the saved list elements carry no XML namespace.
        /// </summary>
        private string NameSpace
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Writes a DataDefinitions element with one DataDefinition child per tagged row. Only
        /// by-name entries get a Name child, so dynamic definitions are written as empty elements
        /// and sample rates are not written. Any exception returns false, and the caller then
        /// writes no file.
        /// </summary>
        private bool GenerateDynListXmlDoc(XmlWriter writer, MemoryStream stream)
        {
            bool result = true;

            try
            {
                writer.WriteStartElement("DataDefinitions", NameSpace);
                DataDefinitionInfo ddInfo;

                foreach (ListViewItem lvitem in DynamicDefinitionsLstVw.Items)
                {
                    ddInfo = (DataDefinitionInfo)lvitem.Tag;

                    if (ddInfo != null)
                    {
                        writer.WriteStartElement("DataDefinition", NameSpace);

                        if (ddInfo.ConfigureByName)
                            writer.WriteElementString("Name", "", ddInfo.Name);

                        writer.WriteEndElement();
                    }
                }

                writer.WriteEndElement();
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Saves the definition list as indented XML. A read-only target is refused with a message.
        /// Otherwise the document is built in memory and written only if generation succeeded,
        /// replacing any existing file.
        /// </summary>
        private void SaveListBtn_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.AddExtension = true;
            dlg.CheckFileExists = false;
            dlg.CheckPathExists = true;
            dlg.DefaultExt = ".xml";
            dlg.Title = "Select DataDefinition list File";
            dlg.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string fileName = dlg.FileName;

                if (File.Exists(fileName) && (File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    MessageBox.Show(this, "The selected file '" + fileName + "' is readonly.", "Status File Output", MessageBoxButtons.OK);
                    return;
                }

                MemoryStream stream = new MemoryStream();
                XmlTextWriter writer = new XmlTextWriter(stream, null);

                try
                {
                    writer.Formatting = Formatting.Indented;
                    writer.Indentation = 4;
                    writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                    if (GenerateDynListXmlDoc(writer, stream))
                    {
                        writer.Flush();
                        // GetBuffer can return more bytes than were written, so only stream.Length
                        // bytes are copied to the file.
                        int length = (int)stream.Length;
                        FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
                        byte[] buffer = stream.GetBuffer();
                        fs.Write(buffer, 0, length);
                        fs.Close();
                    }
                }
                finally
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Reads the nodes inside one DataDefinition and adds a by-name definition for each Name
        /// element's text. It stops at the closing DataDefinition tag.
        /// </summary>
        private void ReadDataDefinition(XmlTextReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "Name")
                {
                    string name = reader.ReadString();

                    if (name != null)
                        AddDataDefinition(name);
                }

                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == "DataDefinition")
                    break;
            }
        }

        /// <summary>
        /// Passes each DataDefinition element to ReadDataDefinition and stops at the closing
        /// DataDefinitions tag.
        /// </summary>
        private void ReadDataDefinitions(XmlTextReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "DataDefinition")
                    ReadDataDefinition(reader);

                if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == "DataDefinitions")
                    break;
            }
        }

        /// <summary>
        /// Appends the names from an XML file to the current list without clearing it. Only a root
        /// element named DataDefinitions is read: the reader starts at depth 0, and the loop
        /// returns at the first end tag at that depth. XmlResolver is set to null so external
        /// resources are not resolved.
        /// </summary>
        private void LoadListBtn_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.AddExtension = true;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.DefaultExt = ".xml";
            dlg.Multiselect = false;
            dlg.Title = "Select XML Files";
            dlg.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                XmlTextReader reader = new XmlTextReader(dlg.FileName);
                reader.XmlResolver = null;

                try
                {
                    int depth = reader.Depth;

                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Depth <= depth)
                            return;

                        if (reader.NodeType == XmlNodeType.Element && reader.Depth == depth && reader.LocalName == "DataDefinitions")
                            ReadDataDefinitions(reader);
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Remembers the selected row's browser and enables Browse only when it is non-null. An
        /// empty selection leaves both the field and the button as they were.
        /// </summary>
        private void BrowserListVw_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (BrowserListVw.SelectedItems.Count > 0)
            {
                ListViewItem lvitem = BrowserListVw.SelectedItems[0];
                BrowserListVw.EnsureVisible(BrowserListVw.Items.IndexOf(lvitem));
                selectedBrowser = (IBrowser)lvitem.Tag;

                if (selectedBrowser != null)
                {
                    BrowseBtn.Enabled = true;
                    return;
                }

                BrowseBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Opens a modeless browser window for the remembered browser.
        /// </summary>
        private void BrowseBtn_Click(object sender, System.EventArgs e)
        {
            if (selectedBrowser != null)
            {
                DynamicDataBrowser browserFrm = new DynamicDataBrowser(dataSourceName, selectedBrowser);
                browserFrm.Show();
            }
        }

        /// <summary>
        /// Opens the query dialog seeded with the current query. On OK the result becomes the query
        /// for the next collection built from definitions. The label is set by the first interface
        /// the query matches, in the order shown, and falls back to the runtime type name.
        /// </summary>
        private void DataValueQueryBtn_Click(object sender, System.EventArgs e)
        {
            DataDefinitionQuery queryFrm = new DataDefinitionQuery(defaultDataValueQuery);

            if (queryFrm.ShowDialog() == DialogResult.OK)
            {
                defaultDataValueQuery = queryFrm.GetDataValueQuery();

                if (defaultDataValueQuery is ICurrentValueQuery)
                {
                    QueryTypeFld.Text = "CurrentValueQuery";
                    return;
                }
                if (defaultDataValueQuery is IValueAtQuery)
                {
                    QueryTypeFld.Text = "ValueAtQuery";
                    return;
                }
                if (defaultDataValueQuery is IHistoryQuery)
                {
                    QueryTypeFld.Text = "HistoryQuery";
                    return;
                }
                if (defaultDataValueQuery is IAggregateQuery)
                {
                    QueryTypeFld.Text = "AggregateQuery";
                    return;
                }

                QueryTypeFld.Text = defaultDataValueQuery.GetType().Name;
            }
        }

        /// <summary>
        /// Disabled before filling, so the list can be populated only once and repeated clicks
        /// cannot add duplicate rows.
        /// </summary>
        private void InitBrowserBtn_Click(object sender, System.EventArgs e)
        {
            InitBrowserBtn.Enabled = false;
            InitBrowserList();
        }

        /// <summary>
        /// On OK, keeps the repository from the query dialog and enables Release. A cancelled
        /// dialog keeps the previous repository.
        /// </summary>
        private void GetRepositoryBtn_Click(object sender, System.EventArgs e)
        {
            ComplexQueryFrm queryFrm = new ComplexQueryFrm("Get Repository", ws);

            if (queryFrm.ShowDialog(this) == DialogResult.OK)
            {
                repository = queryFrm.Repository;
                ReleaseRepositoryBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Only drops the reference. A collection already created from the repository is not
        /// affected.
        /// </summary>
        private void ReleaseRepositoryBtn_Click(object sender, System.EventArgs e)
        {
            repository = null;
            ReleaseRepositoryBtn.Enabled = false;
        }

        /// <summary>
        /// Adds the filter string from the dialog on OK. Duplicate strings are allowed.
        /// </summary>
        private void AddFilterBtn_Click(object sender, System.EventArgs e)
        {
            ClassFilterFrm filterFrm = new ClassFilterFrm("");

            if (filterFrm.ShowDialog(this) == DialogResult.OK)
                FilterList.Items.Add(filterFrm.FilterString);
        }

        private void ClearFilterListBtn_Click(object sender, System.EventArgs e)
        {
            FilterList.Items.Clear();
        }

        /// <summary>
        /// Removes the selected filter. A SelectedIndex of -1, meaning nothing is selected, does
        /// nothing.
        /// </summary>
        private void DeleteFilterBtn_Click(object sender, System.EventArgs e)
        {
            int index = FilterList.SelectedIndex;

            if (index >= 0)
                FilterList.Items.RemoveAt(index);
        }

        /// <summary>
        /// Edits the selected filter in place, keeping its position in the list.
        /// </summary>
        private void EditFilterBtn_Click(object sender, System.EventArgs e)
        {
            int index = FilterList.SelectedIndex;

            if (index >= 0)
            {
                ClassFilterFrm filterFrm = new ClassFilterFrm(FilterList.Items[index].ToString());

                if (filterFrm.ShowDialog(this) == DialogResult.OK)
                    FilterList.Items[index] = filterFrm.FilterString;
            }
        }

        /// <summary>
        /// Appends a row with the current time and the text to the Messages tab.
        /// </summary>
        private void AddMessage(string msg)
        {
            ListViewItem lvitem = new ListViewItem(new string[] { DateTime.Now.ToString(), msg });
            MsgListView.Items.Add(lvitem);
        }

        private void ClearBtn_Click(object sender, System.EventArgs e)
        {
            MsgListView.Items.Clear();
        }
    }
}
