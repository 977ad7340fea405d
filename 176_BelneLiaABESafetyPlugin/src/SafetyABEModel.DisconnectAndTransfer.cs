using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using BelneLia.Adb;
using BelneLia.Adb.Acs;
using Microsoft.Practices.Composite.Events;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.ABE.SafetyPlugin.XmlHelpers;
using BelneLia.ABE.SafetyPlugin.Views;

namespace BelneLia.ABE.SafetyPlugin
{
  public sealed partial class SafetyABEModel : ISafetyPluginModel
  {
    /// <summary>
    /// Disconnects using the default "Disconnected" status text
    /// </summary>
    public async Task DisconnectAsync()
    {
      await _Disconnect(null);
    }

    /// <summary>
    /// Logs out of the active channel or connection, closes the connection and
    /// returns the model to the Disconnected state
    /// </summary>
    /// <param name="newStatus">Custom status text to replace the default "Disconnected" text</param>
    private async Task _Disconnect(string newStatus = null)
    {
      // Guards against re-entry: Disconnect is async void and can be fired again (or by Dispose)
      // while the logout and close awaits are still pending.
      if(CurrentState == CurrentStateEnum.DisconnectInProgress)
        return;

      // The state is set to DisconnectInProgress before the first await, so a concurrent caller
      // already sees it and returns at the guard above.
      _SetState(CurrentStateEnum.DisconnectInProgress, null, null);
      _DisableLiveLink(false, false, null, null);

      if(_activeChannel != null)
      {
        // The channel is only unhooked and disposed when the server confirms logout; otherwise it
        // stays referenced and keeps delivering workspace notifications.
        var loggedOut = await _activeChannel.SendLogout();
        if(loggedOut)
        {
          _activeChannel.ServerNotification -= OnWorkspaceUpdateNotification;
          _activeChannel.Dispose();
          _activeChannel = null;
        }
      }
      else if(_activeConnection != null)
      {
        try
        {
          await _activeConnection.SendCommandAsync(new ConnectionUtils.LogoutCommand(), _cts.Token);
        }
        catch(Exception e)
        {
          Logging.LogExceptionStackTrace(Logging.Logger, e, "Error issuing logout command in Disconnect");
        }
      }

      if(_activeConnection != null)
      {
        try
        {
          await _activeConnection.CloseConnection(_cts.Token);
        }
        catch(Exception e)
        {
          Logging.LogExceptionStackTrace(Logging.Logger, e, "Error closing active connection in Disconnect");
        }
      }

      // Disposal and nulling happen even if the close above threw, so a failed close never leaves
      // a stale connection behind.
      if(_activeConnection != null)
      {
        _activeConnection.Dispose();
      }
      _activeConnection = null;
      SavedCredentials = null;
      _SetState(CurrentStateEnum.Disconnected, newStatus, null);
      CurrentServerUrl = string.Empty;
      _ClearActiveCasesList();
      _ClearActiveWorkspacesList();

      // Copying the handler to a local keeps a subscriber removing itself between the null check
      // and the invoke from causing a null reference.
      var handler = Disconnected;
      if(handler != null)
      {
        handler.Invoke(this, new EventArgs());
      }
    }

    ///<summary>
    /// Begin disconnecting from the active Safety Plugin. Will
    /// close any connected connection and channel. The disconnect process is asynchronous
    /// and the model may not be in the Disconnected state until sometime after this function
    /// returns.
    /// </summary>
    /// <param name="newStatus">Custom status text to replace the default "Disconnected" text</param>
    public async void Disconnect(string newStatus)
    {
      await _Disconnect(newStatus);
    }

