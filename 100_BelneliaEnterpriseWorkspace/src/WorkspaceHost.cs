using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using System.Reflection;

using log4net;
using log4net.Core;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Workspace {
  /// <summary>
  /// Creates client instances of Workspace and connects clients (IWorkspaceClient) to them.
  /// </summary>
  public class WorkspaceHost : IHost, IHostServices {
    private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(WorkspaceHost));
    private Boolean inProcHost;
    Hashtable workspaceList = new Hashtable();
    Hashtable activeWorkspaceList = new Hashtable();
    IHostServices hostServices = null;
    string initParameters = null;
    public WorkspaceHost(bool inProc) {
      inProcHost = inProc;
    }

    public bool InProc {
      get { return inProcHost; }
    }

    /// <summary>
    /// This member will create an instance of a Workspace object for the name, URI or 
    /// configuration specified in the workspaceName parameter.  If the workspace is successfully 
    /// created, a reference to it will be returned.  If it can't be created, then 
    /// a null will be returned.
    /// </summary>
    /// <param name="workspaceName">
    /// A string that identifies the Workspace to create.
    /// </param>
    /// <returns>
    /// Workspace
    /// </returns>
    public IWorkspace CreateWorkspaceInstance(string workspaceName) {
      // workspaceName is checked for null below, but it has already been dereferenced in connect
      // before this is reached.
      LogHelper.Debug(diagnosticLog, "Class: WorkspaceHost ", "Method: Constructor ", "workspaceName ");

      if (workspaceName == null) {
        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
          new ArgumentNullException("workspaceName"));
      }

      IWorkspace ws = null;
      if (workspaceName.ToLower().StartsWith("<ado_config>") ||
          workspaceName.ToLower().EndsWith(".adoconfig") ||
          workspaceName.ToLower().EndsWith("xml")) {
        ws = CreateDelayLoadWorkspace(workspaceName);
      }
      else if (workspaceName.StartsWith("http://") || workspaceName.StartsWith("https://") || workspaceName.StartsWith("adsa://")) {
        ws = CreateWorkspaceInstanceFromUri(workspaceName);
      }
      else {
        // Anything else is looked up as a defined workspace name. An unknown name gives null
        // rather than an exception.
        ws = CreateWorkspaceInstanceFromDefinition(workspaceName);
      }

      return ws;
    }

    public IWorkspace CreateSpecificWorkspaceInstance(IWorkspaceVersionInformation workspaceVersionInfo) {
      IWorkspace ws = null;

      WorkspaceDefinition workspaceDef = (WorkspaceDefinition)workspaceList[workspaceVersionInfo.Name];

      if (workspaceDef != null)
      {
        // The stored definition is copied so that the version settings below do not change the
        // shared definition that later calls by name rely on.
        IWorkspaceDefinition workspaceDefToUse = new WorkspaceDefinition(workspaceDef);

        if (workspaceVersionInfo.VersionStrategy == VersionStrategyEnum.Specific)
        {
          workspaceDefToUse.WorkspaceSpecification.VersionStrategyType = VersionStrategyEnum.Specific;
          workspaceDefToUse.WorkspaceSpecification.VersionMajor = workspaceVersionInfo.MajorVersion;
          workspaceDefToUse.WorkspaceSpecification.VersionMinor = workspaceVersionInfo.MinorVersion;
          workspaceDefToUse.WorkspaceSpecification.VersionRelease = workspaceVersionInfo.ReleaseVersion;
          // The branch is reset to 0 because the version information supplies only major, minor
          // and release.
          workspaceDefToUse.WorkspaceSpecification.VersionBranch = 0;
        }
        else
        {
          workspaceDefToUse.WorkspaceSpecification.VersionStrategyType = VersionStrategyEnum.Latest;
        }

        // false keeps this instance out of the active list. It is keyed by name only, so a
        // versioned instance would otherwise be reused by a later connect that asks for that name
        // with no version.
        ws = CreateWorkspaceInstanceFromDefinition(workspaceVersionInfo.Name, workspaceDefToUse, false);
      }

      return ws;
    }


    private IWorkspace CreateDelayLoadWorkspace(string workspaceName) {

      IWorkspace ws = null;

      Assembly a = AssemblyLoader.Load("Belnelia.Enterprise.Workspace_Implementation");

      if (a != null) {
        Type t = a.GetType("Belnelia.Enterprise.Workspace.Workspace");
        if (t != null) {
          ws = (IWorkspace)Activator.CreateInstance(t);

          if (ws != null) {
            ((IWorkspaceControl)ws).HostServices = this;
            ((IWorkspaceControl)ws).Setup("", workspaceName, "");
            // The first instance registered under a key stays. A second one created for the same
            // key still runs, but it is not tracked.
            if (!activeWorkspaceList.Contains(workspaceName)) {
              activeWorkspaceList.Add(workspaceName, ws);
            }
            ThreadStart InitTS = new ThreadStart(((IWorkspaceControl)ws).Initialize);
            Thread delayInitThread = new Thread(InitTS);
            // Callers get the workspace back before Initialize finishes. Any exception thrown in
            // Initialize happens on this thread and never reaches the caller.
            delayInitThread.Start();   //Fully Async Initialize Return without waiting
          }//if ((object) ws != null)
          else {
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateDelayLoadWorkspace", new System.InvalidOperationException(
              "(IWorkspace)Activator.CreateInstance('Belnelia.Enterprise.Workspace.Workspace') failed."));
          }
        }//if (t != null)
      }//if (a != null)

      return ws;
    }

    private IWorkspace CreateWorkspaceInstanceFromDefinition(string workspaceName) {
      IWorkspaceDefinition workspaceDef = (IWorkspaceDefinition)workspaceList[workspaceName];

      // A Remote definition is redirected to its web service address, so the active entry is keyed
      // by that URL, not by the definition name. A later connect by name will not find it and will
      // create another instance.
      if (workspaceDef != null && workspaceDef.ConnectionType == WorkspaceConnectionType.Remote) {
        return CreateWorkspaceInstanceFromUri(workspaceDef.WebServiceUrl);
      }
      else {
        return CreateWorkspaceInstanceFromDefinition(workspaceName, workspaceDef, true);
      }
    }

    private IWorkspace CreateWorkspaceInstanceFromDefinition(string workspaceName, IWorkspaceDefinition workspaceDef,
                                                             bool addToActiveWorkspaceList) {
      if (workspaceDef != null) {
        LogHelper.Debug(diagnosticLog, "Class: WorkspaceHost ", "Method: CreateWorkspaceInstanceFromDefinition ",
          "workspaceDef Name '{0}'\"", workspaceDef.Name);
      }
      IWorkspace ws = null;

      // A missing definition, or one with an empty name, returns null without an exception. A
      // failed assembly load or type lookup throws instead.
      if (workspaceDef != null && workspaceDef.Name.Length > 0) {
        string workspaceAssemblyName = null;
        string workspaceClassName = null;
        workspaceAssemblyName = workspaceDef.AssemblyName;
        workspaceClassName = workspaceDef.ClassTypeName;
        Assembly a = AssemblyLoader.Load(workspaceAssemblyName);

        if (a != null) {
          Type t = a.GetType(workspaceClassName);
          if (t != null) {
            ws = (IWorkspace)Activator.CreateInstance(t);

            // If CreateInstance gives null here, the method returns null silently, unlike
            // CreateDelayLoadWorkspace, which throws.
            if (ws != null) {
              ((IWorkspaceControl)ws).HostServices = this;
              ((IWorkspaceControl)ws).Name = workspaceName;

              ((IWorkspaceControl)ws).Setup(workspaceDef);
              if (addToActiveWorkspaceList && !activeWorkspaceList.Contains(workspaceName)) {
                activeWorkspaceList.Add(workspaceName, ws);
              }

              ThreadStart InitTS = new ThreadStart(((IWorkspaceControl)ws).Initialize);
              Thread delayInitThread = new Thread(InitTS);
              delayInitThread.Start();   //Fully Async Initialize Return without waiting
            }//if ((object) ws != null)
          }//if (t != null)
          else {
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new System.ArgumentException());
          }

        }//End if(a != null)
        else {
          throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new System.ArgumentException());
        }
      }//End if(workspaceDef != null)

      return ws;
    }


    /// <summary>
    /// This member will create an instance of a Workspace object from the specified Uri.  The 
    /// URI can be either a direct http connection to a IIS Server or an Ado.Net Connection String.
    /// If the workspace is successfully created, a 
    /// reference to it will be returned.
    /// </summary>
    /// <param name="uri">
    /// A string that identifies the datastore to connect the Workspace to.
    /// </param>
    /// <returns>
    /// Workspace
    /// </returns>
    public IWorkspace CreateWorkspaceInstanceFromUri(string uri) {
      IWorkspace ws = null;

      // Input that is only whitespace is rejected the same way as null or empty, with the
      // ApplicationException below.
      if (uri != null && (!string.IsNullOrEmpty(uri.Trim()))) {
        Assembly workspaceAssembly = AssemblyLoader.Load("Belnelia.Enterprise.Workspace_Implementation");

        if (workspaceAssembly != null) {
          Type workspaceClass = workspaceAssembly.GetType("Belnelia.Enterprise.Workspace.Workspace");
          if (workspaceClass != null) {
            ws = (IWorkspace)Activator.CreateInstance(workspaceClass);
            if (ws != null) {
              ((IWorkspaceControl)ws).HostServices = this;
              ((IWorkspaceControl)ws).Setup("", uri, "");
              // The workspace is keyed by the exact URI string. Two spellings of the same address
              // produce two separate instances.
              if (!activeWorkspaceList.Contains(uri)) {
                activeWorkspaceList.Add(uri, ws);
              }
              ThreadStart InitTS = new ThreadStart(((IWorkspaceControl)ws).Initialize);
              Thread delayInitThread = new Thread(InitTS);
              delayInitThread.Start();
            }
          }
          else {
            throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new System.ArgumentException());
          }
        }
        else {
          throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new System.ArgumentException());
        }
      }
      else {
        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
          new ApplicationException("Cannot connect to datastore. An attempt was made to connect to a datastore via a web service connection, however no web site address was specified. Please use the Aspen mMDM Administrator to properly configure a valid address for the web service datastore. Details: the Uniform Resource Identifier (URI) value was empty."));
      }
      return ws;
    }//public IWorkspace CreateWorkspaceInstanceFromUri(string uri) {

    public void AddWorkspace(IWorkspaceDefinition workspaceDef) {
    }

    public IWorkspace GetWorkspace(string workspaceName) {
      return null;
    }

    /// <summary>
    /// Removes a workspace from the list of active workspaces based on its workspaceName.
    /// If no Workspace matches the workspaceName, then this method will have no effect.
    /// </summary>
    /// <param name="workspaceName">
    /// A string that uniquely identifies the Workspace to remove.
    /// </param>
    public void DeleteWorkspace(string workspaceName) {
      // Removing a name only drops the tracking entry. The workspace itself is not stopped here,
      // and the next connect under that name creates a new instance.
      lock(activeWorkspaceList) {
        activeWorkspaceList.Remove(workspaceName);
      }
    }

    /// <summary>
    /// Defines which Aspen mMDM Enterprise workspaces are available to the host.
    /// </summary>
    /// <param name="workspaceConfig">
    /// An IWorkspaceConfiguration containing the collection of IWorkspaceDefinition objects
    /// that describe the Aspen mMDM Enterprise workspaces available for use by the host.
    /// </param>
    public void DefineWorkspaces(IWorkspaceConfiguration workspaceConfig) {
      // Locking this list here does not guard the reads in connect or the create methods, which do
      // not take this lock.
      lock (workspaceList) {
        IDictionary WSDefs = workspaceConfig.WorkspaceList;
        IWorkspaceDefinition wsDef = null;
        foreach (string key in WSDefs.Keys) {
          // The first definition seen for a key is kept. Later configurations cannot replace it,
          // they can only add new names.
          if (!workspaceList.ContainsKey(key)) {
            wsDef = (IWorkspaceDefinition)WSDefs[key];
            // if workspace is a RemoteDefinition type don't add to workspace list for non
            // Inproc hosts like bridge
            if (InProc || (wsDef.Type != ConfigurationType.RemoteDefinition)) {
              workspaceList.Add(key, wsDef);
            }
          }
        }
      }
    }

    /// <summary>
    /// Initializes the host with specific parameters that may be required for the host to startup
    /// </summary>
    /// <param name="parameters">
    /// A string holding the startup parameters of the host.
    /// </param>
    public void Initialize(string parameters) {
      initParameters = parameters;
    }

    /// <summary>
    /// Makes a Workspace object available to a client by specifying a Workspace name as a string in the 
    /// parameter workspaceName.
    /// </summary>
    /// <param name="workspaceName">
    /// A string that specifies the name of the Workspace that will be used.
    /// </param>
    /// <param name="workspaceClient">
    /// A reference to an IWorkspaceClient that will be assigned to the workspace that is returned 
    /// from this method.
    /// </param>
    public IWorkspace connect(string workspaceName, IWorkspaceClient workspaceClient, ref int cookie) {
      LogHelper.Debug(diagnosticLog, "WorkspaceHost", "connect", "Workspace Name {0}\"", workspaceName);

      if (workspaceClient != null) {
        LogHelper.Debug(diagnosticLog, "WorkspaceHost", "connect", "workspaceClient ToString() {0}\"", workspaceClient.ToString());
      }

      // This list differs from the one in CreateWorkspaceInstance: a name ending in "xml" without
      // ".adoconfig" is rejected here unless it is a defined workspace name, even though
      // CreateWorkspaceInstance would load it as a configuration.
      bool isValidWorkspaceName =
        workspaceName.StartsWith("http://") || workspaceName.StartsWith("https://") ||
        workspaceName.StartsWith("adsa://") || workspaceName.ToLower().StartsWith("<ado_config>") ||
        workspaceName.ToLower().EndsWith(".adoconfig") ||
        workspaceList.ContainsKey(workspaceName);
      if (isValidWorkspaceName) {
        LogHelper.Debug(diagnosticLog, "WorkspaceHost", "connect", "isValidWorkspaceName true\"");
      }
      else {
        LogHelper.Debug(diagnosticLog, "WorkspaceHost", "connect", "isValidWorkspaceName false\"");
      }

      if (isValidWorkspaceName) {
        IWorkspaceControl ws = null;
        // Lookup and creation happen under one lock, so two clients asking for the same name at
        // once share one instance instead of each creating a workspace. The lock covers only
        // construction and Setup; Initialize runs later on its own thread.
        lock (activeWorkspaceList) {
          ws = (IWorkspaceControl)activeWorkspaceList[workspaceName];

          if (ws == null) {
            ws = (IWorkspaceControl)CreateWorkspaceInstance(workspaceName);
          }
        }
        if (ws != null) {
          IWorkspaceClient workspaceClientShim
            = new WorkspaceClientShim(workspaceName, workspaceClient, this);
          // The workspace may still be initializing on its background thread when the client
          // connects, so Connect has to cope with a workspace that is not ready yet.
          return ws.Connect(workspaceClientShim, ref cookie);
        }
      }

      return null;
    }

    public IWorkspace connect(IWorkspaceVersionInformation workspaceVersionInfo, IWorkspaceClient workspaceClient, ref int cookie)
    {
      // Versioned workspaces are never put in the active list, so every call builds and starts a
      // fresh instance, and no earlier one is reused.
      IWorkspaceControl ws = (IWorkspaceControl)CreateSpecificWorkspaceInstance(workspaceVersionInfo);

      if (ws != null) {
        IWorkspaceClient workspaceClientShim
          = new WorkspaceClientShim(null, workspaceClient, this);
        return ws.Connect(workspaceClientShim, ref cookie);
      }

      return null;
    }

    public IWorkspace LookupUserConnection(string workspaceName, int cookie) {
      return null;
    }

    public IHostServices HostServices {
      set { hostServices = value; }
    }

  } // end WorkspaceHost
} // end namespace
