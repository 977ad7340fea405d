/*
 * Keeps a two-level tree of view models: sessions are its Children, documents are the Children of
 * each session, and one session can be marked Default. Callers reach it only through RunCommand
 * with a command name and an argument, usually a CommandComplexParameter. Each handler reads its
 * inputs from Parameters and answers by appending to Results, or passes the same object on to
 * documents through their own RunCommand. Several handlers use only the Default session, so
 * SetDefaultSession or AddDocument has to run before them.
 */
using BelneLia.GalvaLia.Infrastructure;
using IS.Helper;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
namespace BelneLia.GalvaLia.ShellComponent
{
    /// <summary>
    /// Module registers this type by name with a container-controlled lifetime, so every resolve of
    /// that name in the container returns the same instance and the same session tree.
    /// </summary>
    public class AOTSessionManager :AOTBasicViewModel
    {
        public AOTSessionManager(Microsoft.Practices.Unity.IUnityContainer container,
                          Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator)
        {
            EventAggregator = eventAggregator;
            UnityContainer = container;
            // This type string equals the name the class is registered under in Module.
            Type = "AOTSessionManager";
        }

        /// <summary>
        /// This is the session used when a command names none. It stays null until
        /// SetDefaultSession or AddDocument sets it, and a session set through SetDefaultSession is
        /// not added to Children.
        /// </summary>
        public IAOTViewModel Default
        {
            get;
            set;
        }


