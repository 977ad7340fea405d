/*
 * Loads application items from an XML data file and keeps them current by watching that file for
 * changes. The constructor reads the file once and starts a FileSystemWatcher; change, delete and
 * rename events start a one-shot 100 ms timer, so a burst of events leads to a single Signal call.
 * Signal marks the cache stale and asks the base class to refresh it, and LoadData then re-reads
 * the whole file. The watcher instance doubles as the lock that guards dataLoaded and fileChanged,
 * because timer callbacks run on another thread.
 */
using System;
using System.IO;
using System.Xml;
using System.Threading;
using System.Collections.Generic;
using Belnelia.BELRELIO.Services;

namespace Belnelia.BELRELIO.AppConnector
{
	public class FileConnector : AppConnectorBase
	{
		/// <summary>
		/// Null when no file was found at construction, which turns LoadData and IsCacheStale into
		/// no-ops.
		/// </summary>
		private FileSystemWatcher watcher;
		private bool dataLoaded;
		private bool fileChanged = false;
		/// <summary>
		/// Non-null only while a debounce is pending.
		/// </summary>
		private Timer timer;
		public FileConnector()
		{
		}

		public FileConnector(
			Enterprise.IComponentServices componentServices,
			string appDomainType,
			string appDomainName,
			string configInfo) : base(componentServices, appDomainType, appDomainName, configInfo)
		{

			try
			{
				if (!string.IsNullOrEmpty(this.configInfo))
				{
					// A relative configInfo is resolved against the process's current directory.
					string filePath = Path.GetFullPath(configInfo);
					if (File.Exists(filePath))
					{
						watcher = new FileSystemWatcher(
							Path.GetDirectoryName(filePath),
							Path.GetFileName(filePath));
						watcher.Changed += Changed;
						watcher.Deleted += Changed;
						watcher.Renamed += Changed;
						watcher.EnableRaisingEvents = true;
						LoadAppData();
						// Set here so the first LoadData call does not read the file a second
						// time.
						dataLoaded = true;
					}
					else
					{
						AddInitizationErrorMessage(string.Format("DataFile: '{0}' does not exist.", filePath));
					}
				}
			}
			catch (Exception exception)
			{
				AddInitizationErrorMessage(string.Format("Caught exception while reading XML file. Error: {0}", exception.Message));
			}
		}

		protected override ConfigurationType ConfigType
		{
			get { return ConfigurationType.File; }
		}

		private void Signal(object sender)
		{
			// Runs on a timer thread, so the flag is written under the same lock that LoadData and
			// IsCacheStale take.
			lock (watcher)
			{
				fileChanged = true;
			}

			RefreshCache();
			// Clearing the timer lets the next file event start a new one-shot timer.
			timer.Dispose();
			timer = null;
		}

		private void Changed()
		{
			// If events arrive at 0 ms and 40 ms, only the first one creates a timer, and Signal
			// runs once at about 100 ms.
			if (this.timer == null)
			{
				timer = new Timer(
					new TimerCallback(Signal),
					null,
					100,
					Timeout.Infinite
				);
			}
		}
		
		private void Changed(object sender, FileSystemEventArgs args)
		{
			Changed();
		}

		protected override bool ConnectionStringTest(string connectionString)
		{
			bool result = false;

			// test that this is a path to file
			string filePath = Path.GetFullPath(connectionString);
			if (File.Exists(filePath))
			{
				// only unc paths are allowed
				if (filePath.StartsWith(@"\\"))
				{
					result = true;
				}
				else
				{
					AddErrorMessage(string.Format("The File connection string must be a UNC path. (eg. \\\\myServer\\Share\\DataFile.xml) ConnectionString: '{0}'.", connectionString));
				}
			}
			else
			{
				AddErrorMessage(string.Format("File does not exist. '{0}'", connectionString));
			}

			return result;
		}

		protected override void OnCacheCleared()
		{
			if (watcher != null)
			{
				lock (watcher)
				{
					// The next LoadData call will then re-read the file.
					dataLoaded = false;
				}
			}
		}

		protected override bool IsCacheStale()
		{
			bool result;

			if (watcher != null)
			{
				lock (watcher)
				{
					result = fileChanged;
				}
			}
			else
			{
				// With no watcher, no change can ever be seen, so the cache is never reported
				// stale.
				return false;
			}

			return result;
		}

		protected override void ReloadCache()
		{
			LoadData(null, null);
		}

		protected override void LoadData(Type objectType, string objectSubType)
		{
			if (watcher != null)
			{
				lock (watcher)
				{
					// The type arguments are ignored, so every call loads all items from the file,
					// and only when a clear has reset dataLoaded.
					if (!dataLoaded)
					{
						ClearObjectTypeList();

						LoadAppData();
						fileChanged = false;
						dataLoaded = true;
					}
				}
			}
		}