    private async Task _TransferSystemDependencies()
    {
      // Process systems first
      var tasks = new List<Task>();
      // The systems and tanks are transferred concurrently; any unmapped item is skipped, while a
      // mapped item with no server object makes Task.WhenAll throw.
      for (int i = 0; i < _theCase.PressureProtectionRequirements.Length; i++)
      {
        AcsSePressureProtectionRequirement ppr = _theCase.PressureProtectionRequirements.ValueAtLocation(i);
        if (_IsItemMapped(ppr))
        {
          // The association rule is suppressed per system and run once below, after every transfer
          // has finished.
          tasks.Add(_TransferOneSystem(ppr, false));
        }
      }
      for (int i = 0; i < _theCase.StorageTanks.Length; i++)
      {
        AcsSeStorageTank tank = _theCase.StorageTanks.ValueAtLocation(i);
        if (_IsItemMapped(tank))
        {
          tasks.Add(_TransferOneTank(tank));
        }
      }
      await Task.WhenAll(tasks);

      // Throws if _savedCaseId has no value, which only SelectCase sets here.
      await ABEMessaging.RunRuleAsync(_activeChannel, "PsvScenarioDeviceAssociation", _savedCaseId.Value);
    }

    private async Task _TransferOneTank(AcsSeStorageTank tank)
    {
      MappingInfo mapInfo;
      if(!_currentAdsMapping.TryGetValue(((AcsRecord)tank).Record, out mapInfo))
      {
        throw new InvalidOperationException($"Attempting to transfer {tank.TankItem.VarValue} but no mapping found.");
      }

      MappableObject tankInfo;
      if(!_lastServerTanksByOid.TryGetValue(mapInfo.WorkspaceObjectId.Value, out tankInfo))
      {
        throw new InvalidOperationException($"Attempting to map tank {tank.TankItem.VarValue} but no valid mapping exists.");
      }

      var xElemTank = _theAdapter.TransformOneStorageTank(tank);
      var attrsTank = XmlAttributeWriter.ConvertXmlToAttributeList(xElemTank);
      await ABEMessaging.TransferDatashareDataAsync(_activeChannel, "LowPressureTank", "PsvAdsStorageTank", tankInfo.Id, _savedCaseId, attrsTank);
    }

    /// <summary>
    /// Creates a deelay until the plugin model is not in RenameInProgress
    /// </summary>
    /// <returns>The result if the delay completed in LinkEnabled</returns>
    /// <remarks>The delay will automatically stop if the model state changes away from RenameInProgress or becomes LinkEnabled</remarks>
    private async Task<bool> _WaitPastRenameOrReturnLinkEnabled()
    {
      // There may be a need to wait until the state changes away from LinkEnabled
      // For example if the active database was renamed after a remote TAB went LinkEnabled
      // This probably doesn't exist (LinkEnabled to non-link-enabled isn't possible during this app session)
      if(CurrentState == CurrentStateEnum.LinkEnabled)
        return true;

      if(CurrentState != CurrentStateEnum.RenameInProgress)
        return false;

      while (CurrentState == CurrentStateEnum.RenameInProgress)
        await Task.Delay(100);

      return CurrentState == CurrentStateEnum.LinkEnabled;
    }

    // This should likely be 'protected virtual void Dispose(bool disposing)', but we're
    // excusing this because SafetyABEModel should be 'sealed'
#pragma warning disable S3881 // "IDisposable" should be implemented correctly
    async void Dispose(bool disposing)
    {
      if(!disposedValue)
      {
        if(disposing)
        {
          try
          {
            // Unsubscribe to all events
            foreach(var kvp in _subscribedEvents)
            {
              // Unsubscribing comes first so no aggregator event reaches the model while it
              // disconnects.
              kvp.Key.Unsubscribe(kvp.Value);
            }

            // Disconnect or reset everything used by this plugin
            await _Disconnect(null);
          }
          catch(Exception e)
          {
            // We don't want the exception to propagate past Dispose. It's possible it already looped
            // through all handlers.
            Logging.LogExceptionStackTrace(Logging.Logger, e);
          }

          // The token source is disposed after the awaited disconnect, since _Disconnect still
          // passes its token to the connection calls.
          _cts.Dispose();
        }
        // Marked disposed even when disposing is false, so a later Dispose call does nothing.
        disposedValue = true;
      }
    }
#pragma warning restore S3881 // "IDisposable" should be implemented correctly
  }
}
