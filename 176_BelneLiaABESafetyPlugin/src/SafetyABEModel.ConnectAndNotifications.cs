namespace BelneLia.ABE.SafetyPlugin
{
    using BelneLia.ABE.SafetyPlugin.Resources;
    using BelneLia.ABE.SafetyPlugin.XmlHelpers;
    using Microsoft.Practices.Composite.Logging;
    using Microsoft.Practices.Composite.Presentation.Events;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Threading;

    /// <summary>
    /// This is the central instance that manages all communication with ABE
    /// and holds most information contained in the plugin.
    /// </summary>
    /// <remarks>
    /// This class implements the <see cref="ISafetyPluginModel"/> as that interface needs to
    /// be exposed to the rest of the system.
    /// <para>This class implements <see cref="INotifyPropertyChanged"/> to support WPF bindings.</para>
    /// <para>This class implements <see cref="IDisposable"/> primarily to support the <see cref="CancellationTokenSource"/>,
    /// as that needs its <see cref="CancellationTokenSource.Dispose()"/> to be called upon completion.</para>
    /// </remarks>
    public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Opens a connection to the server and opens the given workspace (if <paramref name="workspaceName"/> is not empty); otherwise opens
        /// the workspaces list of <see cref="AvailableWorkspaces"/> and sets to Connection-Open state.
        /// </summary>
        /// <param name="serverUrl">A server URI</param>
        /// <param name="workspaceName">Name of workspace, or empty string to not open any workspace</param>
        /// <param name="requiresCredentials">Whether the server requires credentials, or null to ask the server</param>
        public async Task Connect(string serverUrl, string workspaceName, bool? requiresCredentials = null)
        {
            if (string.IsNullOrWhiteSpace(serverUrl))
            {
                throw new ArgumentException("Invalid (null or whitespace) server", nameof(serverUrl));
            }

            // Note that taken alone, this check provides a race condition if another thread transitions the state, but it's okay
            // because there is also a check in _SetState and _SetStateStruct
            if (CurrentState == CurrentStateEnum.NotInSafetyEnvironment)
            {
                throw new InvalidOperationException("Internal error: Attempted to open a connection while not in the Safety Environment.");
            }

            this.PushProcessing();

            try
            {
                if (this.CurrentState != CurrentStateEnum.Disconnected)
                {
                    // Any earlier connection is torn down first, so the remaining steps always
                    // start from the Disconnected state.
                    await this._Disconnect();
                }

                //
                // At this point, we're in the Disconnected state
                //
                if (!requiresCredentials.HasValue)
                {
                    // Asking the server happens only when the caller passed null; an explicit true
                    // or false skips this round trip.
                    requiresCredentials = await ConnectionFactory.DoesServerRequireCredentials(serverUrl);
                }

                if (requiresCredentials.GetValueOrDefault())
                {
                    if (this.OnCredentialsRequired != null)
                    {
                        this.SavedCredentials = this.OnCredentialsRequired();
                    }

                    // When no credentials are available, either because nobody handles
                    // OnCredentialsRequired or because it returned null, the connect is abandoned
                    // quietly. The processing count is popped here because this return skips the
                    // pop at the end of the method.
                    if (this.SavedCredentials is null) //short circuit
                    {
                        this.PopProcessing();
                        return;
                    }
                }

                // The state moves to ConnectInProgress only after credentials are settled, so a
                // cancelled credential prompt never leaves the model in an in-progress state.
                this._SetState(CurrentStateEnum.ConnectInProgress);

                // The shared token is passed in so a quit during connection setup surfaces as
                // OperationCanceledException, which is caught below.
                this._activeConnection = await ConnectionFactory.CreateConnectionToServer(serverUrl, this.SavedCredentials, this._cts.Token);
                this._SetState(CurrentStateEnum.ConnectionOpen);

                this.CurrentServerUrl = serverUrl;
                this._topRecord.AbeServerUrl = serverUrl;

                this.Status = Resources.Status.OpeningMessageChannel;

                // The message channel has to exist before OpenWorkspace or
                // GetAvailableWorkspacesAsync, since both talk over _activeChannel.
                this._CreateNewChannelOnActiveConnection();

                if (!string.IsNullOrWhiteSpace(workspaceName))
                {
                    // The requested workspace is placed in the list on its own, without the create
                    // option, so it can be shown while the full list is still being fetched.
                    this._UpdateActiveWorkspacesList(new[] { workspaceName }, false);
                    await this.OpenWorkspace(workspaceName);

                    // OpenWorkspace swallows cancellation when the model has already disconnected.
                    // This check stops the workspace list from being fetched on a closed
                    // connection.
                    if (this.CurrentState == CurrentStateEnum.Disconnected ||
                        this.CurrentState == CurrentStateEnum.DisconnectInProgress)
                    {
                        // Hack: The user cancelled the connection; should handle this more gracefully
                        this.PopProcessing();
                        return;
                    }
                }
                else
                {
                    // Connection is open but workspace is not
                    this.Status = Resources.Status.ConnectionOpen;

                    this._topRecord.AbeWorkspaceName = null;
                    // Any stored ADS mapping belonged to the previously opened workspace, so it is
                    // cleared when no workspace is opened.
                    this._ClearStoredAdsMapping(); // associated with previous workspace
                
                    this.CanEnableLink = false;
                }


                // The status is saved and restored in the finally block, so the temporary fetching
                // message never outlives the fetch, even when it throws.
                string currentStatus = Status;
                try
                {
                    this.Status = Resources.Status.GetAvailableWorkspaces;
                    IEnumerable<string> availableWorkspaces = await ABEMessaging.GetAvailableWorkspacesAsync(this._activeChannel);

                    this._UpdateActiveWorkspacesList(availableWorkspaces, this._CanCreateWorkspaces);
                }
                finally
                {
                    this.Status = currentStatus;
                }

            }
            catch (OperationCanceledException)
            {
                // Intentionally ignored.  This means that the user clicked quit during processing and we've
                // already transitioned to the Quitting state.
            }
            catch (ServerErrorException e)
            {
                Logging.Logger.LogServerError(e, "Server error with status: " + this.Status);
            }
            catch (Exception e) // Something exceptional.  Something unknown.  Do the best we can to cleanup.
            {
                Logging.Logger.LogExceptionStackTrace(e, "Exception with operation status: " + this.Status);

                // After an unexpected failure the state is unknown, so the connection is dropped
                // without awaiting it. Only server errors and cancellations leave the connection
                // as it is.
                this._DisconnectFireAndForget();
            }

            // The pop is not in a finally block. Every path that returns early must pop for
            // itself, or the processing count stays raised.
            this.PopProcessing();
        }


        #region Server Notifications

        /// <summary>
        /// Handle each server notification (update from the server) individually.
        /// This method references one of the _Handle* methods.
        /// </summary>
        /// <param name="scope">Message route</param>
        /// <param name="dataObject">Deserialized WorkspaceNotification received from the server</param>
        private async void _HandleNotificationAsync(string scope, WorkspaceNotification dataObject)
        {
            WorkspaceNotification notificationMessage = dataObject;

            foreach (var item in notificationMessage.Classes)
            {
                switch (item.ClassName)
                {
                    case "Case":
                        await _HandleCaseUpdate(item);
                        break;

                    case "Folder":
                    case "Package":
                        Logging.Logger.Log("ABE Safety plugin received folder or package server notification; not currently implemented.", Category.Exception, Priority.High);
                        break;

                    case "Workspace":
                        await _HandleWorkspaceUpdate();
                        break;

                    case "UploadPackage":
                    case "Datasheet":
                    case "Diagram":
                    case "Document":
                    case "File":
                        Logging.Logger.Log("ABE Safety plugin received workspace server of type '" + item.ClassName + "'; not currently implemented.", Category.Exception, Priority.High);
                        break;
                    default:
                        Logging.Logger.Log("Received unrecognized server notification of type " + item.ClassName, Category.Exception, Priority.High);
                        // Unlike the other cases, `continue` here moves straight to the next item;
                        // the result is the same as `break`.
                        continue;
                }
            }
        }

        #endregion Server Notifications

        /// <summary>
        /// Validates the server URL.
        /// </summary>
        /// <param name="serverUrl">The server URL to validate.</param>
        /// <returns>An ApplyResult indicating success or failure.</returns>
        public async Task<ApplyResult> ValidateMockServer(string serverUrl)
        {
            return await ConnectionFactory.ValidateServerUrl(serverUrl);
        }
    }
}
