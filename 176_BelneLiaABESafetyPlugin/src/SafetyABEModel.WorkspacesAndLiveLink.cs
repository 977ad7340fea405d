/*
 * Manages the workspace lifecycle over the active message channel: opening an existing workspace,
 * creating and opening a new one, enabling live link, and loading the cases of the open workspace.
 * Open and create use the same sequence. Any open workspace is closed first, which raises
 * WorkspaceClosing and swaps in the cancellation source returned by the close call; if no channel
 * exists, one is created instead. The state then goes through WorkspaceOpening to LinkDisabled on
 * success, or back to ConnectionOpen on failure. Live link can only start from LinkDisabled: a
 * mapping check runs first, then a full transfer, then the switch to LinkEnabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.ABE.SafetyPlugin.Infrastructure;

namespace BelneLia.ABE.SafetyPlugin
{
    public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
    {
        #region Methods

        /// <summary>
        /// The guards accept two starting points: a workspace that is already open, which gets
        /// replaced, or exactly ConnectionOpen. Argument and state errors are thrown to the caller
        /// before any processing starts.
        /// </summary>
        public async Task OpenWorkspace(string workspaceName)
        {
            if (string.IsNullOrWhiteSpace(workspaceName))
            {
                throw new ArgumentException("Invalid (null or whitespace) workspace", nameof(workspaceName));
            }

            if (this.CurrentState == CurrentStateEnum.WorkspaceOpening)
            {
                throw new InvalidOperationException("Not allowed to try to open a workspace while an open operation is in flight.");
            }

            if (!this.IsWorkspaceOpen && (this.CurrentState != CurrentStateEnum.ConnectionOpen))
            {
                throw new InvalidOperationException("Current state must be at least connection-open in order to open a workspace.");
            }

            // Every guard exception is thrown before this point. Every path through the try and
            // its catch blocks ends at the matching PopProcessing at the bottom.
            this.PushProcessing();

            try
            {
                if (this.IsWorkspaceOpen)
                {
                    this._SetState(CurrentStateEnum.WorkspaceClosing);

                    this.WorkspaceClosing?.Invoke(this, new EventArgs());

                    // The close call returns the cancellation source to use from now on. The old
                    // source is disposed only after that await completes, so it is not disposed
                    // while the close is still using it.
                    var previousCts = this._cts;
                    this._cts = await ABEMessaging.CloseWorkspaceAsync(this._activeChannel, previousCts);
                    previousCts.Dispose();

                    // Clearing the saved id makes _GetCasesAndSelectCurrent pick the first case of
                    // the next workspace, not an id carried over from the old one.
                    this._savedCaseId = null;
                    this._ClearActiveCasesList();
                }
                else if (this._activeChannel == null)
                {
                    this.Status = Resources.Status.OpeningMessageChannel;
                    this._CreateNewChannelOnActiveConnection();
                }

                // The name is blanked before the request, so a failed or cancelled open leaves no
                // workspace name showing.
                this.CurrentWorkspace = string.Empty;
                this._SetState(CurrentStateEnum.WorkspaceOpening, string.Format(Resources.Status.OpeningWorkspace, workspaceName));

                var opened = await ABEMessaging.OpenWorkspaceAsync(this._activeChannel, workspaceName);

                if (opened)
                {
                    // The previous name is read before it is overwritten, so the check below can
                    // tell a reopen from a switch. If the record held "A", reopening "A" keeps the
                    // stored mapping and checks it again, while opening "B" clears it.
                    var previousWorkspace = this._topRecord.AbeWorkspaceName;
                    this._topRecord.AbeWorkspaceName = workspaceName;
                    this.CurrentWorkspace = workspaceName;
                    this._SetState(CurrentStateEnum.LinkDisabled);

                    await this._GetCasesAndSelectCurrent();

                    if (previousWorkspace != this.CurrentWorkspace)
                    {
                        // A different workspace, the stored mapping no longer applies
                        this._ClearStoredAdsMapping();
                        this.CanEnableLink = false;
                    }
                    else if (await this._CheckMappingStatus(true))
                    {
                        // Only a reopened workspace whose stored mapping passes
                        // _CheckMappingStatus lets the link be offered.
                        this.CanEnableLink = true;
                    }
                    else
                    {
                        this.CanEnableLink = false;
                    }
                }
                else
                {
                    // On a failed open the record's workspace name is cleared, so no name is kept
                    // for a workspace that did not open.
                    this._topRecord.AbeWorkspaceName = null;
                    this._SetState(CurrentStateEnum.ConnectionOpen, string.Format(Resources.Status.OpenWorkspaceFailed, workspaceName));
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation resets the state only if it arrived during the opening phase. Any
                // other state, such as WorkspaceClosing, is left as it was.
                if (this.CurrentState == CurrentStateEnum.WorkspaceOpening)
                {
                    this._SetState(CurrentStateEnum.ConnectionOpen);
                }
            }
            catch (ServerErrorException ex)
            {
                Logging.Logger.LogServerError(ex, "Server error with status: " + this.Status);

                if (this.CurrentState == CurrentStateEnum.WorkspaceOpening)
                {
                    this._SetState(CurrentStateEnum.ConnectionOpen);
                }
            }
            catch (Exception ex)
            {
                Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception with operation status: " + this.Status);

                // Any other exception is logged, and a disconnect is started without being
                // awaited.
                this._DisconnectFireAndForget();
            }

            this.PopProcessing();
        }

        /// <summary>
        /// Follows the same guard and close-then-open sequence as OpenWorkspace. The differences:
        /// the server creates and opens in a single call, and the name must not already be in
        /// AvailableWorkspaces.
        /// </summary>
        public async Task CreateWorkspace(string workspaceName)
        {
            if (string.IsNullOrWhiteSpace(workspaceName))
            {
                throw new ArgumentException("Invalid (null or whitespace) workspace", nameof(workspaceName));
            }

            if (this.AvailableWorkspaces.Contains(workspaceName))
            {
                throw new ArgumentException("Invalid workspace (already exists)", nameof(workspaceName));
            }

            if (this.CurrentState == CurrentStateEnum.WorkspaceOpening)
            {
                throw new InvalidOperationException("Not allowed to try to open a workspace while an open operation is in flight.");
            }

            if (!this.IsWorkspaceOpen && (this.CurrentState != CurrentStateEnum.ConnectionOpen))
            {
                throw new InvalidOperationException("Current state must be at least connection-open in order to open a workspace.");
            }

            this.PushProcessing();

            try
            {
                if (this.IsWorkspaceOpen)
                {
                    this._SetState(CurrentStateEnum.WorkspaceClosing);

                    this.WorkspaceClosing?.Invoke(this, new EventArgs());

                    var previousCts = this._cts;
                    this._cts = await ABEMessaging.CloseWorkspaceAsync(this._activeChannel, previousCts);
                    previousCts.Dispose();

                    this._savedCaseId = null;
                    this._ClearActiveCasesList();
                }
                else if (this._activeChannel == null)
                {
                    this.Status = Resources.Status.OpeningMessageChannel;
                    this._CreateNewChannelOnActiveConnection();
                }

                this.CurrentWorkspace = string.Empty;
                this._SetState(CurrentStateEnum.WorkspaceOpening, string.Format(Resources.Status.OpeningWorkspace, workspaceName));

                var created = await ABEMessaging.CreateAndOpenWorkspaceAsync(this._activeChannel, workspaceName);

                if (created)
                {
                    // On success the new name is inserted just before the final entry. For
                    // example, [A, B, last] becomes [A, B, new, last].
                    this._topRecord.AbeWorkspaceName = workspaceName;

                    // The last entry stays at the end of the list
                    this.AvailableWorkspaces.Insert(this.AvailableWorkspaces.Count - 1, workspaceName);
                    this.CurrentWorkspace = workspaceName;
                    this._SetState(CurrentStateEnum.LinkDisabled);

                    await this._GetCasesAndSelectCurrent();

                    // After a create, CanEnableLink is always false. An open of the same
                    // workspace, by contrast, may set it true from the stored mapping.
                    this.CanEnableLink = false;
                }
                else
                {
                    // On a failed create the record's workspace name is left unchanged.
                    this._SetState(CurrentStateEnum.ConnectionOpen, string.Format(Resources.Status.OpenWorkspaceFailed, workspaceName));
                }
            }
            catch (OperationCanceledException)
            {
                if (this.CurrentState == CurrentStateEnum.WorkspaceOpening)
                {
                    this._SetState(CurrentStateEnum.ConnectionOpen);
                }
            }
            catch (ServerErrorException ex)
            {
                Logging.Logger.LogServerError(ex, "Server error with status: " + this.Status);

                if (this.CurrentState == CurrentStateEnum.WorkspaceOpening)
                {
                    this._SetState(CurrentStateEnum.ConnectionOpen);
                }
            }
            catch (Exception ex)
            {
                Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception with operation status: " + this.Status);

                this._DisconnectFireAndForget();
            }

            this.PopProcessing();
        }

        /// <summary>
        /// Public entry point for starting live link. The bool result of the implementation is
        /// discarded. Cancellation is swallowed silently, and any other failure is logged and
        /// starts a disconnect.
        /// </summary>
        public async Task EnableLiveLink()
        {
            if (this.CurrentState != CurrentStateEnum.LinkDisabled)
            {
                throw new InvalidOperationException("Current state must be link-disabled in order to switch to live linked");
            }

            if (this._cts.IsCancellationRequested)
            {
                throw new InvalidOperationException("Attempting to live link a canceled channel, the act of canceling should reset the CTS");
            }

            // The flag must be reset before calling the implementation, which throws while it is
            // set.
            this._IsLinkDisableRequested = false;

            try
            {
                await this._TryEnableLiveLinkImpl();
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception with operation status: " + this.Status);

                this._DisconnectFireAndForget();
            }
        }

        /// <summary>
        /// Returns true only when the mapping check passes and the full transfer completes. A
        /// failed mapping check or a server error leaves LinkDisabled with the MappingFailed
        /// status. Cancellation and other exceptions propagate to EnableLiveLink.
        /// </summary>
        async Task<bool> _TryEnableLiveLinkImpl()
        {
            if (this.CurrentState != CurrentStateEnum.LinkDisabled)
            {
                throw new InvalidOperationException("Current state must be link-disabled in order to switch to live linked");
            }

            if (this._IsLinkDisableRequested)
            {
                throw new InvalidOperationException("Live link status was forced to disabled, reset this before trying to enable live link");
            }

            if (this._cts.IsCancellationRequested)
            {
                throw new InvalidOperationException("Attempting to live link a canceled channel, the act of canceling should reset the CTS");
            }

            try
            {
                this.Status = Resources.Status.CheckingMappingStatus;

                var mappingGood = await this._CheckMappingStatus(false);

                if (mappingGood)
                {
                    this.Status = Resources.Status.StartingInitialTransfer;

                    // The transfer finishes before the state switch, so LinkEnabled is set only
                    // after the initial transfer has completed.
                    await this._TransferAll();

                    this._SetState(CurrentStateEnum.LinkEnabled);
                    // Runs after the state switch, so it executes with the link already enabled.
                    this._RepeatActiveSafetyObjectChanged();
                    return true;
                }

                this._SetState(CurrentStateEnum.LinkDisabled, Resources.Status.MappingFailed);
                // Only a failed mapping check clears CanEnableLink. The server-error path below
                // leaves it as it was.
                this.CanEnableLink = false;
                return false;
            }
            catch (ServerErrorException ex)
            {
                Logging.Logger.LogServerError(ex, "Server error with status: " + this.Status);

                this._SetState(CurrentStateEnum.LinkDisabled, Resources.Status.MappingFailed);
                return false;
            }
        }

        /// <summary>
        /// Fetches the cases of the open workspace and caches their names by id. It reselects the
        /// saved case if that id is still on the server, and otherwise falls back to the first
        /// case. It then refreshes the active cases list.
        /// </summary>
        async Task _GetCasesAndSelectCurrent()
        {
            var cases = await this._GetCases();
            // The names by id are kept for the saved case (written with the mapping).
            this._lastServerCasesById = cases.GroupBy(c => c.ID).ToDictionary(g => g.Key, g => g.First().CaseName);

            // GroupBy keeps the first name for each id, so duplicate ids from the server do not
            // make ToDictionary throw.
            var selectFirstCase = true;
            string savedCaseName;

            if (this._savedCaseId.HasValue && this._lastServerCasesById.TryGetValue(this._savedCaseId.Value, out savedCaseName))
            {
                this.CurrentCase = savedCaseName;
                selectFirstCase = false;
            }

            if (selectFirstCase)
            {
                // This fallback runs when there is no saved id, or when the saved id is no longer
                // on the server. The first case becomes both the displayed case and the record's
                // case id.
                this.CurrentCase = cases.FirstOrDefault().CaseName ?? string.Empty;

                var firstCaseId = cases.FirstOrDefault().ID;
                this._topRecord.AbeCaseId = firstCaseId;
                // An id of 0 or below, as from a default element, stores no saved id, while
                // AbeCaseId still receives the raw value.
                this._savedCaseId = firstCaseId > 0 ? firstCaseId : (int?)null;
            }

            // The list is rebuilt from the case names in server order, together with whether cases
            // may be created.
            this._UpdateActiveCasesList(cases.Select(x => x.CaseName), this._CanCreateCases);
        }

        #endregion Methods
    }
}
