/*
 * Event handlers keep the locally stored mapping of pressure relief systems and low-pressure tanks
 * in step with the server's objects. They react to calculation updates, sizing-case changes, and
 * item creation and renaming. Each handler either pushes the change to the server over
 * `_activeChannel` and updates the cached server dictionaries (`_lastServerSystems`,
 * `_lastServerTanks` and their oid-keyed companions), or only adjusts the stored mapping when the
 * item is not linked. Most handlers share one error policy: cancellation is ignored, server errors
 * are only logged, and any other exception is logged and triggers a fire-and-forget disconnect.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Logging;
using Microsoft.Practices.Composite.Presentation.Events;

using BelneLia.Adb.Acs;
using BelneLia.ABE.SafetyPlugin.Infrastructure;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;

namespace BelneLia.ABE.SafetyPlugin
{
	#region SafetyABEModel

	public sealed partial class SafetyABEModel : ISafetyPluginModel, INotifyPropertyChanged, IDisposable
	{
		private async Task CalculationUpdateScenarioAsync_Replacement(ScenarioCalculationMethodChangedEventArgs e)
		{
			// The update is awaited outside the try, so an exception from `_ExecuteUpdateScenario`
			// reaches the caller; only the follow-up notification below goes through the shared
			// error policy.
			await _ExecuteUpdateScenario(e.ReliefScenarioRecord, e.OwnerSystemRecord);

			try
			{
				_RepeatActiveSafetyObjectChanged();
			}
			catch (OperationCanceledException)
			{
				// Sent intentionally
			}
			catch (ServerErrorException ex)
			{
				ServerErrorExceptionExtensions.LogServerError(Logging.Logger, ex, "Server error with status: " + Status);
			}
			catch (Exception ex)
			{
				Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception with operation status: " + Status);
				_DisconnectFireAndForget(null);
			}
		}

		private async Task CalculationUpdateTankAsync_Replacement(TankCalculationCompletedEventArgs e)
		{
			await _ExecuteUpdateTank(e.TankRecord);
		}

		private async Task SizingCaseChangedAsync_Replacement(SizingCaseChangedEventArgs e)
		{
			// `as` yields null for any record that is not a pressure protection requirement, and
			// that case disables the live link instead of throwing.
			AcsSePressureProtectionRequirement system = e.PrdSystemRecord as AcsSePressureProtectionRequirement;
			if (system == null)
			{
				Logging.Logger.Log("Received PRD system event with system record '" + e.PrdSystemRecord + "' which could not be converted to the appropriate ADS record type.", Category.Exception, Priority.High);
                _DisableLiveLink(false, true, String.Format(CultureInfo.CurrentCulture, Resources.Status.InvalidObjectType, Resources.Status.ProcessingSystem), null);
				return;
			}

			// Unmapped systems are ignored entirely; only systems already linked to a server
			// object are transferred.
			if (_IsItemMapped(system))
			{
				// Marks processing around the transfer; `PopProcessing` below runs after the try
				// or whichever handler caught the exception finishes.
				PushProcessing(null);
				try
				{
					await _TransferOneSystem(system, true);

					_RepeatActiveSafetyObjectChanged();
				}
				catch (OperationCanceledException)
				{
					// Sent intentionally
				}
				catch (ServerErrorException ex)
				{
					ServerErrorExceptionExtensions.LogServerError(Logging.Logger, ex, "Server error with status: " + Status);
				}
				catch (Exception ex)
				{
					Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception with operation status: " + Status);
					_DisconnectFireAndForget(null);
				}
				PopProcessing();
			}
		}

		private async Task SystemCreatedAsync_Replacement(SystemCreatedEventArgs e, bool executeTransfer)
		{
			// A direct cast that sits outside the try, so a record of another type throws
			// `InvalidCastException` to the caller rather than being logged.
			var newSystem = (AcsSePressureProtectionRequirement)e.NewSystemRecord;

			try
			{
				string systemName = newSystem.Name.VarValue;

				if (string.IsNullOrEmpty(systemName))
				{
					// An unnamed system cannot be matched by name on the server, so nothing is
					// created or mapped.
					return;
				}

				MappableObject systemObject = null;
				if (executeTransfer)
				{
					bool isNewSystemNameAvailable = await _CanAutoMapNewSystem(newSystem);

					if (isNewSystemNameAvailable == true)
					{
						// Creates the server object first because its returned oid is the key for
						// the oid-indexed caches below.
						int newOid = await ABEMessaging.CreateObject(_activeChannel, "PressureReliefSystem", systemName);

						if (!String.IsNullOrEmpty(newSystem.Name.VarValue))
						{
							systemObject = new MappableObject { Class = "PressureReliefSystem", DbName = systemName, Id = newOid };

							// Registers the new object in every server cache before the transfer.
							// A name or oid already present makes `Add` throw, which the general
							// handler turns into a disconnect.
							_lastServerSystemOids.Add(newOid);
							_lastServerSystems.Add(systemName, systemObject);
							_lastServerSystemsByOid.Add(newOid, systemObject);
							_lastServerMappedOids.Add(newSystem.Record, newOid);
							_AddObjectToStoredAdsMapping(newSystem, systemObject);

							await _TransferOneSystem(newSystem, true);
						}
						// Returns after a successful auto-map whether or not the name was still
						// set, skipping the unlinked mapping path below.
						return;
					}
					else
					{
						// On a name clash the live link is disabled, and execution falls through
						// to record the system as an ordinary unlinked mapping.
						_DisableLiveLink(false, true, Resources.Status.NewItemNameConflictShort, string.Format(CultureInfo.CurrentCulture, Resources.Status.NewItemNameConflict, Resources.Status.NewItemSystem, newSystem.Name.VarValue));
					}
				}

				// Reached when no transfer is requested or the name clashed; linking stays off
				// until re-enabled elsewhere.
				CanEnableLink = false;

				// Update the 'current' system object
				bool isNameDefined = newSystem.Name.VarValue != null;
				// If the server already has an object with this name, the mapping points at it;
				// otherwise the mapping is stored with no server object.
				if ((_lastServerSystems != null) && _lastServerSystems.TryGetValue(systemName, out systemObject))
				{
					_AddObjectToStoredAdsMapping(newSystem, systemObject);
				}
				else if (isNameDefined)
				{
					_AddObjectToStoredAdsMapping(newSystem, null);
				}
			}
			catch (OperationCanceledException)
			{
				// Sent intentionally
			}
			catch (ServerErrorException ex)
			{
				ServerErrorExceptionExtensions.LogServerError(Logging.Logger, ex, "Server error while creating system " + newSystem.Name.VarValue + " with status: " + Status);
			}
			catch (Exception ex)
			{
				Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception while creating system " + newSystem.Name.VarValue + " with operation status: " + Status);
				_DisconnectFireAndForget(null);
			}
		}

		private async Task TankCreatedAsync_Replacement(TankCreatedEventArgs e, bool executeTransfer)
		{
			var newTank = (AcsSeStorageTank)e.NewTankRecord;

			try
			{
				string tankName = newTank.TankItem.VarValue;

				if (string.IsNullOrEmpty(tankName))
				{
					return;
				}

				MappableObject tankObject = null;
				if (executeTransfer)
				{
					bool isNewTankNameAvailable = await _CanAutoMapNewTank(newTank);

					if (isNewTankNameAvailable == true)
					{
						// Mirrors the system path with the tank class name. Unlike the system
						// path, it also repeats the active-object notification after the transfer.
						int newOid = await ABEMessaging.CreateObject(_activeChannel, "LowPressureTank", tankName);

						if (!String.IsNullOrEmpty(newTank.TankItem.VarValue))
						{
							tankObject = new MappableObject { Class = "LowPressureTank", DbName = tankName, Id = newOid };

							_lastServerTankOids.Add(newOid);
							// Same ordering as for systems: cache entries first, then the stored
							// mapping, then the data transfer.
							_lastServerTanks.Add(tankName, tankObject);
							_lastServerTanksByOid.Add(newOid, tankObject);
							_lastServerMappedOids.Add(newTank.Record, newOid);
							_AddObjectToStoredAdsMapping(newTank, tankObject);

							await _TransferOneTank(newTank);

							_RepeatActiveSafetyObjectChanged();
						}
						return;
					}
					else
					{
						// The clash message uses the tank label, and control falls through to the
						// unlinked mapping below.
						_DisableLiveLink(false, true, Resources.Status.NewItemNameConflictShort, string.Format(CultureInfo.CurrentCulture, Resources.Status.NewItemNameConflict, Resources.Status.NewItemTank, newTank.TankItem.VarValue));
					}
				}

				CanEnableLink = false;

				// Update the 'current' tank object
				bool isNameDefined = newTank.TankItem.VarValue != null;
				// Looks up by the tank item text, the same key used for `_lastServerTanks` when
				// tanks are created.
				if ((_lastServerTanks != null) && _lastServerTanks.TryGetValue(tankName, out tankObject))
				{
					_AddObjectToStoredAdsMapping(newTank, tankObject);
				}
				else if (isNameDefined)
				{
					_AddObjectToStoredAdsMapping(newTank, null);
				}
			}
			catch (OperationCanceledException)
			{
				// Sent intentionally
			}
			catch (ServerErrorException ex)
			{
				ServerErrorExceptionExtensions.LogServerError(Logging.Logger, ex, "Server error creating tank " + newTank.TankItem.VarValue + " with status: " + Status);
			}
			catch (Exception ex)
			{
				Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception creating tank " + newTank.TankItem.VarValue + " with operation status: " + Status);
				_DisconnectFireAndForget(null);
			}
		}

		private async Task SystemRenamedAsync_Replacement(SystemRenamedEventArgs e, bool executeTransfer)
		{
			try
			{
				var system = (AcsSePressureProtectionRequirement)e.SystemRecord;
				string newSystemName = system.Name.VarValue;

				// Only a mapped system with transfer enabled is renamed on the server; all other
				// cases just rebuild the local mapping.
				if (executeTransfer && _IsItemMapped(system))
				{
					// The finally block resets this to `LinkEnabled` only if no other state was
					// set meanwhile, so a `LinkDisabled` from a failed rename survives.
					CurrentState = CurrentStateEnum.RenameInProgress;

					// The indexer throws `KeyNotFoundException` if the old name is not cached.
					// There is no catch here, so it reaches the caller after the finally runs.
					MappableObject systemObject = _lastServerSystems[e.OldSystemName];
					bool isNewSystemNameAvailable = !_lastServerSystems.ContainsKey(newSystemName);

					if (isNewSystemNameAvailable)
					{
						// Name change call
						int oid = systemObject.Id;
						// The server rename happens before the cache changes, so a failing call
						// leaves the cache under the old name.
						await ABEMessaging.RenameObjectAsync(_activeChannel, oid, _currentCase, newSystemName);

						// Update the server object cache
						_lastServerSystems.Remove(e.OldSystemName);
						systemObject.DbName = newSystemName;
						_lastServerSystems.Add(newSystemName, systemObject);
						_RenameObjectInStoredAdsMapping(system, newSystemName);

						// Re-associate the renamed object with the current scenario
						if (_IsItemMapped(system))
						{
							// Requires `_savedCaseId` to hold a value, since `.Value` on an empty
							// nullable throws.
							await ABEMessaging.RunRuleAsync(_activeChannel, "PsvScenarioDeviceAssociation", _savedCaseId.Value);
						}

						_RepeatActiveSafetyObjectChanged();
					}
					else
					{
						_SetState(CurrentStateEnum.LinkDisabled, Resources.Status.RenameFailed, null);
						return;
					}
				}
				else
				{
					// New object is not linked, it should be safe to just remove the old mapping, if any
					_DeleteObjectFromStoredAdsMapping(system, e.OldSystemName, SafetyObjectType.PrdSystem);
					MappableObject systemObject = null;
					if ((_lastServerSystems != null) && _lastServerSystems.TryGetValue(newSystemName, out systemObject))
					{
						_AddObjectToStoredAdsMapping(system, systemObject);
					}
					else
					{
						_AddObjectToStoredAdsMapping(system, null);
					}
				}
			}
			finally
			{
				if (CurrentState == CurrentStateEnum.RenameInProgress)
				{
					CurrentState = CurrentStateEnum.LinkEnabled;
				}
			}
		}

		private async Task TankRenamedAsync_Replacement(TankRenamedEventArgs e, bool executeTransfer)
		{
			// Without an old name there is no mapping entry to move, so the rename is ignored.
			if (string.IsNullOrEmpty(e.OldTankName))
			{
				return;
			}

			try
			{
				var tank = (AcsSeStorageTank)e.TankRecord;
				string newTankName = tank.TankItem.VarValue;

				if (executeTransfer && _IsItemMapped(tank))
				{
					CurrentState = CurrentStateEnum.RenameInProgress;
					// Same lookup rule as for systems: the old name must be in `_lastServerTanks`
					// or the indexer throws.
					MappableObject tankObject = _lastServerTanks[e.OldTankName];
					bool isNewTankNameAvailable = !_lastServerTanks.ContainsKey(newTankName);

					if (isNewTankNameAvailable)
					{
						// Name change call
						int oid = tankObject.Id;
						// Unlike the system rename, no scenario rule is run and no active-object
						// notification follows.
						await ABEMessaging.RenameObjectAsync(_activeChannel, oid, _currentCase, newTankName);

						// Update the server object cache
						_lastServerTanks.Remove(e.OldTankName);
						tankObject.DbName = newTankName;
						_lastServerTanks.Add(newTankName, tankObject);
						_RenameObjectInStoredAdsMapping(tank, newTankName);
					}
					else
					{
						_SetState(CurrentStateEnum.LinkDisabled, Resources.Status.RenameFailed, null);
						return;
					}
				}
				else
				{
					// New object is not linked, it should be safe to just remove the old mapping, if any
					_DeleteObjectFromStoredAdsMapping(tank, e.OldTankName, SafetyObjectType.Tank);
					MappableObject tankObject = null;
					// As in the system branch, this lookup checks for a null cache.
					if ((_lastServerTanks != null) && _lastServerTanks.TryGetValue(newTankName, out tankObject))
					{
						_AddObjectToStoredAdsMapping(tank, tankObject);
					}
					else
					{
						_AddObjectToStoredAdsMapping(tank, null);
					}
				}
			}
			finally
			{
				// Restores the enabled state only when this handler's own in-progress marker is
				// still set.
				if (CurrentState == CurrentStateEnum.RenameInProgress)
				{
					CurrentState = CurrentStateEnum.LinkEnabled;
				}
			}
		}
	}

	#endregion
}