        /// <summary>
        /// Matching on the command name is exact and case-sensitive, and an unknown name does
        /// nothing. Nothing is returned, so a caller has to keep its own reference to args to read
        /// Results.
        /// </summary>
        public override void RunCommand(string commandname, object args)
        {
            try
            {
                switch (commandname)
                {
                    case "AddSession":
                        {
                            AddSession(args);
                        }
                        break;
                    case "SetDefaultSession":
                        {
                            SetDefaultSession(args);
                        }
                        break;
                    case "AddDocument":
                        {
                            AddDocument(args);
                        }
                        break;
                    case "CanOpenFile":
                        {
                            CanOpenFile(args);
                        }
                        break;
                    case "HasDocument":
                        {
                            HasDocument(args);
                        }
                        break;
                    case "GetActivateViewModels":
                        {
                            GetActivateViewModels(args);
                        }
                        break;
                    case "GetViewModelByID":
                        {
                            GetViewModelByID(args);
                        }
                        break;
                    case "GetFileLocation":
                        {
                            GetFileLocation(args);
                        }
                        break;
                    case "CloseDocument":
                        {
                           // Close takes no input, so any args passed in are ignored.
                           CloseDocument();
                        }
                        break;
                    case "IsExistingVM":
                        {
                            IsExistingVM(args);
                        }
                        break;
                    case "IsChildProjectDirty":
                        {
                            IsChildProjectDirty(args);
                        }
                        break;
                    case "CloseChildProject":
                        {
                            CloseChildProject(args);
                        }
                        break;
                    case "ReSetCaseInfo":
                        {
                            ReSetCaseInfo(args);
                        }
                        break;
                    case "GetViewModelByFileName":
                        {
                            GetViewModelByFileName(args);
                        }
                        break;
                    case "GetRunningCasesState":
                        {
                            GetRunningCasesState(args);
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                // The handlers rethrow their exceptions, so all of them end up here except those
                // of CloseDocument. They are written out and swallowed, so a failed command looks
                // to the caller like one that gave no results.
                IS.Helper.Injection.WriteLine(ex);
            }
        }

       
        /// <summary>
        /// Adds every document of every session to Results, in session order and then document
        /// order, without filtering.
        /// </summary>
        private void GetRunningCasesState(object args)
        {
            try
            {
                var methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;

                foreach (var session in Children)
                {
                    foreach (var document in session.Children)
                    {
                        methodParam.Results.Add(document);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parameters[0] must be a string that parses as a Guid; a non-string, empty or unparsable
        /// value adds nothing. The search stops at the first document whose DataId matches, so it
        /// adds at most one result.
        /// </summary>
        private void GetViewModelByID(object args)
        {
            try
            {
                var methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;

                if (methodParam.Parameters.Count == 0) return;

                string dataid = string.Empty;
                if (methodParam.Parameters[0] != null)
                {
                    // A value that is not a string becomes null here, and the empty check below
                    // then rejects it.
                    dataid = methodParam.Parameters[0] as string;
                }
                if (string.IsNullOrEmpty(dataid)) return;

                Guid id;
                if (Guid.TryParse(dataid, out id))
                {
                    foreach (var session in Children)
                    {
                        foreach (var document in session.Children)
                        {
                            if (document.DataId.Equals(id))
                            {
                                methodParam.Results.Add(document);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Asks each document for its file name through GetFileName and compares it with
        /// Parameters[0], ignoring case. Unlike the lookup by id it keeps going, so every matching
        /// document in every session is added; a document that leaves Result null never matches.
        /// </summary>
        private void GetViewModelByFileName(object args)
        {
            try
            {
                var methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;

                if (methodParam.Parameters.Count == 0) return;

                string filename = string.Empty;
                if (methodParam.Parameters[0] != null)
                {
                    filename = methodParam.Parameters[0] as string;
                }
                if (string.IsNullOrEmpty(filename)) return;

                foreach (var session in Children)
                {
                    foreach (var document in session.Children)
                    {
                        // Each document gets a new parameter, so an earlier document's answer
                        // cannot be mistaken for this one's.
                        CommandGeneralParameter generalParam = new CommandGeneralParameter();
                        document.RunCommand("GetFileName", generalParam);
                        if ((generalParam.Result != null) && string.Equals(filename, generalParam.Result.ToString(), StringComparison.OrdinalIgnoreCase))
                            methodParam.Results.Add(document);
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Passes the caller's own parameter object to every document of the Default session, so
        /// the documents read its inputs and add to the same Results. With no Default session,
        /// nothing happens.
        /// </summary>
        private void GetFileLocation(object args)
        {
            try
            {
                var methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;

                if (methodParam.Parameters.Count == 0) return;

                if (Default != null)
                {
                    foreach (var document in Default.Children)
                    {
                        document.RunCommand("GetFileLocation", methodParam);
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the Default session's Children collection as one entry of Results, not its
        /// documents one by one.
        /// </summary>
        private void GetActivateViewModels(object args)
        {
            var methodParam = args as CommandComplexParameter;
            if (methodParam == null) return;

            if ((Default != null) && (Default.Children != null))
                methodParam.Results.Add(Default.Children);
        }

        /// <summary>
        /// Adds the session to Children and sets its Parent to this manager; an argument that is
        /// not a view model is ignored. Duplicates are not checked, and the session does not become
        /// Default.
        /// </summary>
        private void AddSession(object args)
        {
            try
            {
                var session = args as IAOTViewModel;
                if (session != null)
                {
                    this.Children.Add(session);
                    session.Parent = this;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// set default session
        /// </summary>
        /// <param name="args"></param>
        private void SetDefaultSession(object args)
        {
            try
            {
                // A null or non-view-model argument leaves the current Default unchanged, so this
                // method cannot clear Default.
                var session = args as IAOTViewModel;
                if (session != null)
                {
                    Default = session;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// add document 
        /// </summary>
        /// <param name="args"></param>
        private void AddDocument(object args)
        {
            try
            {
                // Parameters[0] is the document, and an optional Parameters[1] is the target
                // session.
                var methodParam = args as CommandComplexParameter;
                if (methodParam != null)
                {
                    if (methodParam.Parameters.Count > 0)
                    {
                        var document = methodParam.Parameters[0] as IAOTViewModel;
                        if (document != null)
                        {
                            IAOTViewModel session = null;
                            // An explicit second parameter wins over Default. If Default is not
                            // set either, a new session is created from the container.
                            if (methodParam.Parameters.Count > 1)
                            {
                                session = methodParam.Parameters[1] as IAOTViewModel;
                            }
                            else if (this.Default != null)
                            {
                                session = this.Default;
                            }
                            else
                            {
                                // AOTSession is registered without a lifetime manager, so this
                                // resolve creates a new session. Making it Default lets later
                                // calls without a session reuse it.
                                session = UnityContainer.Resolve<IAOTViewModel>("AOTSession");
                                this.Children.Add(session);
                                session.Parent = this;
                                this.Default = session;
                            }

                            CommandGeneralParameter param = new CommandGeneralParameter();
                            param.Parameter = document.Name;
                            // The session is asked, through GetRightName, for the name the
                            // document should carry, given its current name. A null or empty
                            // answer keeps the original name.
                            session.RunCommand("GetRightName", param);
                            if (param.Result != null && !string.IsNullOrEmpty(param.Result.ToString()))
                            {
                                document.Name = param.Result.ToString();
                            }

                            // The document is linked both ways: it joins the session's Children
                            // and its Parent is set to that session.
                            session.Children.Add(document);
                            document.Parent = session;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Parameters[0] must be a non-empty file path; Parameters[2] can name a session, and
        /// Parameters[1] is not read here. All documents share one parameter and may add answers,
        /// but only Results[0] is checked. For documents A, B and C where A adds nothing and B adds
        /// false, the loop stops before C; if the first answer is true, every document is visited.
        /// </summary>
        private void CanOpenFile(object args)
        {
            try
            {
                CommandComplexParameter methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;

                if (methodParam.Parameters.Count == 0) return;

                string xmlfile = string.Empty;
                if (methodParam.Parameters[0] != null)
                {
                    xmlfile = methodParam.Parameters[0].ToString();
                }
                if (string.IsNullOrEmpty(xmlfile)) return;

                IAOTViewModel session = null;
                // Count > 2 needs three entries. With exactly two, the Default session is used.
                if (methodParam.Parameters.Count > 2)
                {
                    session = methodParam.Parameters[2] as IAOTViewModel;
                }
                else
                {
                    session = Default;
                }

                if (session != null)
                {
                    foreach (var document in session.Children)
                    {
                        document.RunCommand("CanOpenFile", methodParam);
                        if ((methodParam.Results.Count > 0))
                        {
                            var result = methodParam.Results[0] as bool?;
                            if ((result.HasValue) && (!result.Value))
                            {
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes the same inputs and picks the session the same way as CanOpenFile. The loop ends
        /// at the first document after which Results[0] is a bool; if that bool is true, the
        /// current document is sent CloseScreen first.
        /// </summary>
        private void IsExistingVM(object args)
        {
            try
            {
                CommandComplexParameter methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;

                if (methodParam.Parameters.Count == 0) return;

                string xmlfile = string.Empty;
                if (methodParam.Parameters[0] != null)
                {
                    xmlfile = methodParam.Parameters[0].ToString();
                }
                if (string.IsNullOrEmpty(xmlfile)) return;

                IAOTViewModel session = null;
                if (methodParam.Parameters.Count > 2)
                {
                    session = methodParam.Parameters[2] as IAOTViewModel;
                }
                else
                {
                    session = Default;
                }

                if (session != null)
                {
                    foreach (var document in session.Children)
                    {
                        document.RunCommand("IsExistingVM", methodParam);
                        if ((methodParam.Results.Count > 0))
                        {
                            var result = methodParam.Results[0] as bool?;
                            if ((result.HasValue))
                            {
                                if (!result.Value)
                                {
                                    break;
                                }
                                else
                                {
                                    document.RunCommand("CloseScreen", null);
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Default must be set before this runs, because the loop reads Default.Children directly.
        /// Only documents whose ParentSyncVMID matches Parameters[0], ignoring case, and that are
        /// dirty are added.
        /// </summary>
        private void IsChildProjectDirty(object args)
        {
            try
            {
                CommandComplexParameter methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;

                if (methodParam.Parameters.Count == 0) return;

                string parentid = string.Empty;
                if (methodParam.Parameters[0] != null)
                {
                    parentid = methodParam.Parameters[0].ToString();
                }
                if (string.IsNullOrEmpty(parentid)) return;

                foreach (var document in Default.Children)
                {
                    // The stored object is compared through ToString, so it matches as long as its
                    // text form equals Parameters[0].
                    object sync = document.GetDataObject("ParentSyncVMID");
                    if ((sync != null) && (parentid.Equals(sync.ToString(), StringComparison.InvariantCultureIgnoreCase)))
                    {
                        if (document.IsDirty)
                        {
                            methodParam.Results.Add(document);
                        }
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Collects, as strings, the DataIds of all Default-session documents whose ParentSyncVMID
        /// matches Parameters[0], whether dirty or not. No command is sent to those documents here,
        /// and Default must already be set.
        /// </summary>
        private void CloseChildProject(object args)
        {
            try
            {
                CommandComplexParameter methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;

                if (methodParam.Parameters.Count == 0) return;

                string parentid = string.Empty;
                if (methodParam.Parameters[0] != null)
                {
                    parentid = methodParam.Parameters[0].ToString();
                }
                if (string.IsNullOrEmpty(parentid)) return;

                foreach (var document in Default.Children)
                {
                    object sync = document.GetDataObject("ParentSyncVMID");
                    if ((sync != null) && (parentid.Equals(sync.ToString(), StringComparison.InvariantCultureIgnoreCase)))
                    {
                        methodParam.Results.Add(document.DataId.ToString());
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Needs exactly three parameters: a case id, a case name and a file name. The id is
        /// matched, ignoring case, against the text of each Default document's DataId, and only the
        /// first match is updated. For the inputs id, "Case B" and "b.xml", the matching document
        /// receives just "Case B" and "b.xml", and the caller's Results stay empty.
        /// </summary>
        private void ReSetCaseInfo(object args)
        {
            try
            {
                CommandComplexParameter methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;

                if (methodParam.Parameters.Count != 3) return;

                string caseId = string.Empty;
                if (methodParam.Parameters[0] != null)
                {
                    caseId = methodParam.Parameters[0].ToString();
                }
                if (string.IsNullOrEmpty(caseId)) return;

                var caseName = methodParam.Parameters[1];
                var fileName = methodParam.Parameters[2];

                if ((Default == null) || (Default.Children == null)) return;

                foreach (var document in Default.Children)
                {
                    var guid = document.DataId;
                    if (caseId.Equals(guid.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Reassigning the variable means the caller's object is no longer touched
                        // from here on.
                        methodParam = new CommandComplexParameter();
                        methodParam.Parameters.Add(caseName);
                        methodParam.Parameters.Add(fileName);
                        document.RunCommand("ReSetCaseInfo", methodParam);
                        break;
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds one bool: true as soon as any session holds a document, and false otherwise,
        /// including when there are no sessions. If Children is null, nothing is added.
        /// </summary>
        private void HasDocument(object args)
        {
            try
            {
                CommandComplexParameter methodParam = args as CommandComplexParameter;
                if (methodParam == null) return;
                if (Children == null) return;
                foreach (var session in Children)
                {
                    if (session.Children.Count > 0)
                    {
                        methodParam.Results.Add(true);
                        return;
                    }
                }
                methodParam.Results.Add(false);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends Close to every non-null document of every session. It logs its own exception, so a
        /// failure stops the remaining closes and is not passed on to RunCommand.
        /// </summary>
        private void CloseDocument()
        {
            try
            {
                if (Children == null) return;
                foreach (var session in Children)
                {
                    foreach (var document in session.Children)
                    {
                        if (document != null)
                        {
                            document.RunCommand("Close", null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logs.CurrentLog.AddNew(ex.Message, LogType.Error);
            }
        }
    }
}
