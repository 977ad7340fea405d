/*
 * Lets a user pick a data source and a tag, then lists every record or calculation that references
 * that tag in a grid that can be printed or previewed. The constructor fills the source list from
 * the locator. Load restores the last source, tag and calc hosts from an XML file in the user's
 * Personal folder, and Save rewrites that file when the parent form closes. Find packs the inputs
 * into a SearchInfo for a BackgroundWorker: FindReferences queries the source's host through a
 * net.tcp Management service and then the calc hosts through COM, sending status text and result
 * batches back through ReportProgress to SetStatusString and SetDataGrid on the UI thread. Calc
 * hosts that fail go into _invalidCalcHosts, which the owner-drawn host list paints red, while
 * printing keeps _rowPosition and _pageNumber across PrintPage calls, so both print buttons reset
 * them first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Net;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Security.Principal;
using BelneLia.ADSA.Locator;
using BelneLia.InfoPlus21.Access.Contracts;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace BelneLia.InfoPlus21.CustomControls
{
    public partial class ShowReferences : UserControl
    {
        /// <summary>
        /// COM locator that enumerates data sources in FillADSASource; the same object is cast to
        /// IAtDataSourceLocator2 there to read each source's properties.
        /// </summary>
        private DsaLocatorClass _dsalocator;
        /// <summary>
        /// Service identifier passed both to FindSources and to QueryDataSourceProperties, so only
        /// sources registered for this service are listed and queried.
        /// </summary>
        private const string _daServiceGuid = "{8fa3c7e0-5e2e-11d3-b365-0008c7a0de24}";
        /// <summary>
        /// Bit tested in DragEventArgs.KeyState by txtTagName_DragEnter to choose copy over move
        /// while Ctrl is held.
        /// </summary>
        private const int CtrlMask = 8;
        /// <summary>
        /// HRESULTs compared with COMException.ErrorCode after a cast to uint; the first two mark a
        /// calc host as unreachable, the third selects the special-character message in
        /// FillADSASource.
        /// </summary>
        private const uint CannotConnectServerCOMError = 2147944122u;
        private const uint CannotConnectServerCOMVersionError = 2147746291u;
        private const uint DataSourceInvalidNameCOMError = 2147746816u;
        private Font _headerFont;
        private Font _rowFont;
        private Pen _pen;
        private bool _autoFind;
        /// <summary>
        /// Index of the next grid row to print; it carries over between PrintPage calls so each
        /// page resumes where the last one ended, and the print and preview buttons reset it to
        /// zero.
        /// </summary>
        private int _rowPosition;
        /// <summary>
        /// Zero-based page counter; the footer prints it plus one.
        /// </summary>
        private int _pageNumber;
        /// <summary>
        /// Preview window bounds, zoom and page layout remembered from the last preview so the next
        /// one opens the same way; kept only for the life of the control.
        /// </summary>
        private Rectangle _printPreviewDialogBounds;
        private double _printPreviewZoom;
        private int _printPreviewColumns;
        private int _printPreviewRows;

        /// <summary>
        /// Raised when a data row is double-clicked, carrying the four cell values of that row.
        /// </summary>
        public event CellDoubleClickHandler CellDoubleClickEvent;

        /// <summary>
        /// Maps each upper-cased data source name to its upper-cased host name. Only names whose
        /// host was read reach both this map and the combo, so btnFind_Click's lookup of the
        /// selected entry always finds a key.
        /// </summary>
        private Dictionary<string, string> _adsaHosts = new Dictionary<string, string>();
        private List<string[]> _gridRows = new List<string[]>();
        /// <summary>
        /// Calc hosts that failed during the last search; filled on the worker thread, cleared at
        /// the start of each search, read by lstCalcServers_DrawItem and pruned when a host is
        /// removed from the list.
        /// </summary>
        private List<string> _invalidCalcHosts = new List<string>();
        /// <summary>
        /// TCP port placed in the Management service address that CreateProxy builds.
        /// </summary>
        private int _port = 20014;
        /// <summary>
        /// Source and tag supplied by the hosting code; when either one is non-empty at Load, both
        /// replace the values restored from the settings file.
        /// </summary>
        private string _adsa = "";
        private string _ip21Tag = "";
        private int _ip21version = 11;

        public ShowReferences()
        {
            InitializeComponent();
            _dsalocator = new DsaLocatorClass();
            
            _headerFont = new Font("Arial", 12, FontStyle.Bold);
            _rowFont = new Font("Arial", 8, FontStyle.Regular);
            _pen = new Pen(Brushes.Black);

            // Runs before Load, so the combo already holds every source name when Load tries to
            // select the saved or supplied one.
            FillADSASource();
            Text = "Show Record References";

            // Starting bounds for the first preview; later previews reuse whatever size the user
            // left the dialog at.
            _printPreviewDialogBounds = this.Bounds;
            _printPreviewZoom = 1;
            _printPreviewColumns = 1;
            _printPreviewRows = 1;
        }

        #region Public properties

        /// <summary>
        /// Read only in ShowReferences_Load, so it must be set before the control loads to take
        /// effect; it is matched against the combo in upper case.
        /// </summary>
        public string Adsa
        {
            get
            {
                return _adsa;
            }
            set
            {
                _adsa = value;
            }
        }

        /// <summary>
        /// Also read only at Load, together with Adsa.
        /// </summary>
        public string IP21Tag
        {
            get
            {
                return _ip21Tag;
            }
            set
            {
                _ip21Tag = value;
            }
        }

        /// <summary>
        /// Read each time CreateProxy builds an address, so a change applies to the next search.
        /// </summary>
        public int Port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
            }
        }

        public int IP21Version
        {
            get
            {
                return _ip21version;
            }
            set
            {
                _ip21version = value;
            }
        }

        /// <summary>
        /// When true at Load, a search starts right after the source and tag have been filled in.
        /// </summary>
        public bool AutoFind
        {
            get
            {
                return _autoFind;
            }
            set
            {
                _autoFind = value;
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Reads every source the locator returns for the service identifier, upper-cases its name,
        /// reads its "Host" property and records name and host. A failure for one source is shown
        /// in a message box and the loop goes on. Because the map Add comes before the combo Add, a
        /// duplicate name (Dictionary.Add throws) or a missing host (ToUpper on null throws) leaves
        /// the source out of the combo too.
        /// </summary>
        private void FillADSASource()
        {
            IAtDataSourceLocator2 loc = _dsalocator as IAtDataSourceLocator2;
            IAtDsaResults results = _dsalocator.FindSources(_daServiceGuid);
            // A null result leaves the combo empty, and btnFind_Click will then refuse to search.
            if (results != null)
            {
                int num_Dsa = results.GetNumResults();
                for (int i = 0; i < num_Dsa; i++)
                {
                    string dsaName = string.Empty;
                    try
                    {
                        dsaName = results.GetDataSourceName(i).ToUpper();
                        IAtPropertyBagEx dsaProps = (loc.QueryDataSourceProperties(_daServiceGuid, dsaName) as IAtPropertyBagEx);
                        string hostName = dsaProps.Read("Host") as string;
                        _adsaHosts.Add(dsaName, hostName.ToUpper());
                        comboAdsaSource.Items.Add(dsaName);
                    }
                    catch (COMException comEx)
                    {
                        string errorMessage = string.Empty;
                        if ((uint)comEx.ErrorCode == DataSourceInvalidNameCOMError)
                        {
                            errorMessage = string.Format("Could not get properties of DataSource: {0}. Make sure Data Source name does not have special characters.", dsaName, comEx.ToString());
                        }
                        else
                        {
                            errorMessage = string.Format("Could not get properties of DataSource: {0}. Exception: {1}", dsaName, comEx.ToString());
                        }
                       
                        MessageBox.Show(errorMessage, CustomControls.Properties.Resources.ErrorCaption);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format("Could not get properties of DataSource: {0}. Exception:{1}", dsaName, ex.ToString()), CustomControls.Properties.Resources.ErrorCaption);
                    }
                }
            }
        }
        /// <summary>
        /// Writes the status bar text on the UI thread; called from another thread it re-posts
        /// itself with BeginInvoke and returns at once, so the update lands later.
        /// </summary>
        private void SetStatusString(string updateText)
        {
            if (!this.InvokeRequired)
            {
                stripLabel.Text = updateText;
            }
            else
            {
                BeginInvoke(new SetStatusStringDelegate(SetStatusString), updateText);
            }
        }

        
        /// <summary>
        /// Appends one row per referencing member, using the current tag box text as the key into
        /// the reference map; the Source column always gets the batch's source name. It runs once
        /// per batch, so service and calc results accumulate until btnFind_Click clears the grid. A
        /// batch with no entry, or an empty one, for the tag adds nothing and leaves column widths
        /// alone. Off the UI thread it re-posts itself with BeginInvoke.
        /// </summary>
        private void SetDataGrid(SourceToTagReferences sourceToTagRefs)
        {
            if (!this.InvokeRequired)
            {
                string name = txtTagName.Text;

                TagReferences refs = sourceToTagRefs.tagReferences;
                if (refs.ContainsKey(name) && refs[name].Keys.Count > 0)
                {
                    foreach (string member in refs[name].Keys)
                    {
                        string[] row = new string[4];

                        row[0] = member;
                        row[1] = sourceToTagRefs.source;
                        row[2] = refs[name][member].DefinitionRecord;
                        row[3] = refs[name][member].Info;
                        dgvReferences.Rows.Add(row);
                    }

                    // Columns are first sized to their content; the last one is then stretched to
                    // fill what is left.
                    dgvReferences.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                    //The last column is "More Info Found In". If we don't set width for this column explicitly, it will be re-calculated according to its data 
                    //at autosize, which will cause the display of the row to be messy as each "More Info Found In" data item may take multiple lines.
                    //Clicking on the header of any column will cause re-calculation of the width of this column too, which makes it very weird.
                    int lastColIndx = dgvReferences.Columns.Count - 1;
                    // Example: grid width 570 and the first three columns at 120, 100 and 80 give
                    // 570 - 300 - 4 = 266, so a narrower last column grows to 266; it is never
                    // shrunk.
                    int remainWidth = dgvReferences.Width;
                    for (int i = 0; i < lastColIndx; i++)
                    {
                        remainWidth -= dgvReferences.Columns[i].Width;
                    }
                    remainWidth -= 4;
                    if (dgvReferences.Columns[lastColIndx].Width < remainWidth)
                    {
                        dgvReferences.Columns[lastColIndx].Width = remainWidth;
                    }

                    
                }
            }
            else
            {
                BeginInvoke(new SetGridDelegate(SetDataGrid), sourceToTagRefs);
            }
        }

        /// <summary>
        /// Splits text longer than 80 characters at commas into lines for printing; shorter text is
        /// returned unchanged. Each token plus its comma counts toward the line, and once the count
        /// reaches 80 a line break follows that comma and the count restarts. Example: tokens of
        /// 40, 45 and 10 characters give counts 41, then 87 (break, reset), then 11, so the result
        /// is the first two tokens, a break, then the third.
        /// </summary>
        private string TurnToMultiLines(string info)
        {
            string infoAfter = string.Empty;
            if (info.Length > 80)
            {
                int nextLine = 0;
                string[] toks = info.Split(new char[] { ',' });

                foreach (string tok in toks)
                {
                    nextLine += (tok.Length + 1);
                    infoAfter += (tok + ",");
                    if (nextLine >= 80)
                    {
                        infoAfter += System.Environment.NewLine;
                        nextLine = 0;
                    }
                }

                // Every token was given a trailing comma; cutting from the last comma to the end
                // drops that extra comma and any line break after it.
                infoAfter = infoAfter.Remove(infoAfter.LastIndexOf(','));
            }
            else
            {
                infoAfter = info;
            }

            return infoAfter;
        }

        /// <summary>
        /// Runs on the worker thread. Hosts[0] is the source name, Hosts[1] its host and any later
        /// entries the user's calc hosts. It first asks the Management service on the source host
        /// for references to the tag, then asks the hosts from index 1 on through COM; each answer
        /// goes to the UI as an UpdateGridView report, and status text as UpdateStatusString
        /// reports.
        /// </summary>
        private void FindReferences(BackgroundWorker worker, SearchInfo searchInfo)
        {
                string currentCalcHost = null;
                try
                {
                    // The progress percentage carries a message code rather than a percentage;
                    // bgWorker_ProgressChanged switches on it.
                    worker.ReportProgress((int)WorkerProgressOption.UpdateStatusString, String.Format(CustomControls.Properties.Resources.StatusFindingADSA, searchInfo.Hosts[1]));

                    if (!string.IsNullOrEmpty(searchInfo.TagName))
                    {
                        // Candidate addresses in the order tried: every resolved IP address, then
                        // the canonical host name, then each alias. A DNS failure throws to the
                        // outer catch, which also skips the calc hosts.
                        List<string> hostAddresses = new List<string>();
                        IPHostEntry hostEntryInfo = Dns.GetHostEntry(searchInfo.Hosts[1]);
                        if (hostEntryInfo.AddressList.Count() > 0)
                        {
                            for (int i = 0; i < hostEntryInfo.AddressList.Count(); i++)
                            {
                                hostAddresses.Add(hostEntryInfo.AddressList.ElementAt(i).ToString());
                            }
                        }
                        if (!string.IsNullOrEmpty(hostEntryInfo.HostName))
                        {
                            hostAddresses.Add(hostEntryInfo.HostName);
                        }
                        if (hostEntryInfo.Aliases.Count() > 0)
                        {
                            for (int i = 0; i < hostEntryInfo.Aliases.Count(); i++)
                            {
                                hostAddresses.Add(hostEntryInfo.Aliases.ElementAt(i).ToString());
                            }
                        }

                        bool isConnectionSucc = false;
                        Management proxy = null;

                        // Tries each candidate until a channel opens, disposing a failed
                        // candidate's proxy and moving on. On success Hosts[1] is overwritten with
                        // the address that worked, so the calc-host loop and the calc calls below
                        // use that address.
                        for (int i = 0; i < hostAddresses.Count(); i++)
                        {
                            proxy = null;
                            try
                            {
                                //if wcf service hosting at hostAddresses.ElementAt(i) failed to be connected, it will throw exception here
                                proxy = CreateProxy<Management>(hostAddresses.ElementAt(i));
                                ((IClientChannel)proxy).Open();
                                //reaching here means connection is secceeded
                                isConnectionSucc = true;
                                //update the host name if different from the input name
                                searchInfo.Hosts[1] = hostAddresses.ElementAt(i);
                            }
                            catch
                            {
                                // Dispose on a faulted channel can itself throw, so that error is
                                // swallowed to keep trying the remaining addresses.
                                if (proxy != null)
                                {
                                    try
                                    {
                                        ((IDisposable)proxy).Dispose();
                                    }
                                    catch { }
                                }
                            }

                            if (isConnectionSucc)
                            {
                                break;
                            }
                        }

                        //found Management service successfully, 
                        if (isConnectionSucc && proxy != null)
                        {
                            // Only the searched tag is sent; the returned map is wrapped with the
                            // source name for the UI thread, and the proxy is disposed in finally
                            // whether the call succeeds or fails.
                            try
                            {
                                TagNames names = new TagNames();
                                names.Add(searchInfo.TagName);

                                TagReferences references = proxy.FindReferences(names);

                                SourceToTagReferences sourceToTagRefs = new SourceToTagReferences(searchInfo.Hosts[0], references);
                                worker.ReportProgress((int)WorkerProgressOption.UpdateGridView, sourceToTagRefs);

                                ((IClientChannel)proxy).Close();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, CustomControls.Properties.Resources.ErrorCaption);
                            }
                            finally
                            {
                                try
                                {
                                    ((IDisposable)proxy).Dispose();
                                }
                                catch { }
                            }
                        }
                        else
                        {
                            // No candidate accepted a connection; the search still goes on with
                            // the calc hosts.
                            MessageBox.Show(string.Format(CustomControls.Properties.Resources.AccessServiceErrorMessage, searchInfo.Hosts[1]));
                        }
                    }

                    // Cleared each search so a host that now answers is no longer painted red.
                    _invalidCalcHosts.Clear();
                    // Starts at 1, so the source's own host is tried as a calc host first,
                    // followed by each listed host in list order.
                    for (int i = 1; i < searchInfo.Hosts.Count; i++)
                    {
                        string host = searchInfo.Hosts[i];
                        currentCalcHost = host;

                        worker.ReportProgress((int)WorkerProgressOption.UpdateStatusString, String.Format(CustomControls.Properties.Resources.StatusFindingCalc, host));
                        try
                        {
                            // throwOnError is true, so an unreachable host normally surfaces as a
                            // COMException handled below; the null check covers any other null
                            // result.
                            Type myType = Type.GetTypeFromProgID("CalcScheduler.CalcAppCommands.1", host, true);
                            if (null == myType)   //unable to connect to host
                            {
                                _invalidCalcHosts.Add(currentCalcHost);
                                continue;
                            }

                            object calcAppCommandClassInstance = Activator.CreateInstance(myType);

                            // The calc server's FindReferences is called late-bound with the
                            // source host and the tag name and returns XML text.
                            object[] passParameter = new object[] { searchInfo.Hosts[1], searchInfo.TagName };
                            string outputInfo = (string)myType.InvokeMember("FindReferences",
                                                                                System.Reflection.BindingFlags.InvokeMethod,
                                                                                null,
                                                                                calcAppCommandClassInstance,
                                                                                passParameter);

                            // Every "ref" element at any depth becomes one reference; a missing
                            // tag, type or info attribute throws and ends the calc loop through
                            // the outer catch.
                            var refs = from r in XElement.Load(XmlReader.Create(new StringReader(outputInfo))).Descendants("ref")
                                       select new { Tag = r.Attribute("tag").Value, TagType = r.Attribute("type").Value, Info = r.Attribute("info").Value };

                            // All references are grouped under the searched tag name, each keyed
                            // by the referencing name from its tag attribute, so SetDataGrid finds
                            // them under the same key as the service results.
                            TagReferences tempTagReferences = new TagReferences();
                            TagReference tagRef = null;
                            foreach (var r in refs)
                            {
                                ReferenceInfo refInfo = new ReferenceInfo();
                                refInfo.DefinitionRecord = r.TagType;
                                refInfo.Source = ReferenceSourceTypeEnum.AspenCalc;
                                refInfo.Info = r.Info;

                                if (tempTagReferences.ContainsKey(searchInfo.TagName))
                                {
                                    tagRef = tempTagReferences[searchInfo.TagName];
                                }
                                else
                                {
                                    tagRef = new TagReference();
                                    tempTagReferences.Add(searchInfo.TagName, tagRef);
                                }
                                tagRef.Add(r.Tag, refInfo);
                            }

                            SourceToTagReferences sourceToTagRefs = new SourceToTagReferences(searchInfo.Hosts[0], tempTagReferences);
                            worker.ReportProgress((int)WorkerProgressOption.UpdateGridView, sourceToTagRefs);
                        }
                        catch (COMException comEx)
                        {
                            // Only the two connect errors mark the host invalid and move on; any
                            // other COM error is rethrown to the outer catch, which records the
                            // current host, shows the message and skips the remaining hosts.
                            uint ecode = (uint)comEx.ErrorCode;
                            if ((ecode == CannotConnectServerCOMVersionError) || (ecode == CannotConnectServerCOMError))
                            {
                                _invalidCalcHosts.Add(currentCalcHost);
                                worker.ReportProgress((int)WorkerProgressOption.UpdateStatusString, String.Format(CustomControls.Properties.Resources.StatusInvalidCalcServer, host));
                            }
                            else
                            {
                                throw comEx;
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // currentCalcHost is still null when the failure came before the calc loop, so
                    // no host is recorded then.
                    if (!string.IsNullOrEmpty(currentCalcHost))
                    {
                        _invalidCalcHosts.Add(currentCalcHost);
                    }

                    MessageBox.Show(ex.Message, CustomControls.Properties.Resources.ErrorCaption);
                }
        }

        /// <summary>
        /// Builds an unopened channel to the Management endpoint on the given host and Port, over
        /// net.tcp with transport security and Windows credentials. Message size, reader quotas and
        /// object-graph limits are raised to their maximum so large replies are not rejected, and
        /// sends time out after five minutes. The caller must open, close and dispose the channel.
        /// </summary>
        private T CreateProxy<T>(string host)
        {
            Uri baseUri = new Uri(String.Format(CultureInfo.InvariantCulture,
                                                 "net.tcp://{0}:{1}/InfoPlus21/Management", host, Port));

            NetTcpBinding proxyBinding = new NetTcpBinding(SecurityMode.Transport);
            proxyBinding.Security.Transport.ClientCredentialType = TcpClientCredentialType.Windows;
            proxyBinding.MaxReceivedMessageSize = int.MaxValue;
            proxyBinding.SendTimeout = new TimeSpan(0, 5, 0);

            XmlDictionaryReaderQuotas readerQuotas = new XmlDictionaryReaderQuotas();
            readerQuotas.MaxArrayLength = int.MaxValue;
            readerQuotas.MaxBytesPerRead = int.MaxValue;
            readerQuotas.MaxDepth = int.MaxValue;
            readerQuotas.MaxNameTableCharCount = int.MaxValue;
            readerQuotas.MaxStringContentLength = int.MaxValue;

            proxyBinding.ReaderQuotas = readerQuotas;

            EndpointAddress endpointAddress = new EndpointAddress(baseUri);
            ChannelFactory<T> channelFactory = new ChannelFactory<T>(proxyBinding, endpointAddress);
            ConfigureChannelBehaviors(channelFactory);

            return channelFactory.CreateChannel();
        }

        /// <summary>
        /// Sets the client impersonation level, then raises MaxItemsInObjectGraph on the data
        /// contract serializer of every contract operation; operations without that behavior are
        /// left as they are.
        /// </summary>
        private static void ConfigureChannelBehaviors<T>(ChannelFactory<T> channelFactory)
        {
            // Set the impersonation level
            channelFactory.Credentials.Windows.AllowedImpersonationLevel = TokenImpersonationLevel.Impersonation;

            // Set the max items in the object graph

            // Loop thru the operations exposted by the service; Find the Serializer Behaviors on the Operation
            // Description Behaviors and set the Max Items in the object graph.
            foreach (OperationDescription op in channelFactory.Endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior dataContractBehavior =
                    op.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;

                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
        }
        #endregion

        #region Private event handlers
        /// <summary>
        /// Adds the typed host unless it is empty or the list already holds exactly the same text,
        /// then clears the box; otherwise the text stays for editing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCalcServer.Text) &&
                !lstCalcServers.Items.Contains(txtCalcServer.Text))
            {
                lstCalcServers.Items.Add(txtCalcServer.Text);
                txtCalcServer.Text = "";
            }
        }

        /// <summary>
        /// Requires both a source and a tag, disables Find, Print and Preview until
        /// bgWorker_RunWorkerCompleted runs, and clears earlier results. The worker gets the hosts
        /// as source name, source host, then each listed calc host.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboAdsaSource.Text) || string.IsNullOrEmpty(txtTagName.Text))
            {
                MessageBox.Show(CustomControls.Properties.Resources.EmptyADSAOrTag, CustomControls.Properties.Resources.ErrorCaption);
                return;
            }

            btnFind.Enabled = false;
            btnPrint.Enabled = false;
             btnPrintPreview.Enabled = false;
            dgvReferences.Rows.Clear();

            // The combo is a drop-down list filled in the same step as _adsaHosts, so any selected
            // name has a host here.
            string adsaHost = _adsaHosts[comboAdsaSource.Text];
            List<string> hosts = new List<string>();
            hosts.Add(comboAdsaSource.Text);
            hosts.Add(adsaHost);
            foreach (string host in lstCalcServers.Items)
            {
                hosts.Add(host);
            }

            SearchInfo searchInfo = new SearchInfo();
            searchInfo.TagName = txtTagName.Text;
            searchInfo.Hosts = hosts;

            // RunWorkerAsync throws if the worker is busy; the disabled Find button and the
            // Enabled check in txtTagName_PreviewKeyDown keep a second search from starting.
            bgWorker.RunWorkerAsync(searchInfo);

        }

        /// <summary>
        /// Resets the shared print position so printing starts at row 0 and page 1, then prints
        /// only if the user confirms the dialog.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            _rowPosition = 0;
            _pageNumber = 0;

            prntDialog.AllowSomePages = true;
            prntDialog.ShowHelp = true;
            prntDialog.Document = prntDoc;

            DialogResult res = prntDialog.ShowDialog();
            if (res == DialogResult.OK)
            {
                prntDoc.Print();
            }
        }

        /// <summary>
        /// Draws one page: a title with tag, source and date at the top margin, the page number
        /// near the bottom right, column headers, then rows from _rowPosition on. Button and check
        /// box columns are skipped. Each row moves down 20 units plus 20 more for each extra line
        /// in its wrapped cell text.
        /// </summary>
        private void prntDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            int xpos;
            int ypos = 100;
            int rowHeight = 20;
            int xOffset = 5;
            int xmargin = 50;
            int ymargin = 50;

            int pageHeight = e.MarginBounds.Height;
            // Rows per page come from the grid font height, not from rowHeight. Example: a margin
            // height of 900 with a 13-unit font gives 69.
            int rowsPerPage = pageHeight / dgvReferences.DefaultCellStyle.Font.Height;

            Font labelFont = new Font("Arial", 8, FontStyle.Regular);
            Font headerFont = new Font("Arial", 10, FontStyle.Bold);
            Font pageNumberFont = new Font("Arial", 10, FontStyle.Bold);
            Brush textBrush = new SolidBrush(Color.Black);
            string text = "";

            string gridHeader = String.Format(CustomControls.Properties.Resources.PrintHeader, txtTagName.Text, comboAdsaSource.Text);
            
            e.Graphics.DrawString(gridHeader + " on " + DateTime.Now.ToLongDateString(), pageNumberFont, textBrush, new PointF(xmargin, ymargin));

            e.Graphics.DrawString(String.Format(CultureInfo.InvariantCulture, CustomControls.Properties.Resources.PrintPage, _pageNumber + 1),
                                    pageNumberFont, textBrush, new PointF(e.PageBounds.Width - 100, e.PageBounds.Height - ymargin));

            ypos += rowHeight;
            xpos = xmargin;
            foreach (DataGridViewColumn c in dgvReferences.Columns)
            {
                if (c.GetType() == typeof(DataGridViewButtonColumn) ||
                    c.GetType() == typeof(DataGridViewCheckBoxColumn))
                {
                    continue;
                }
                text = c.HeaderText;
                e.Graphics.DrawString(text, headerFont, textBrush, xpos, ypos);
                xpos += c.Width + xOffset;
            }

            int rowsPrinted = 0;

            for (int i = _rowPosition; i < dgvReferences.Rows.Count; i++)
            {
                ypos += rowHeight;
                xpos = xmargin;

                foreach (DataGridViewColumn c in dgvReferences.Columns)
                {
                    if (c.GetType() == typeof(DataGridViewButtonColumn) ||
                       c.GetType() == typeof(DataGridViewCheckBoxColumn))
                    {
                        continue;
                    }
                    // Reads Rows[_rowPosition] rather than Rows[i]; both start at the same value
                    // and advance together, so they name the same row.
                    text = TurnToMultiLines(dgvReferences.Rows[_rowPosition].Cells[c.Index].FormattedValue.ToString());
                    StringFormat format = new StringFormat();
                    format.Trimming = StringTrimming.Word;
                    format.FormatFlags = StringFormatFlags.LineLimit;

                    e.Graphics.DrawString(text, labelFont, textBrush, xpos, ypos, format);
                    xpos += c.Width + xOffset;

                    //increment y pos if row width exceeds
                    ypos += (rowHeight*(text.Split(new string[]{Environment.NewLine}, StringSplitOptions.None).Length - 1));
                }

                _rowPosition++;
                rowsPrinted++;

                // The loop ends once rowsPrinted exceeds rowsPerPage, that is after rowsPerPage +
                // 1 rows, or when the rows run out.
                if (rowsPrinted > rowsPerPage)
                {
                    break;
                }
            }

            // Another page is requested only when the position has passed rowsPerPage and rows
            // remain, and the page counter advances for the next footer. Example: with 69 rows per
            // page and 150 rows, the first page ends at position 70, so a second page follows.
            if (_rowPosition > rowsPerPage && _rowPosition < dgvReferences.Rows.Count)
            {
                _pageNumber++;
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Worker-thread entry; the SearchInfo comes from the RunWorkerAsync call in btnFind_Click.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            SearchInfo searchInfo = e.Argument as SearchInfo;
            FindReferences(worker, searchInfo);
        }

        /// <summary>
        /// Runs on the UI thread after FindReferences returns, re-enabling Find and enabling
        /// printing only when rows exist. The host list is redrawn so hosts marked invalid during
        /// the search turn red.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnFind.Enabled = true;
            SetStatusString(CustomControls.Properties.Resources.StatusCompleted);
            if (dgvReferences.Rows.Count > 0)
            {
                btnPrint.Enabled = true;
                btnPrintPreview.Enabled = true;
            }

            lstCalcServers.Refresh();
        }

        /// <summary>
        /// Dispatches on the message code that FindReferences puts in the progress percentage; the
        /// user state is either status text or a SourceToTagReferences batch.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (e.ProgressPercentage)
            {
                case (int)WorkerProgressOption.UpdateStatusString:
                    SetStatusString(e.UserState.ToString());
                    break;

                case (int)WorkerProgressOption.UpdateGridView:
                    SetDataGrid(e.UserState as SourceToTagReferences);
                    break;
            }
        }

        /// <summary>
        /// Enter starts a search only while Find is enabled, so no second search starts while the
        /// worker runs.
        /// </summary>
        private void txtTagName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return && btnFind.Enabled)
            {
                btnFind_Click(sender, e);
            }
        }

        /// <summary>
        /// Treats dropped text as tab-separated fields: the first run of non-tab characters becomes
        /// the tag name, and the second selects the source if the combo holds exactly that text.
        /// Example: "TAG1\tSRC1" sets the tag to TAG1 and selects SRC1; a single field changes
        /// nothing.
        /// </summary>
        private void txtTagName_DragDrop(object sender, DragEventArgs e)
        {
            string dragData = e.Data.GetData(DataFormats.Text) as string;
            RegexOptions options = RegexOptions.None;
            Regex regex = new Regex(@"[^\t]+|\t(?=\t)$", options);
            MatchCollection mc = regex.Matches(dragData);

            if (mc.Count >= 2)
            {
                if (comboAdsaSource.Items.Contains(mc[1].Value))
                {
                    comboAdsaSource.SelectedIndex = comboAdsaSource.Items.IndexOf(mc[1].Value);
                }
                txtTagName.Text = mc[0].Value;
            }
        }

        /// <summary>
        /// Opens the tag browser through its COM launch class and releases the COM object as soon
        /// as Init returns.
        /// </summary>
        private void btnTagBrowser_Click(object sender, EventArgs e)
        {
            string selectedTagName = string.Empty;
            BelneLia.ProcessData.TagBrowser.LaunchClass laucnClass = new BelneLia.ProcessData.TagBrowser.LaunchClass();
            laucnClass.Init(ref selectedTagName);
            Marshal.ReleaseComObject(laucnClass);
        }

        /// <summary>
        /// Accepts only text; the Ctrl bit in the key state makes the drop a copy, anything else a
        /// move.
        /// </summary>
        private void txtTagName_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                if ((e.KeyState & CtrlMask) == CtrlMask)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.Move;
                }
            }
        }

        /// <summary>
        /// Resets the print position, restores the dialog's last bounds, zoom and page layout,
        /// previews the same document, and after the dialog closes stores those settings for the
        /// next preview.
        /// </summary>
        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            _rowPosition = 0;
            _pageNumber = 0;

            printPreviewDialog.Bounds = _printPreviewDialogBounds;
            printPreviewDialog.PrintPreviewControl.Zoom = _printPreviewZoom;
            printPreviewDialog.PrintPreviewControl.Columns = _printPreviewColumns;
            printPreviewDialog.PrintPreviewControl.Rows = _printPreviewRows;
            printPreviewDialog.Document = prntDoc;
            printPreviewDialog.ShowDialog();

             _printPreviewDialogBounds = printPreviewDialog.Bounds;
            _printPreviewZoom = printPreviewDialog.PrintPreviewControl.Zoom;
            _printPreviewColumns = printPreviewDialog.PrintPreviewControl.Columns;
            _printPreviewRows = printPreviewDialog.PrintPreviewControl.Rows;
        }

        /// <summary>
        /// Removing a host also drops it from the invalid list, so if added again it is drawn in
        /// black until a search fails on it.
        /// </summary>
        private void btnRemoveCalcServer_Click(object sender, EventArgs e)
        {
            int selectedIndex = lstCalcServers.SelectedIndex;
            if (selectedIndex >= 0)
            {
                _invalidCalcHosts.Remove(lstCalcServers.Items[selectedIndex].ToString());
                lstCalcServers.Items.RemoveAt(selectedIndex);
            }
        }

        /// <summary>
        /// Owner-draws each host: red when the last search marked it invalid, even if selected,
        /// white when selected against the highlight background, otherwise black.
        /// </summary>
        private void lstCalcServers_DrawItem(object sender, DrawItemEventArgs e)
        {
            ListBox lb = (ListBox)sender;
            e.DrawBackground();

            if (e.Index >= 0)
            {
                Brush br = Brushes.Black;
                //Draw with red if port in invalid
                if (_invalidCalcHosts.Contains(lstCalcServers.Items[e.Index].ToString()))
                {
                    br = Brushes.Red;
                }
                else if (e.Index == lstCalcServers.SelectedIndex)
                {
                    br = Brushes.White;
                }
                e.Graphics.DrawString(lb.Items[e.Index].ToString(), e.Font, br, e.Bounds, StringFormat.GenericDefault);

            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Redraws the whole list so both the newly selected and the previously selected item are
        /// painted with their current colours.
        /// </summary>
        private void lstCalcServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstCalcServers.Refresh();
        }

        /// <summary>
        /// Enter adds the typed host, the same as clicking Add.
        /// </summary>
        private void txtCalcServer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAdd_Click(sender, e);
            }
        }

        /// <summary>
        /// Saves the settings each time the parent form starts to close.
        /// </summary>
        private void ShowReferences_FormClosing(object sender, FormClosingEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Writes the current source, tag and listed calc hosts as one TagReference element under
        /// the root, replacing the file in a fixed subfolder of the user's Personal folder and
        /// creating that folder if needed. ShowReferences_Load reads the same file and shape.
        /// </summary>
        public void Save()
        {
            List<string> calcHosts = new List<string>();
            foreach (object o in lstCalcServers.Items)
            {
                calcHosts.Add(o.ToString());
            }

            XElement outer = new XElement("IP.21",
                    new XElement("TagReference",
                        new XAttribute("source", comboAdsaSource.Text),
                        new XAttribute("tag", txtTagName.Text),
                        from c in calcHosts
                        select new XElement("calcHost", c)));

            string dir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dir += @"\BelneLia\InfoPlus.21\";
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            string fullName = dir + "TagReferences.xml";
            outer.Save(fullName);
        }

        /// <summary>
        /// Restores the saved source, tag and calc hosts from the file Save writes, if it exists;
        /// the calc hosts always come from the file. Then fills in source and tag, hooks saving to
        /// the parent form's closing, and starts a search when AutoFind is set.
        /// </summary>
        private void ShowReferences_Load(object sender, EventArgs e)
        {
            string srcName = string.Empty;
            string tagName = string.Empty;
            string dir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dir += @"\BelneLia\InfoPlus.21\TagReferences.xml";

            //if the data is various from setting, the database and tag name from setting will be loaded.
            //if the interface is loaded by clicking on menu item, the database and tag name from argument will be loaded.
            if (File.Exists(dir))
            {
                XDocument xdoc = XDocument.Load(dir);
                XElement e1 = xdoc.Element("IP.21").Element("TagReference");
                srcName = e1.Attribute("source").Value;
                tagName = e1.Attribute("tag").Value;

                IEnumerable<string> cHosts = from e2 in xdoc.Descendants("calcHost")
                                              select e2.Value;

                if (cHosts != null)
                { 
                    foreach (string s in cHosts)
                    {
                        lstCalcServers.Items.Add(s);
                    }
                }
            }

            // The saved source and tag are used only when both properties are empty; without a
            // file they are empty strings, which select no source and clear the tag box.
            if (string.IsNullOrEmpty(Adsa) && string.IsNullOrEmpty(IP21Tag))
            {
                SetAdsaSourceAndTag(srcName, tagName);
            }
            else
            {
                SetAdsaSourceAndTag(Adsa, IP21Tag);
            }

            //register FormClosing event of main form, to save all configurations. The user control doesn't have such event.
            Form mainForm = FindForm();
            // FindForm returns null until the control sits on a form, and then settings are never
            // saved on close.
            if (mainForm != null)
            {
                mainForm.FormClosing += new FormClosingEventHandler(ShowReferences_FormClosing);
            }

            // Goes through btnFind_Click, so an empty source or tag shows the usual error message
            // instead of searching.
            if (AutoFind)
            {
                btnFind_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Shows the full tag text as a tooltip when it may not be readable in the box: when it is
        /// wider than the box, when the box's left edge is at or left of the screen origin, or when
        /// it is wider than the screen space right of that edge. It is shown for 1500 ms and only
        /// when its text differs from the one registered for the box, so each mouse move does not
        /// restart it.
        /// </summary>
        private void txtTagName_MouseMove(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(txtTagName.Text))
            {
                TooltipInfo ti = CalculateToolTipSize(txtTagName.Text);
                Screen currentScreen = Screen.FromControl(this);
                Point location = txtTagName.PointToScreen(new Point(0, 0));

                bool shouldShowToolip = false;
                if (ti.Size.Width > txtTagName.Bounds.Width)
                {
                    shouldShowToolip = true;
                }
                else if (location.X > 0)
                {
                    shouldShowToolip = currentScreen.Bounds.Right - location.X < ti.Size.Width;
                }
                else
                {
                    shouldShowToolip = true;
                }

                if (shouldShowToolip)
                {
                    //show tooltip only if show another text
                    if (!toolTip.GetToolTip(txtTagName).Equals(ti.Text))
                    {
                        // Half the box's offset within its parent, used as a y position relative
                        // to the box itself.
                        int y = txtTagName.Bounds.Y / 2;
                        Point tooltipLocation = new Point(e.X, y);

                        toolTip.Show(ti.Text, txtTagName, tooltipLocation, 1500);
                    }
                }
                else
                {
                    toolTip.RemoveAll();
                }
            }
            else
            {
                toolTip.RemoveAll();
            }
        }

        /// <summary>
        /// Helper class to ease transfer data for tooltip
        /// </summary>
        internal class TooltipInfo
        {
            public TooltipInfo(string text, Size size, bool mulitline)
            {
                Text = text;
                Size = size;
                MultiLine = mulitline;
            }

            internal bool MultiLine { get; private set; }
            internal string Text { get; private set; }
            internal Size Size { get; private set; }
        }

        /// <summary>
        /// When tooltips of text box control are to be displayed all in one line, its width may exceed the monitor
        /// screen width. So we calculate a proper width and height, and split the text into lines to form a multiline
        /// tooltip that fits well on the current screen. The algorithm is not efficient, but since tooltips is not
        /// a performance critical part, it will do.
        /// Note the character at a break is turned into a new line and then appended again, so no text is lost.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private TooltipInfo CalculateToolTipSize(string text)
        {
            // Measures with a copy of the box font; text that fits the screen width comes back
            // unchanged and single-line.
            using (Font f = new Font(txtTagName.Font.FontFamily, txtTagName.Font.Size))
            {
                Screen currentScreen = Screen.FromControl(this);
                Size originalSize = TextRenderer.MeasureText(text, f);
                int screenWidth = currentScreen.Bounds.Width;

                if (screenWidth < originalSize.Width)
                {
                    string curText;
                    char[] chars = text.ToCharArray();
                    int indx = 0;
                    StringBuilder sb = new StringBuilder(text.Length);
                    Size textSize;
                    bool isLoopEnd = false;

                    do
                    {
                        // The whole built text is re-measured after every appended character.
                        sb.Append(chars, indx, 1);
                        curText = sb.ToString();
                        textSize = TextRenderer.MeasureText(curText, f);
                        if (screenWidth < textSize.Width)
                        {
                            //the character becomes a new line; indx is not advanced, so the character is appended again next time.
                            sb.Replace(chars[indx], '\n', sb.Length - 1, 1);
                        }
                        else if (++indx >= text.Length)
                        {
                            originalSize = textSize;
                            isLoopEnd = true;
                        }
                    } while (!isLoopEnd);

                    // curText and textSize are those of the final pass, so the returned size
                    // covers every line.
                    return new TooltipInfo(curText, textSize, true);
                }
                else
                {
                    return new TooltipInfo(text, originalSize, false);
                }
            }
        }

        /// <summary>
        /// Selects the source only if its upper-cased name is in the combo, matching the
        /// upper-cased names from FillADSASource; otherwise the selection stays as it was. The tag
        /// box is set either way.
        /// </summary>
        private void SetAdsaSourceAndTag(string adsa, string tagName)
        {
            //if adsa source name is not exist, ignore it
            int indx = comboAdsaSource.Items.IndexOf(adsa.ToUpper());
            if (indx >= 0)
            {
                comboAdsaSource.SelectedIndex = indx;
            }

            txtTagName.Text = tagName;
        }

        /// <summary>
        /// Header double-clicks have row index -1 and are ignored. Cells are read by column index,
        /// so the values keep the Name, Source, Type, Info order even after the user drags columns
        /// into another display order.
        /// </summary>
        private void dgvReferences_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && CellDoubleClickEvent != null)
            {
                CellDoubleClickArgs args = new CellDoubleClickArgs(dgvReferences[0, e.RowIndex].Value.ToString(),
                                                                dgvReferences[1, e.RowIndex].Value.ToString(),
                                                                dgvReferences[2, e.RowIndex].Value.ToString(),
                                                                dgvReferences[3, e.RowIndex].Value.ToString());

                CellDoubleClickEvent(sender, args);
            }
        }

        #endregion

        /// <summary>
        /// Signature for handlers of CellDoubleClickEvent.
        /// </summary>
        public delegate void CellDoubleClickHandler(object sender, CellDoubleClickArgs args);

        /// <summary>
        /// Used with BeginInvoke so SetDataGrid and SetStatusString can re-post themselves to the
        /// UI thread.
        /// </summary>
        private delegate void SetGridDelegate(SourceToTagReferences sourceToTagRefs);

        private delegate void SetStatusStringDelegate(string status);
    }
}
