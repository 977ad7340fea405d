using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Belnelia.BELRELIO.Class;
using System.Collections.Generic;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Services;
using log4net;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>&lt;p class="MsoNormal"&gt; The ControlServices class offers services that a UI component may need, particularly a control
	/// that wants to access a workspace. The ControlServices component offers a service that may
	/// be used by controls to get the current workspace of their container (typically a Windows Forms
	/// form or user control). A typical use of this component is:&lt;/p&gt;
	/// 
	/// By providing a workspace to this component, controls interested in participating in the 
	/// dependency injection process will get this workspace via the InitializeControl method.
	/// &lt;p class="MsoNormal"&gt;This component is intended to be used with UI frameworks that do not offer a dependency injection
	/// mechanism such as Windows Forms. If the UI framework offers a dependency injection mechanism than that
	/// mechanism should be leveraged.&lt;/p&gt;</summary>
	public partial class ControlServices : System.ComponentModel.Component, Services.IRepositoryProvider
	{

		/// <summary>&lt;span lang="EN-US"&gt;This method checks for definitions that have a parent that is the current definition
		/// or has a post-master attribute of the current definition. These related definitions are dependent
		/// on changes to the current definition because it must pick up the new data design the current
		/// definition and BELRELIO's underlying database.&lt;/span&gt;</summary>
		public void UpdateRelatedClasses(Belnelia.BELRELIO.Class.IClassDefinition currentClassDef)
		{
			// set up a bag of already updated definitions so the recursion does not go around forever for child definitions
			// that have post-master attributes that relate to eachother
			List<int> al = new List<int>();

			// do the recursion
			UpdateRelatedClasses(currentClassDef, al);

			// update the new changes to the database.  There is not an update to the IRepository that takes in a repository item so do not attempt to
			// update the repository with the following line "GetRepository(currentClassDef.RepositoryItemType).Update(currentClassDef)".
			// simply updating the collection would not work either GetCollection(currentClassDef.RepositoryItemType).Update()
			GetRepository(typeof(IClassDefinition)).Update();
		}

		private void UpdateRelatedClasses(IClassDefinition currentClassDef, List<int> alreadyUpdatedList)
		{

			// validate the argument is of the correct type
			if (currentClassDef != null && currentClassDef.RepositoryItemType.Equals(typeof(IClassDefinition)))
			{
				// ensure the definition collection exists
				IClassDefinitionCollection allClassesCol = GetCollection(typeof(IClassDefinition)) as IClassDefinitionCollection;
				if (allClassesCol != null)
				{
					Belnelia.BELRELIO.Class.IClassDefinition[] checkClassList = new Belnelia.BELRELIO.Class.IClassDefinition[allClassesCol.Count];

					allClassesCol.CopyTo(checkClassList, 0);

					// loop through each definition to see which have a parent that is the current definition
					foreach (Belnelia.BELRELIO.Class.IClassDefinition def in checkClassList)
					{
						// skip definitions that are end-dated and the current definition itself so the recursion does not go around forever
						if (!def.LifetimeEnd.Equals(def.LifetimeBegin) && def.ID != currentClassDef.ID && !alreadyUpdatedList.Contains(def.ID))
						{
							// check to see if the parent definition (parent attribute) is the current definition
							if (def.ParentClassID == currentClassDef.ID)
							{
								// create a new version of that definition with the changed definition
								IClassDefinitionBuilder builder = allClassesCol.ModifyAt(def, activeDate);

								IClassDefinition newDefinition = builder.Create() as IClassDefinition;

								// validate the new collection
								ValidationException[] validationErrors = allClassesCol.Validate(newDefinition, StructureItemValidationOperations.All);

								if (validationErrors.Length == 0)
								{
									allClassesCol.Replace(def, newDefinition);

									// keep track of what definition were updated
									alreadyUpdatedList.Add(def.ID);

									// do recursion to all definitions that relate to the re-saved definition
									UpdateRelatedClasses(newDefinition, alreadyUpdatedList);
								}
								else
								{
									// throw an exception if any validation errors occured
									System.Text.StringBuilder messages = new System.Text.StringBuilder();

									foreach (ValidationException exception in validationErrors)
									{
										messages.AppendLine(exception.Message);
									}

									throw new System.Exception(messages.ToString());
								}
							}
							else
							{
								// only need to look at post-master attributes if the current class definition has attributes
								if (def.ClassAttributeDefinitions.Count > 0)
								{
									// check to see if the ClassDef is used as a post-master attribute at some level
									string foundAtKey = def.ClassAttributeDefinitions.FindClassAttributeType(currentClassDef);

									// if the post-master attribute hierarchy includes the current class definitions, then save a new version
									// as a copy of the current definition
									if (!string.IsNullOrEmpty(foundAtKey))
									{
										// create a new version of that definition with the changed definition
										IClassDefinitionBuilder builder = allClassesCol.ModifyAt(def, activeDate);

										IClassDefinition newDefinition = builder.Create() as IClassDefinition;

										// validate the new collection
										ValidationException[] validationErrors = allClassesCol.Validate(newDefinition, StructureItemValidationOperations.All);

										if (validationErrors.Length == 0)
										{
											allClassesCol.Replace(def, newDefinition);

											// keep track of what definition were updated
											alreadyUpdatedList.Add(def.ID);

											// do recursion to all definitions that relate to the re-saved definition
											UpdateRelatedClasses(newDefinition, alreadyUpdatedList);
										}
										else
										{
											// throw an exception if any validation errors occured
											System.Text.StringBuilder messages = new System.Text.StringBuilder();

											foreach (ValidationException exception in validationErrors)
											{
												messages.AppendLine(exception.Message);
											}

											throw new System.Exception(messages.ToString());
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>Specify an array of items (IClassedItem,IClassDefinition,IMaterial,IMaterialDefinition) to delete.</summary>
		public void DeleteItems(System.Collections.ArrayList items)
		{
			SetItemsEndDatetoStartDate(items);
		}

		public void DeleteRepositoryItem(IRepositoryItem item)
		{
			if (ModifyItemEvent != null)
			{
				ModifyItemEvent(this, new ModifyItemEventArgs(item, false, false, true));
			}
		}

		public void RemoveItem(IRepositoryItem item)
		{
			if (item != null)
			{
				IRepositoryItemCollection collection = GetCollection(item.RepositoryItemType);
				if (collection != null)
				{
					RemoveItem(collection, item, ActiveDate);
				}
				else
				{
					throw new System.ApplicationException(string.Format("Could not find collection for item '{0}' of type '{1}'.", item.Name, item.RepositoryItemType.Name));
				}
			}
			else
			{
				throw new System.ArgumentNullException("item");
			}
		}

		public void RemoveItem(IRepositoryItemCollection collection, IRepositoryItem item, System.DateTime deleteDate)
		{
			bool shouldUpdate = false;
			lock (this)
			{
				if (state == ControlServicesState.Ready)
				{
					state = ControlServicesState.CommitInProgress;
					shouldUpdate = true;
				}
			}

			if (shouldUpdate)
			{
				try
				{
					if (collection != null)
					{
						if (item != null)
						{
							IRepository repository = GetRepository(collection.ItemType);
							if (repository != null)
							{
								ITimespanElement timespanElement = null;
								ITimespanElement newTimespanElement = null;
								IRepositoryItem repoItem = null;

								System.DateTime timeEnd = DateTimePicker.MaximumDateTime;

								if (collection is IGenericTimespanElementCollection)
								{

									timespanElement = (ITimespanElement)collection.Find(item.ID);
									if (timespanElement == null)
									{
										throw new System.InvalidOperationException(string.Format("Element '{0}' (ID={1}) of type {2} does not exist in the collection.", item.Name, item.ID, item.RepositoryItemType.Name));
									}
									timeEnd = timespanElement.TimeEnd;
									newTimespanElement = ((IGenericTimespanElementCollection)collection).DeleteAt(timespanElement, deleteDate);
								}
								else if (collection is IGenericRepositoryItemCollection)
								{

									repoItem = collection.Find(item.ID);
									if (repoItem == null)
									{
										throw new System.InvalidOperationException(string.Format("Element '{0}' (ID={1}) of type {2} does not exist in the collection.", item.Name, item.ID, item.RepositoryItemType.Name));
									}
									((IGenericRepositoryItemCollection)collection).Remove(repoItem);
								}

								AccessDeniedException accessDeniedException = null;
								try
								{
									UpdateRepository(repository);
								}
								catch (AccessDeniedException ex)
								{
									accessDeniedException = ex;
								}

								// If there was no AccessDexnied exception then we are done.  We still need to notify
								// the system that changes were made.
								if (accessDeniedException == null)
								{
									ItemUpdateOperation operation = ItemUpdateOperation.Deleted;

									IRepositoryItem changedItem = collection.Find(item.ID);

									if (changedItem != null && changedItem is ITimespanElement)
									{
										ITimespanElement changedTimespanElement = (ITimespanElement)changedItem;
										if (changedTimespanElement.LifetimeBegin != changedTimespanElement.LifetimeEnd)
										{
											operation = ItemUpdateOperation.ModifiedEndTime;
										}
									}

									// In case we got an existing item from the controller above we need to ensure we have
									// a non-null item.
									if (changedItem == null)
									{
										changedItem = item;
									}

									if (changedItem is IDynamicDataSourceDefinition)
									{
										ClearLiveValueCaches();
									}

									RemoveLiveValueReader(changedItem);

									FireItemUpdatedEvent(this, changedItem, operation);
								}

								// The simplest way to deal with the Access denied exception is to undo the changes that we made.
								else
								{
									if (collection is IGenericTimespanElementCollection)
									{
										if (newTimespanElement.LifetimeBegin < newTimespanElement.LifetimeEnd)
										{
											((IGenericTimespanElementCollection)collection).Replace(newTimespanElement, timespanElement);
										}
										else
										{
											((IGenericTimespanElementCollection)collection).Add(timespanElement);
										}
									}
									else if (collection is IGenericRepositoryItemCollection)
									{
										((IGenericRepositoryItemCollection)collection).Add(repoItem);
									}

									// Now throw the exception.
									throw accessDeniedException;
								}
							}
							else
							{
								throw new System.InvalidOperationException(string.Format("Could not get repository for collection type '{0}'.", collection.GetType().FullName));
							}
						}
						else
						{
							throw new System.ArgumentNullException("item");
						}
					}
					else
					{
						throw new System.ArgumentNullException("collection");
					}
				}
				finally
				{
					lock (this)
					{
						state = ControlServicesState.Ready;
					}
				}

			}
			else
			{
				throw new System.ApplicationException(string.Format("Could not save item '{0}' to collection '{1}' because a conflicting operation was in progress simultaneously", item.Name, collection.Name));
			}
		}

		public void SetItemsEndDatetoActiveDate(System.Collections.ArrayList items)
		{
			SetItemsEndDatetoActiveDate(items, ActiveDate);
		}

		public void SetItemsEndDatetoActiveDate(System.Collections.ArrayList items, System.DateTime activeDate)
		{
			if (items != null)
			{
				Belnelia.Enterprise.ValidationException[] dependentResults;
				Belnelia.Enterprise.ValidationException[] results = null;
				foreach (IRepositoryItem item in items)
				{
					if (item != null)
					{
						if (item.ID < 100000)
						{
							System.Windows.Forms.MessageBox.Show("The selected item named " + item.Name + " is a built-in definition that cannot be deleted.", "Validation Message");
							continue;
						}

						if (item is ITimespanElement)
						{
							ITimespanElement timespanElement = (ITimespanElement)item;

							// choose whether end date the element or delete the element
							// if the item is end-dated in the future
							if (activeDate < timespanElement.LifetimeBegin || activeDate >= timespanElement.LifetimeEnd)
							{
								System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("The lifespan of the definition named " + item.Name + " falls outside the current active date, do you want to force delete it?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2);
								if (dr == System.Windows.Forms.DialogResult.Yes)
								{
									dependentResults = FindDependentItems(item);

									if (dependentResults == null)
									{
										RemoveItem(item, ((ITimespanElement)item).LifetimeBegin);
									}
								}
							}
							else if (activeDate >= timespanElement.LifetimeBegin && activeDate < timespanElement.LifetimeEnd)
							{
								results = FindDependentItems(item);
								if (results == null || (results != null && results.Length < 1))
								{
									System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("You are about to delete the data definition " + item.Name + " from the current Active Time. Are you sure?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2);
									if (dr == System.Windows.Forms.DialogResult.Yes)
									{
										RemoveItem(item, activeDate);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>True if the delete went without errors, false if there were errors.  If there are no
		/// definitions to delete this method returns true.</summary>
		public bool SetItemsEndDatetoStartDate(System.Collections.ArrayList items)
		{
			// Keep track of whether an item was actually deleted so the calling form knows whether to refresh the attribute information (if the
			// active form is an attribute definition)
			bool itemWasDeleted = false;
			//
			// Objective:
			//    First pop up a messagebox asking the user if they really want to delete.
			//    Next, if yes then try setting each item to the current time.
			//
			if (items != null)
			{
				DialogResult dr = DialogResult.No;
				int numBuiltInDefs = 0;
				foreach (IRepositoryItem item in items)
				{
					if (item != null && item.ID < 100000)
					{
						numBuiltInDefs++;
					}
				}
				// Change the message if the user is trying to delete built-in definitions
				if (numBuiltInDefs > 0)
				{
					dr = System.Windows.Forms.MessageBox.Show(string.Format("The list of items to delete contained {0} built-in definition(s) that cannot be deleted.  Do you want to continue deleting the remaining items?",numBuiltInDefs), "Delete Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				}
				else
				{
					dr = System.Windows.Forms.MessageBox.Show("Are you sure you want to delete the selected data definition(s)?", "Delete Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				}

				if (dr == DialogResult.Yes)
				{
					ValidationException[] dependentResults = null;
					foreach (IRepositoryItem item in items)
					{
						if (item != null)
						{
							if (item is ITimespanElement)
							{
								ITimespanElement ti = (ITimespanElement)item;

								dependentResults = FindDependentItems(item);
								// if there are no dependent items, start the delete
								if (dependentResults == null || dependentResults.Length < 1)
								{
									// before definition, make sure that the definition is still saved.  It might be possible that the
									// user had multiple versions of a definition open and attempted to delete a bunch that were versions of
									// eachother
									IRepositoryItemCollection itemCol = this.GetCollection(item.RepositoryItemType);

									if (itemCol.Find(item.Guid) != null)
									{
										RemoveItem(item, ti.LifetimeBegin);
										itemWasDeleted = true;
									}
								}
							}

							if (deleteActionCancelled)
								break;

						}
					}
				}
				else
				{
					itemWasDeleted = false;
				}
			}

			// clear the cancel flag to ensure it can be shown again
			deleteActionCancelled = false;

			return itemWasDeleted;

		}

		public void SetRepositoryItemEndDatetoActiveDate(IRepositoryItem item)
		{
			if (ModifyItemEvent != null)
			{
				ModifyItemEvent(this, new ModifyItemEventArgs(item, false, true, false));
			}
		}

		public string CreateIntIdentifier(object item)
		{
			string ident = null;

			if (item is IRepositoryItem)
			{
				if (((IRepositoryItem)item).RepositoryItemType != null)
				{
					IRepositoryController controller = GetController(((IRepositoryItem)item).RepositoryItemType);
					if (controller != null)
					{
						IRepositoryItemCollection itemCol = GetEmptyCollection(((IRepositoryItem)item).RepositoryItemType);
						if (itemCol != null)
						{
							IRepositoryController realController = GetRealController(controller);

							if (realController is IIdentity)
							{
								ident = ((IIdentity)realController).Name + "." + ((IIdentity)itemCol).Name + "(" + ((IRepositoryItem)item).ID + ")";
							}
							else
							{
								throw new ApplicationException("A repository controller was encountered that does not derive from IIdentity.  This is an internal error.  Please contact Contoso Support.");
							}
						}
					}
				}
			}
			else if (item is IRepositoryItemCollection)
			{
				IRepositoryController controller = GetController(((IRepositoryItemCollection)item).ItemType);
				if (controller != null)
				{
					IRepositoryController realController = GetRealController(controller);

					if (realController is IIdentity)
					{
						ident = ((IIdentity)realController).Name + "." + ((IIdentity)(IRepositoryItemCollection)item).Name;
					}
					else
					{
						throw new ApplicationException("A repository controller was encountered that does not derive from IIdentity.  This is an internal error.  Please contact Contoso Support.");
					}
				}
			}
			else if (item is IRepositoryController)
			{
				ident = ((IIdentity)item).Name;
			}

			return ident;
		}

		public string CreateStringIdentifier(object item)
		{
			string ident = null;

			if (item is IRepositoryItem)
			{
				if (((IRepositoryItem)item).RepositoryItemType != null)
				{
					IRepositoryController controller = GetController(((IRepositoryItem)item).RepositoryItemType);
					if (controller != null)
					{
						IRepositoryItemCollection itemCol = GetEmptyCollection(((IRepositoryItem)item).RepositoryItemType);
						if (itemCol != null)
						{
							IRepositoryController realController = GetRealController(controller);

							if (realController is IIdentity)
							{
								ident = ((IIdentity)realController).Name + "." + ((IIdentity)itemCol).Name + "." + ((IRepositoryItem)item).Name;
							}
							else
							{
								throw new ApplicationException("A repository controller was encountered that does not derive from IIdentity.  This is an internal error.  Please contact Contoso Support.");
							}
						}
					}
				}
			}
			else if (item is IRepositoryItemCollection)
			{
				IRepositoryController controller = GetController(((IRepositoryItemCollection)item).ItemType);
				if (controller != null)
				{
					IRepositoryController realController = GetRealController(controller);

					if (realController is IIdentity)
					{
						ident = ((IIdentity)realController).Name + "." + ((IIdentity)(IRepositoryItemCollection)item).Name;
					}
					else
					{
						throw new ApplicationException("A repository controller was encountered that does not derive from IIdentity.  This is an internal error.  Please contact Contoso Support.");
					}
				}
			}
			else if (item is IRepositoryController)
			{
				ident = ((IIdentity)item).Name;
			}

			return ident;
		}

		public object ParseIdentifier(string identifier, System.DateTime at)
		{
			object result = null;
			if (AlternateWorkspace != null)
			{

				object controller = null;
				object collection = null;
				object repositoryItem = null;

				CheckEmptyRepositories();
				System.Collections.Hashtable repos = GetCurrentUserRepoCache();

				result = ((IComponentServices)AlternateWorkspace).ParseIdentifier(repos, identifier, at, ref controller, ref collection, ref repositoryItem);
			}
			return result;
		}

		/// <summary>&lt;p class="MsoNormal"&gt;This static method converts the given parameters from UTC time to the local time identified by TimeZoneInfo.Local.
		/// If any of the dates have a special value of DateTime.MinValue for the start date time, DateTime.Max for the end or creation date time then the
		/// respective date/time parameters will have the same values after the conversion.&lt;/p&gt;
		/// </summary>
		public static void ConvertDateTimesToLocalTime(ref System.Nullable<System.DateTime> startDateTime, ref System.Nullable<System.DateTime> endDateTime, ref System.Nullable<System.DateTime> createdDateTime, ref System.Nullable<System.DateTime> lastModifiedDateTime)
		{
			if (startDateTime.HasValue)
			{
				startDateTime = ConvertTime(ref startDateTime);
			}

			if (endDateTime.HasValue)
			{
				endDateTime = ConvertTime(ref endDateTime);
			}

			if (createdDateTime.HasValue)
			{
				createdDateTime = ConvertTime(ref createdDateTime);
			}

			if (lastModifiedDateTime.HasValue)
			{
				lastModifiedDateTime = ConvertTime(ref lastModifiedDateTime);
			}
		}

		public static System.DateTime ConvertTime(ref System.Nullable<System.DateTime> time)
		{

			System.DateTime convertedTime = DateTime.MinValue;

			if (time.HasValue)
			{
				
				switch (time.Value.Year)
				{

					// special case for min value.
					case 1:
						convertedTime = DateTime.MinValue;
						break;

					// special case for end dates
					case 9999:
						convertedTime = DateTime.MaxValue;
						break;

					default:
						convertedTime = time.Value.ToLocalTime();
						break;
				}

			}

			return convertedTime;
		}

		/// <summary>
		/// Formats the given time (assumed to be in UTC) in long date/time format as per the pattern "dddd, dd MMMM yyyy HH:mm:ss". The time will
		/// be converted to its local value and formatted using the current culture.
		/// </summary>
		/// <param name="time">the value to convert and format.</param>
		/// <returns>the formattted time value, assumed to be in UTC</returns>
		public static string FormatLongDateTime(DateTime time)
       {
			// convert to nullable date time to pass to the conversion function
			System.Nullable<DateTime> convertableTime = time;
			return ConvertTime(ref convertableTime).ToString("F");
		}

		/// <summary>
		/// Formats the given time (assumed to be in UTC) using the general format of short date and long time (i.e. "&lt;shortdate&gt; HH:mm:ss"). The time will
		/// be converted to its local value and formatted using the current culture.
		/// </summary>
		/// <param name="time">the value to convert and format.</param>
		/// <returns>the formattted time value, assumed to be in UTC</returns>
		public static string FormatShortDateLongTime(DateTime time)
       {
			// convert to nullable date time to pass to the conversion function
			System.Nullable<DateTime> convertableTime = time;
			return ConvertTime(ref convertableTime).ToString("G");
		}

		#region Live Value Support

		/// <summary>Clears the cache of live value readers, stops their data collections and checks in the live value license.</summary>
		private void ClearLiveValueCaches()
		{
			// Tell the live value readers to stop collecting
			foreach (LiveValueReader reader in liveValueRepoDict.Values)
			{
				reader.StopDynamicDataCollections();
			}
			liveValueRepoDict.Clear();
			liveValueDict.Clear();
			registeredLicensedWindows.Clear();
			LiveValueCheckinLicense();
		}

		/// <summary>Obtains the &lt;see cref="LiveValueReader"/> that should be used to get live values for the specified class instance.</summary>
		/// <param name="classedItem">the instance whose class should provide the LiveValueReader.</param>
		/// <returns>the live value reader.</returns>
		public LiveValueReader GetLiveValueReader(IClassedItem classedItem)
		{
			LiveValueReader reader = null;
			if (classedItem != null)
			{
				if (liveValueDict.ContainsKey(classedItem.ID))
				{
					reader = liveValueDict[classedItem.ID];
				}
				else
				{

					bool hardCodedDebug = false;
#if DEBUG
					hardCodedDebug = true;
#endif
					if (!hardCodedDebug)
					{
						if (classedItem is ClassedItem)
						{

							// If the repo item's query processor is not an IClassedItemRepository then the connection is going to be pooled.  In
							// this case we don't want to create a new connection.  In this case we just rely on the shared dyn data engine
							IClassedItemRepository repo = ((ClassedItem)classedItem).QueryProcessor as IClassedItemRepository;
							if (repo != null)
							{
								if (liveValueRepoDict.ContainsKey(repo))
								{
									reader = liveValueRepoDict[repo];
								}
								else
								{
									reader = new LiveValueReader(repo, this);
									liveValueRepoDict[repo] = reader;
								}
							}
						}
					}

					liveValueDict[classedItem.ID] = reader;
				}
			}
			return reader;
		}

		private void InitializeLiveValueLicenseAssistant()
		{
			try
			{
				liveValueLicenseAssistant = new BelneLia.Globalization.LicenseAssistantClass();
			}
			catch (Exception ex)
			{
				liveValueLicenseError = string.Format("Failed to create a LicenseAssistant. {0}", ex.Message);
			}
		}

		/// <summary>Tests whether the current user has a valid live value license.</summary>
		/// <remarks>This method will return true if the return code is OK.</remarks>
		/// <param name="state">(output) .</param>
		/// <param name="error">(output) .</param>
		public bool IsLicensedForLiveValues(ref BelneLia.Globalization.atLicenseStateEnum state, ref System.Exception error)
		{
			bool licensed = false;

			if (LiveValueLicenseAssistant != null)
			{
				string hint = String.Empty;
				int daysLeft = 0;
				BelneLia.Globalization.atFunctionalityEnum licenseStatus = BelneLia.Globalization.atFunctionalityEnum.atFunctionalityNoConfiguration;
				string sender = String.Empty;

				try
				{
					LiveValueLicenseAssistant.GetStateInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID,
														   ref state,
														   ref hint,
														   ref daysLeft,
														   ref licenseStatus,
														   ref sender);

					licensed = licenseStatus == BelneLia.Globalization.atFunctionalityEnum.atFunctionalityFull;
				}

				catch (Exception e)
				{
					error = e;
				}
			}

			return licensed;
		}

		[System.ComponentModel.Browsable(false)]
		public BelneLia.Globalization.LicenseAssistant LiveValueLicenseAssistant
		{
			get
			{
				return liveValueLicenseAssistant;
			}
			set
			{
				liveValueLicenseAssistant = value;
			}
		}

		public bool IsLiveValueLicenseCheckedOut
		{
			get
			{
				return registeredLicensedWindows.Count > 0;
			}
		}

		/// <summary>Checks out the live value license if not already checked out.</summary>
		/// <returns>null if the license is available, otherwise a descriptive error string.</returns>
		public string LiveValueCheckoutLicense()
		{
			int logToken = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, "LiveValueCheckoutLicense");

			string retVal = null;
			if (LiveValueLicenseAssistant != null)
			{
				Exception error = null;
				BelneLia.Globalization.atLicenseStateEnum state = BelneLia.Globalization.atLicenseStateEnum.atLicenseStateUndefined;

				bool isLicensed = IsLicensedForLiveValues(ref state, ref error);
				if (error == null && state == BelneLia.Globalization.atLicenseStateEnum.atLicenseStateUndefined)
				{
					try
					{
						LiveValueLicenseAssistant.CheckOutScript(BelneLia.Globalization.atApplicationEnum.atApplicationMMDM_RTV, false);
					}
					catch (Exception ex)
					{
						error = ex;
					}
				}

				if (error == null)
				{
					retVal = LiveValueLicenseStatus;
				}
				else
				{
					retVal = "Failed to read value: " + error.Message;
				}
			}

			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, "LiveValueCheckoutLicense", logToken, retVal);
			return retVal;
		}

		/// <summary>Releases the live value license if it is held by the current user.</summary>
		public void LiveValueCheckinLicense()
		{
			int logToken = LogHelper.Entering(diagnosticLog, log4net.Core.Level.Debug, null, "LiveValueCheckinLicense");

			System.Exception error = null;
			BelneLia.Globalization.atLicenseStateEnum state = BelneLia.Globalization.atLicenseStateEnum.atLicenseStateUndefined;

			bool isLicensed = IsLicensedForLiveValues(ref state, ref error);

			if (isLicensed)
			{
				LogHelper.Debug(diagnosticLog, null, "LiveValueCheckinLicense", "License checked in.");
				LiveValueLicenseAssistant.CheckIn();
			}
			else
			{
				LogHelper.Debug(diagnosticLog, null, "LiveValueCheckinLicense", "Did not check in license. License state: {0}, error (if any): {1}", state.ToString(),
					error == null ? "None" : error.Message);
			}

			LogHelper.Exiting(diagnosticLog, log4net.Core.Level.Debug, null, "LiveValueCheckinLicense", logToken);
		}

		/// <summary>Provides a string representation, if any, of the current status of the live value license.</summary>
		public string LiveValueLicenseStatus
		{
			get
			{
				string retVal = null;

				bool licensed = false;
				BelneLia.Globalization.atLicenseStateEnum licenseState = BelneLia.Globalization.atLicenseStateEnum.atLicenseStateUndefined;
				System.Exception error = null;
				if (LiveValueLicenseAssistant != null)
				{
					licensed = IsLicensedForLiveValues(ref licenseState, ref error);
				}

				else
				{
					retVal = liveValueLicenseError;
				}

				if (String.IsNullOrEmpty(retVal))
				{
					if (error != null)
					{
						retVal = String.Format("Failed to read value: {0}", error.Message);
					}
					else if (!licensed)
					{
						switch (licenseState)
						{
							case BelneLia.Globalization.atLicenseStateEnum.atLicenseStateNonActivated:
								retVal = "Failed to read value: failed to contact license server";
								break;

							case BelneLia.Globalization.atLicenseStateEnum.atLicenseStateCheckingOut:
								retVal = "Failed to read value: license checkout in progress";
								break;

							case BelneLia.Globalization.atLicenseStateEnum.atLicenseStateTimeout:
								retVal = "Failed to read value: license has timed out";
								break;

							case BelneLia.Globalization.atLicenseStateEnum.atLicenseStateUnlicensed:
								retVal = "Failed to read value: license denied";
								break;

							default:
								retVal = String.Format("Failed to read value: license denied ({0}).", licenseState);
								break;
						}
					}
				}
				return retVal;
			}
		}

		/// <summary>Causes the specified item to stop collecting data.</summary>
		public void RemoveLiveValueReader(IRepositoryItem item)
		{
			if (item != null)
			{
				if (liveValueDict.ContainsKey(item.ID))
				{
					LiveValueReader reader = liveValueDict[item.ID];
					if (reader != null)
					{
						reader.RemoveItem(item);
					}
				}
			}
		}

		/// <summary>Registers the specified window as one that displays live values.</summary>
		public void LiveValueRegisterLicensedWindow(IntPtr handle)
		{
			if (!registeredLicensedWindows.Contains(handle))
			{
				registeredLicensedWindows.Add(handle);
			}
		}

		/// <summary>Tests whether the specified window is registered as one that displays live values.</summary>
		public bool IsLiveValueWindowLicensed(IntPtr handle)
		{
			return registeredLicensedWindows.Contains(handle);
		}

		/// <summary>Causes the live value license to be released if the last window that is using it goes away.</summary>
		public void LiveValueUnregisterLicensedWindow(IntPtr handle)
		{
			if (registeredLicensedWindows.Contains(handle))
			{
				registeredLicensedWindows.Remove(handle);
			}
			if (registeredLicensedWindows.Count == 0)
			{
				ClearLiveValueCaches();
			}
		}

		#endregion

		private const string AT_MAIN_RESOURCE_FILE_NAME = "Belnelia.BELRELIO.Resources";

		private void LoadImages()
		{
			string resourceFileName = Application.StartupPath + "\\" + AT_MAIN_RESOURCE_FILE_NAME;
			iconsList = new IconList();
			bool addIconsFromAssembly = false;
			System.Reflection.Assembly assembly = null;
			try
			{
				assembly = AssemblyLoader.Load(AT_MAIN_RESOURCE_FILE_NAME);
			}
			catch
			{
			}
			if (assembly != null)
			{
				System.IO.Stream stream = assembly.GetManifestResourceStream(AT_MAIN_RESOURCE_FILE_NAME);
				IconProvider iconProvider = new ResourceIconProvider(stream);
				IconsList.Add(iconProvider);
				addIconsFromAssembly = true;
			}
			if (System.IO.File.Exists(resourceFileName))
			{
				resourceFileName = Application.StartupPath + "\\" + AT_MAIN_RESOURCE_FILE_NAME;
				IconProvider iconProvider = new ResourceIconProvider(resourceFileName);
				IconsList.Add(iconProvider);
				addIconsFromAssembly = true;
			}

			if (!addIconsFromAssembly)
			{
				AssemblyIconProvider ip = new AssemblyIconProvider("Belnelia.BELRELIO.Windows.Controls.Icons");
				IconsList.Add(ip);
			}

			imageList = iconsList.GetIconsImageList();
		}
	}
}