		private void LoadAppData()
		{
			if (!string.IsNullOrEmpty(this.configInfo) && File.Exists(this.configInfo))
			{
				// A null XmlResolver stops the reader from fetching external resources that the
				// file refers to.
				using (XmlReader reader = new XmlTextReader(this.configInfo) { XmlResolver = null })
				{
					// read file until we get the ApplicationItems element
					int appItemsParentDepth = reader.Depth;
					while (reader.Read())
					{
						// Before the first Read the depth is 0, so the loop ends at the root's end
						// tag; ApplicationItems is matched at any depth.
						if (reader.NodeType == XmlNodeType.EndElement && reader.Depth <= appItemsParentDepth)
						{
							// we've read to the end of 'ApplicationSettings' with no 'ApplicationItems', exit out
							break;
						}
						else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement && reader.LocalName == "ApplicationItems")
						{
							// read app items
							ReadAppItems(reader);
						}
					}
					reader.Close();
				}
			}
		}

		private void ReadAppItems(XmlReader reader)
		{
			object parseData1 = null;
			object parseData2 = null;
			object parseData3 = null;

			// read all the item lists
			int itemListParentDepth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.Depth <= itemListParentDepth)
				{
					break;
				}
				else if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement && reader.LocalName == "ItemList")
				{
					Type objectType = null;
					string objectTypeStr = reader.GetAttribute("ObjectType");
					string objectSubTypeStr = reader.GetAttribute("ObjectSubType");
						
					// verify that the object is valid
					if (!string.IsNullOrEmpty(objectTypeStr))
					{
						// The three parse-data objects are shared by every ParseIdentifier call
						// within this ApplicationItems element.
						object objType = ComponentServices.ParseIdentifier(
															null,
															objectTypeStr,
															DateTime.UtcNow,
															ref parseData1,
															ref parseData2,
															ref parseData3);
						if (objType != null && objType is Enterprise.Repository.IRepositoryItemCollection)
						{
							objectType = ((Belnelia.Enterprise.Repository.IRepositoryItemCollection)objType).ItemType;
							ReadItemList(reader, objectType, objectSubTypeStr);
						}
						else
						{
							// The ItemList's children are still consumed by this loop, and no
							// ItemList elements appear inside them.
							AddInitizationErrorMessage(string.Format("Invalid ObjectType: '{0}'", objectTypeStr));
						}
					}
				}
			}
		}

		private void ReadItemList(XmlReader reader, Type objectType, string objectSubTypeStr)
		{
			string itemName = null;
			string description = null;
			int id = 0;
			ItemValue[] itemValues = null;

			// Read Items
			int itemParentDepth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.Depth <= itemParentDepth)
				{
					// An item is held until the next Item or the end of the list. With ID 5 and
					// then ID 7, item 5 is added when item 7 starts, and item 7 is added here.
					if (id <= 0 && string.IsNullOrEmpty(itemName))
					{
						break;
					}

					// add current item, validation done when adding
					IAppItemInfo item = new AppItemInfo(objectType, objectSubTypeStr, id, itemName, description, itemValues);
					AddAppItem(item);

					id = 0;
					itemName = null;
					itemValues = null;
					break;
				}
				else if (reader.NodeType == XmlNodeType.Element)
				{
					// Item elements with no attributes are skipped.
					if (reader.LocalName == "Item" && reader.HasAttributes)
					{
						// save current item (if it exists), validation done when adding
						if (id > 0 || !string.IsNullOrEmpty(itemName))
						{
							IAppItemInfo item = new AppItemInfo(objectType, objectSubTypeStr, id, itemName, description, itemValues);
							AddAppItem(item);
							id = 0;
							itemName = null;
							itemValues = null;
						}

						// read next item
						string idStr = reader.GetAttribute("ID");
						itemName = reader.GetAttribute("Name");
						description = reader.GetAttribute("Description");
						id = 0;
						if (!string.IsNullOrEmpty(idStr))
						{
							// A non-numeric or overflowing ID throws. The exception is caught in
							// the constructor, but it propagates out of LoadData.
							id = int.Parse(idStr);
						}
					}
					else if (reader.LocalName == "ItemValues")
					{
						itemValues = ReadItemValues(reader);
					}
				}
			}
		}

		private ItemValue[] ReadItemValues(XmlReader reader)
		{
			List<ItemValue> itemValues = new List<ItemValue>();
			int itemValuesParentDepth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement && reader.Depth <= itemValuesParentDepth)
				{
					break;
				}
				else if (reader.NodeType == XmlNodeType.Element && reader.HasAttributes && reader.LocalName == "ItemValue")
				{
					string name = reader.GetAttribute("Name");
					string stringValue = reader.GetAttribute("Value");
					// ItemValue elements with no Name are dropped, but a missing Value is kept as
					// null.
					if (!string.IsNullOrEmpty(name))
					{
						itemValues.Add(new ItemValue(name, stringValue));
					}
				}
			}
			return itemValues.ToArray();
		}
	}
}
