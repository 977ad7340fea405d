/*
 * Drains a FIFO queue of change events (calculations completed, methods changed, systems and tanks
 * created, deleted, renamed or updated) and sends each to its matching handler, one at a time in
 * arrival order. The queue is processed only while a workspace is usable; otherwise everything
 * still queued is discarded. Each entry is peeked, handled, and only then dequeued, so it stays at
 * the head while its handler awaits. The update helpers share one pattern: re-check auto-transfer,
 * cast the record, skip unmapped items, save and restore Status around the transfer, and sort
 * failures into silent cancellation, logged server errors, or a disconnect.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BelneLia.Adb.Acs;
using BelneLia.ABE.SafetyPlugin.Infrastructure;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;

namespace BelneLia.ABE.SafetyPlugin
{
    public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
    {
        #region Private helper methods and tasks

        /// <summary>
        /// Works through the queue until it is empty, re-checking the connection state before every
        /// entry because awaited handlers can let the state change between entries.
        /// </summary>
        private async Task _ProcessPendingOperations()
        {
            // The condition is re-evaluated on every pass, so entries queued while a handler is
            // awaiting are handled in this same run.
            while (_pendingOperations.Any())
            {
                // Queued operations can not be executed while no workspace is available; drop them
                if (   CurrentState == CurrentStateEnum.Disconnected
                    || CurrentState == CurrentStateEnum.ConnectionOpen
                    || CurrentState == CurrentStateEnum.WorkspaceClosing
                    || CurrentState == CurrentStateEnum.WorkspaceOpening
                    || CurrentState == CurrentStateEnum.Uninitialized)
                {
                    // Clearing rather than leaving entries means nothing queued before a workspace
                    // closes is replayed once a new one opens.
                    _pendingOperations.Clear();
                    return;
                }

                // Evaluated once per entry; the create and rename handlers receive the flag and
                // decide for themselves, while line-sizing and delete handlers run whatever its
                // value.
                bool canTransfer = await _CanAutoTransfer();
                // Peek, not Dequeue: the entry is removed only after its handler returns, so if a
                // handler throws, the exception leaves the loop with the entry still at the head.
                EventArgs operation = _pendingOperations.Peek();
                // An exact type comparison, so a subclass of any listed event type matches no
                // branch and is treated as unknown.
                Type operationType = operation.GetType();

                // When canTransfer is false, an entry of this type matches no branch, the final
                // else-if is also false, and the entry is dequeued without being handled, so it is
                // dropped rather than retried.
                if (operationType == typeof(ScenarioCalculationCompletedEventArgs) && canTransfer)
                {
                    await _ExecuteCompleteScenarioCalculation((ScenarioCalculationCompletedEventArgs)operation);
                }
                else if (operationType == typeof(ScenarioCalculationMethodChangedEventArgs) && canTransfer)
                {
                    await _ExecuteChangeScenarioCalcMethod((ScenarioCalculationMethodChangedEventArgs)operation);
                }
                else if (operationType == typeof(ScenarioLineSizingMethodChangedEventArgs))
                {
                    // Synchronous and not gated by canTransfer, so line-sizing changes are always
                    // applied.
                    _ExecuteChangeScenarioLineSizingMethod((ScenarioLineSizingMethodChangedEventArgs)operation);
                }
                else if (operationType == typeof(SizingCaseChangedEventArgs) && canTransfer)
                {
                    await _ExecuteChangeSizingCase((SizingCaseChangedEventArgs)operation);
                }
                else if (operationType == typeof(SystemUpdatedEventArgs) && canTransfer)
                {
                    await _ExecuteUpdateSystem((SystemUpdatedEventArgs)operation);
                }
                else if (operationType == typeof(SystemCreatedEventArgs))
                {
                    // Creation is never skipped here; the handler is told whether a transfer is
                    // allowed.
                    await _ExecuteCreateSystem((SystemCreatedEventArgs)operation, canTransfer);
                }
                else if (operationType == typeof(TankCreatedEventArgs))
                {
                    await _ExecuteCreateTank((TankCreatedEventArgs)operation, canTransfer);
                }
                else if (operationType == typeof(SystemDeletedEventArgs))
                {
                    // Deletions run unconditionally and synchronously, so the deletion is applied
                    // even while transfers are off.
                    _ExecuteDeleteSystem((SystemDeletedEventArgs)operation);
                }
                else if (operationType == typeof(TankDeletedEventArgs))
                {
                    _ExecuteDeleteTank((TankDeletedEventArgs)operation);
                }
                else if (operationType == typeof(SystemRenamedEventArgs))
                {
                    await _ExecuteRenameSystem((SystemRenamedEventArgs)operation, canTransfer);
                }
                else if (operationType == typeof(TankRenamedEventArgs))
                {
                    await _ExecuteRenameTank((TankRenamedEventArgs)operation, canTransfer);
                }
                else if (operationType == typeof(TankCalculationCompletedEventArgs) && canTransfer)
                {
                    await _ExecuteCompleteTankCalculation((TankCalculationCompletedEventArgs)operation);
                }
                else if (canTransfer)
                {
                    // Only reachable for an unrecognised type when transfers are allowed; with
                    // transfers off, such an entry is silently dequeued at the loop end instead.
                    Logging.Logger.Log(
                        "Found an operation in update event processing queue of type '" + operation.GetType().Name + "' which does not have a handler.",
                        Microsoft.Practices.Composite.Logging.Category.Exception,
                        Microsoft.Practices.Composite.Logging.Priority.High);
                    // An unknown event stops live linking with an explanatory status, and the rest
                    // of the queue is discarded so no later entry runs against a possibly
                    // inconsistent state.
                    _DisableLiveLink(false, true, Resources.Status.InvalidUpdateType);
                    _pendingOperations.Clear();
                    return;
                }

                _pendingOperations.Dequeue();
            }
        }

        /// <summary>
        /// Transfers an updated system record to the server if it is mapped, then asks for the
        /// active safety object to be reissued.
        /// </summary>
        private async Task _ExecuteUpdateSystem(SystemUpdatedEventArgs e)
        {
            // Checked again even though the dispatcher already required canTransfer, since the
            // answer can change while earlier entries were awaited.
            if (await _CanAutoTransfer())
            {
                // A record of the wrong type and a null record both give null here, and both are
                // logged and stop live linking.
                var sys = e.UpdatedSystemRecord as AcsSePressureProtectionRequirement;
                if (sys == null)
                {
                    Logging.Logger.Log(
                        "Received system update event with system record '" + e.UpdatedSystemRecord?.ToString() + "' which could not be converted to the appropriate ADS record type.",
                        Microsoft.Practices.Composite.Logging.Category.Exception,
                        Microsoft.Practices.Composite.Logging.Priority.High);
                    _DisableLiveLink(false, true, string.Format(Resources.Status.InvalidObjectType, Resources.Status.ProcessingScenarioCalculation));
                    return;
                }

                // If it's not referenced in the tag map, nothing to update
                if (_IsItemMapped(sys))
                {
                    // The previous Status is pushed so it can be restored at the end; all
                    // exceptions in the try are caught, so the matching pop runs after success,
                    // cancellation or failure.
                    PushProcessing(Status);
                    Status = Resources.Status.Updating;

                    try
                    {
                        // Reissue follows only a transfer that completed; any exception skips it.
                        await _TransferOneSystem(sys, true);
                        _RequestReissueActiveSafetyObject();
                    }
                    catch (OperationCanceledException)
                    {
                        // Quit silently
                    }
                    catch (ServerErrorException err)
                    {
                        // Server errors are logged but the connection is kept, unlike the general
                        // case below.
                        ServerErrorExceptionExtensions.LogServerError(Logging.Logger, err, "Server error with status: " + Status);
                    }
                    catch (Exception err)
                    {
                        Logging.LogExceptionStackTrace(Logging.Logger, err, "Exception with operation status: " + Status);
                        // Any other failure disconnects without awaiting, so this method still
                        // restores Status and returns normally.
                        _DisconnectFireAndForget();
                    }

                    Status = PopProcessing();
                }
            }
        }

        /// <summary>
        /// Pushes the owning system of a scenario to the server; unlike the system update, it does
        /// not request a reissue of the active safety object afterwards.
        /// </summary>
        private async Task _ExecuteUpdateScenario(object ReliefScenarioRecord, object OwnerSystemRecord)
        {
            // If transfers are enabled
            if (await _CanAutoTransfer())
            {
                // Cast record and verify
                var sys = OwnerSystemRecord as AcsSePressureProtectionRequirement;
                // The owner record must be a pressure protection requirement; anything else,
                // including null, stops live linking.
                if (sys == null)
                {
                    Logging.Logger.Log(
                        "Received scenario calculation event with owner system record '" + OwnerSystemRecord?.ToString() + "' which could not be converted to the appropriate ADS record type.",
                        Microsoft.Practices.Composite.Logging.Category.Exception,
                        Microsoft.Practices.Composite.Logging.Priority.High);
                    _DisableLiveLink(false, true, string.Format(Resources.Status.InvalidObjectType, Resources.Status.ProcessingScenarioCalculation));
                    return;
                }

                // If it's not referenced in the tag map, nothing to update
                if (_IsItemMapped(sys))
                {
                    PushProcessing(Status);
                    Status = Resources.Status.Updating;

                    try
                    {
                        // The whole owning system is transferred, with the same flag used for
                        // system updates.
                        await _TransferOneSystem(sys, true);
                    }
                    catch (OperationCanceledException)
                    {
                        // Quit silently
                    }
                    catch (ServerErrorException err)
                    {
                        ServerErrorExceptionExtensions.LogServerError(Logging.Logger, err, "Server error with status: " + Status);
                    }
                    catch (Exception err)
                    {
                        // A failure other than cancellation or a server error ends the connection,
                        // as in the system update.
                        Logging.LogExceptionStackTrace(Logging.Logger, err, "Exception with operation status: " + Status);
                        _DisconnectFireAndForget();
                    }

                    Status = PopProcessing();
                }
            }
        }

        /// <summary>
        /// Tank counterpart of the scenario update: verifies the record is a storage tank, and if
        /// it is mapped, transfers that single tank with the same Status and error handling.
        /// </summary>
        private async Task _ExecuteUpdateTank(object TankRecord)
        {
            // If transfers are enabled
            if (await _CanAutoTransfer())
            {
                // Cast record and verify
                var tank = TankRecord as AcsSeStorageTank;
                // A non-tank or null record is logged and disables live linking with the
                // tank-calculation status text.
                if (tank == null)
                {
                    Logging.Logger.Log(
                        "Received tank calculation event with tank record '" + TankRecord?.ToString() + "' which could not be converted to the appropriate ADS record type.",
                        Microsoft.Practices.Composite.Logging.Category.Exception,
                        Microsoft.Practices.Composite.Logging.Priority.High);
                    _DisableLiveLink(false, true, string.Format(Resources.Status.InvalidObjectType, Resources.Status.ProcessingTankCalculation));
                    return;
                }

                // If it's not referenced in the tag map, nothing to update
                if (_IsItemMapped(tank))
                {
                    PushProcessing(Status);
                    Status = Resources.Status.Updating;

                    try
                    {
                        // Only this tank is sent; no reissue of the active safety object follows.
                        await _TransferOneTank(tank);
                    }
                    catch (OperationCanceledException)
                    {
                        // Quit silently
                    }
                    catch (ServerErrorException err)
                    {
                        ServerErrorExceptionExtensions.LogServerError(Logging.Logger, err, "Server error with status: " + Status);
                    }
                    catch (Exception err)
                    {
                        Logging.LogExceptionStackTrace(Logging.Logger, err, "Exception with operation status: " + Status);
                        _DisconnectFireAndForget();
                    }

                    // Restores the Status saved before the transfer, whichever path the try took.
                    Status = PopProcessing();
                }
            }
        }

        #endregion
    }
}
