using System;
using System.Diagnostics.CodeAnalysis;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.XmlAdapterConnector;
using Belnelia.Enterprise.Workspace;
using AT_XmlMessageCOMLib;

[assembly: SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Scope="member", Target="Belnelia.BELRELIO.Connector.MaterialMessageProcessor.#RxMessage(System.String,System.String,System.String)", Justification="Will not fix complexity warning as a lot of the code is a fixed environment"), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Scope="member", Target="Belnelia.BELRELIO.Connector.MaterialMessageProcessor.#.ctor(Belnelia.Enterprise.Workspace.IWorkspace)", Justification="Class Coupling is moderately high, not actionable"), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Scope="member", Target="Belnelia.BELRELIO.Connector.MaterialMessageProcessor.#.ctor(Belnelia.Enterprise.Workspace.IWorkspace)", Justification="This is a constructor, not a method"), SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Scope="member", Target="Belnelia.BELRELIO.Connector.ExternalMaterialDefinition.#ProcessMaterial(Belnelia.BELRELIO.Connector.ExternalMaterialDefinition)", Justification="Will not fix complexity warning as a lot of the code is a fixed environment")]
namespace Belnelia.BELRELIO.Connector
{
    /// <summary>
    /// ADC Connection implementation for the BELRELIO Connector.
    /// </summary>
    [CLSCompliant(false), SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Scope="type", Target="Belnelia.BELRELIO.Connector.Connection", Justification="Clash with Namespace cannot be fixed")]
    public class Connection : ConnectorBase
    {
        /// <summary>
        /// Shared by every instance; the only use in the shown code is logging the exception raised
        /// when Connect is called without a workspace name.
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(Connection));
        private string workspaceName;
        private Enterprise.Workspace.IWorkspace workspace = null;
        private Enterprise.Workspace.IConnection wsConnection = null;

        /// <summary>Default Constructor</summary>
        public Connection()
            : base()
        {
            // An empty name makes Connect throw until Initialize supplies a "WorkspaceName"
            // parameter.
            this.workspaceName = "";
            this.wsConnection = null;
            this.workspace = null;
        }

        /// <summary>
        /// Defines the Topics handled by this Adapter. These match the 
        /// Message Types that BPA XML Messages uses.
        /// </summary>
        /// <param name="pTopicNames">Array variant containing the names of the topics</param>
        /// <param name="pTopicDescriptions">Decriptions of the topics (match Names array)</param>
        /// <param name="pTopicTypes">AT_XmlMessageCOMLib.TOPIC_TYPE</param>
        public override void Topics(out Object pTopicNames, out Object pTopicDescriptions, out Object pTopicTypes) 
        {
            // The three arrays are read position by position, so each name, description and type
            // must stay at the same index. Adding a topic means adding an entry to all three.
            string[] myNames = { "BelrelioPricing", "MaterialMasterMessage" };
            string[] myDescriptions = { "Remote Data Access for BELRELIO Pricing Component", "Adds new Materials to the BELRELIO Materials list" };
            // These are TOPIC_TYPE values for the topic at the same index: "BelrelioPricing" is type 3
            // and "MaterialMasterMessage" is type 1.
            int[] myTypes = { 3, 1 };
            pTopicNames = myNames;
            pTopicDescriptions = myDescriptions;
            pTopicTypes = myTypes;
        }
    
        /// <summary>
        /// Receives all initialisation data from interface
        /// </summary>
        /// <param name="Names">Names of parameters</param>
        /// <param name="Values">Values of parameters</param>
        public override void Initialize(object Names, 
            object Values)
        {
            // The state stays appInitialising until the loop finishes. If a cast throws, the state
            // is left at appInitialising.
            appState = AT_XmlMessageCOMLib.APPLICATION_STATE.appInitialising;

            // The host may pass either matched arrays of names and values or a single name and
            // value pair.
            if( Names.GetType().IsArray ) 
            {
                object[] nameArray = (object[]) Names;
                // Values is assumed to be an array of at least the same length as Names. A shorter
                // array throws IndexOutOfRangeException inside the loop.
                object[] valueArray = (object[]) Values;
            
                int nArraySize = nameArray.GetLength(0);
                for (int i = 0; i < nArraySize; i++)
                {
                    // The name comparison is ordinal-style CompareTo and case-sensitive. A null
                    // entry throws NullReferenceException. If "WorkspaceName" appears twice, the
                    // last value wins, and unknown names are ignored.
                    if( ((string)nameArray[i]).CompareTo("WorkspaceName")==0) 
                    {
                        this.workspaceName = (string) valueArray[i];
                    }
                }
            }
            else
            {
                // not an array so just Initialise as required
                string name = (string) Names;
                string value = (string)Values;
                if( name.CompareTo("WorkspaceName")==0) 
                {
                    this.workspaceName = value;
                }
            }
            appState = AT_XmlMessageCOMLib.APPLICATION_STATE.appInitialised;
        }

        /// <summary>Connects to the Workspace </summary>
        public override void Connect() 
        {
            this.appState = AT_XmlMessageCOMLib.APPLICATION_STATE.appConnecting;
            
            // A workspace name is required. Without one, the state is set to not connected and the
            // call throws.
            if (this.workspaceName.Length > 0)
            {
                // When already connected this block is skipped, so the state stays appConnecting
                // rather than returning to appConnected.
                if (this.wsConnection == null)
                {
                    // connect to the Workspace
                    Enterprise.Workspace.IConnection connection = new Enterprise.Workspace.Connection();

                    // wsConnection is assigned only after Open succeeds, so a later Connect retries
                    // the open if it throws.
                    connection.Open(this.workspaceName);
                    this.wsConnection = connection;

                    this.workspace = this.wsConnection.Workspace;
                    this.appState = AT_XmlMessageCOMLib.APPLICATION_STATE.appConnected;
                }
            }
            else
            {
                this.appState = AT_XmlMessageCOMLib.APPLICATION_STATE.appNotConnected;
                // The exception is logged at Info level through LogHelper and then rethrown to the
                // caller.
                throw LogHelper.Throwing(diagnosticLog , Level.Info, null, "Connect", new InvalidOperationException("No Workspace Name has been Defined"));
            }
        }

        /// <summary>Disconnects from the Workspace </summary>
        public override void Disconnect() 
        {
            if (this.wsConnection != null)
            {
                // wsConnection is cleared, so a later Connect reopens the connection and restores
                // the workspace.
                this.wsConnection.Close();
                this.wsConnection = null;
                this.workspace = null;
            }
            this.appState = AT_XmlMessageCOMLib.APPLICATION_STATE.appNotConnected;
        }

        /// <summary>
        /// Send a Question and get a Response
        /// </summary>
        /// <param name="RxName">Topic name of the question</param>
        /// <param name="RxHeader">XML Question Header</param>
        /// <param name="RxMessage">XML Question Message</param>
        /// <param name="pTxHeader">XML Response Header</param>
        /// <param name="pResponse">XML Response</param>
        public override void RequestResponse(string RxName, string RxHeader, string RxMessage, out string pTxHeader, out string pResponse)
        {
            // set outputs to a default null value in-case the following throws up.
            pTxHeader = null;
            // Both outputs are set first so that they have a defined value even if the factory or
            // handler throws.
            pResponse = null;

            // The factory is a singleton. It selects the handler for the topic named by RxName.
            RequestResponseFactory rrf = RequestResponseFactory.Instance;

            // A lazy connect happens only when the state is appUnknown. Any other state, including
            // appNotConnected after Disconnect, passes the current and possibly null workspace to
            // the handler.
            if (appState == AT_XmlMessageCOMLib.APPLICATION_STATE.appUnknown)
            {
                this.Connect();
            }

            // The handler writes pTxHeader and pResponse directly, replacing the null defaults.
            rrf.CreateMessageResponseRequest(RxName, workspace).RequestResponse(RxName, RxHeader, RxMessage, out pTxHeader, out pResponse);
        }

        /// <summary>
        /// Send and don't even look for a Response
        /// </summary>
        /// <param name="RxName">Topic name of the question</param>
        /// <param name="Header">XML Question Header</param>
        /// <param name="Message">XML Question Message</param>
        public override void RxMessage(string RxName,
                                        string Header,
                                        string Message)
        {
            RequestResponseFactory rrf = RequestResponseFactory.Instance;

            // This follows the same lazy-connect rule as RequestResponse: it connects only when
            // the state is appUnknown.
            if (appState == AT_XmlMessageCOMLib.APPLICATION_STATE.appUnknown)
            {
                this.Connect();
            }

            // Fire-and-forget delivery: the handler for RxName gets the message, and no response
            // is returned to the bus.
            rrf.CreateMessageReceive(RxName, workspace).RxMessage(RxName, Header, Message);
        }
    }
}
