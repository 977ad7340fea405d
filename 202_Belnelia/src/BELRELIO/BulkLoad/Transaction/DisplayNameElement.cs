/*
 * Holds one localized name and description, keyed by locale and business-process names, and
 * applies it to a displayed item's builder. SetValues fills the four strings after construction.
 * Perform resolves both names to IDs through the owning collection and then adds, modifies,
 * deletes or validates the entry according to the action. With raiseExceptions set, failures
 * become TransactionReaderExceptions carrying the source and line recorded at construction;
 * without it, Perform returns false so the caller can keep the element as a pending action.
 */
using System;
using System.Xml;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Locale;
using Belnelia.BELRELIO.BusinessProcess;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// A DisplayName element contains the localized display information for an IDisplayedItem.
	/// </summary>
	public class DisplayNameElement : IPendingAction
	{
		#region Private Data Members

		readonly TransactionReaderCollection collection;
		readonly string source;
		/// <summary>
		/// Stays -1 unless the reader is an XmlTextReader, and is used only in error messages.
		/// </summary>
		readonly int lineNumber = -1;
		readonly int linePosition = -1;
		DisplayNameActionType action;
		/// <summary>
		/// These default to empty strings until SetValues overwrites them. They may then hold null,
		/// such as a missing Description.
		/// </summary>
		string localeName = string.Empty;
		string businessProcessName = string.Empty;
		string name = string.Empty;
		string description = string.Empty;
		#endregion

		#region Constructor
		public DisplayNameElement(TransactionReaderCollection collection, XmlReader reader, DisplayNameActionType action)
		{
			if(collection == null)
				throw new ArgumentNullException("collection");

			this.collection = collection;
			this.action = action;

			if(reader != null)
			{
				source = reader.GetAttribute("Source");
				XmlTextReader textReader = reader as XmlTextReader;
				if(textReader != null)
				{
					lineNumber = textReader.LineNumber;
					linePosition = textReader.LinePosition;
				}
			}
		}
		#endregion

		#region Public Methods
		public void SetValues(string localeName, string businessProcessName, string name, string description)
		{
			this.localeName = localeName;
			this.businessProcessName = businessProcessName;
			this.name = name;
			this.description = description;
		}
		#endregion
		#region IPendingAction Members

		/// <summary>
		/// Returns true when both names resolve, whatever the action, and false when either does
		/// not and raiseExceptions is false.
		/// </summary>
		public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
		{
			try
			{
				IDisplayedItemBuilder ido = (IDisplayedItemBuilder)builder;
				// Both keys are resolved on every call, so a retried pending action can succeed
				// once the locale or business process exists.
				int localeID = collection.GetIDForKey(typeof(ILocaleDefinition), localeName);
				int businessProcessID = collection.GetIDForKey(typeof(IBusinessProcessDefinition), businessProcessName);

				if(localeID != 0 && businessProcessID != 0)
				{
					switch(action)
					{
							#region Add
						case DisplayNameActionType.Add:
						{
							ido.AddDisplayInformation(localeID, businessProcessID, this.name, this.description);
						}
							break;
							#endregion
							#region Modify
						case DisplayNameActionType.Modify:
						{
							// Modify requires an existing entry: VerifyExists throws when it is
							// absent.
							VerifyExists(ido, localeID, businessProcessID, localeName, businessProcessName, true);
							ido.ModifyDisplayInformation(localeID, businessProcessID, this.name, this.description);
						}
							break;
							#endregion
							#region AddOrModify, AddOrReplace
						// Both upsert actions behave the same way: they add when no entry exists
						// for the pair and modify one that does.
						case DisplayNameActionType.AddOrModify:
						case DisplayNameActionType.AddOrReplace:
						{
							if(!VerifyExists(ido, localeID, businessProcessID, localeName, businessProcessName, false))
							{
								ido.AddDisplayInformation(localeID, businessProcessID, this.name, this.description);
							}
							else
							{
								ido.ModifyDisplayInformation(localeID, businessProcessID, this.name, this.description);
							}
						}
							break;
							#endregion
							#region Replace
						case DisplayNameActionType.Replace:
						{
							// Replace checks and writes exactly as Modify does.
							VerifyExists(ido, localeID, businessProcessID, localeName, businessProcessName, true);
							ido.ModifyDisplayInformation(localeID, businessProcessID, this.name, this.description);
						}
							break;
							#endregion
							#region Delete
						case DisplayNameActionType.Delete:
						{
							ido.Remove(localeID, businessProcessID);
						}
							break;
							#endregion
							#region Validate
						case DisplayNameActionType.Validate:
						{
							// Validation only compares values and never writes them. A pair with
							// no stored entry passes.
							ValidateDisplayName(ido, localeID, businessProcessID, this.name, this.description);
						}
							break;
							#endregion
					}
					return true;
				}

				if(raiseExceptions)
				{
					// The message names each missing key, so when both are missing it lists the
					// locale and then the business process.
					StringBuilder s = new StringBuilder();
					s.AppendFormat("Display Name Processing Error: ");
					if(localeID == 0)
					{
						s.AppendFormat("Locale '{0}' not found. ", localeName);
					}
					if(businessProcessID == 0)
					{
						s.AppendFormat("BusinessProcess '{0}' not found.", businessProcessName);
					}
					// This exception is caught just below and rethrown with the "Caught an
					// exception" text wrapped around its message.
					throw new TransactionReaderException(lineNumber, linePosition, source, s.ToString());
				}
			}
			catch(Exception e)
			{
				if(raiseExceptions)
				{
					StringBuilder s = new StringBuilder();
					s.AppendFormat("Caught an exception while processing Display Name for Locale '{0}'. BusinessProcess '{1}'. Error: {2}", localeName, businessProcessName, e.Message);
					throw new TransactionReaderException(lineNumber, linePosition, source, s.ToString());
				}
			}
			// Reached only when raiseExceptions is false, either after a failed lookup or after a
			// swallowed exception.
			return false;		
		}

		/// <summary>
		/// Returns whether an entry exists for the ID pair. When throwEx is true and the entry is
		/// missing, it throws instead of returning false.
		/// </summary>
		private bool VerifyExists(IDisplayedItemBuilder dispBuilder, int localeID, int businessProcessID, string localeName, string businessProcessName, bool throwEx)
		{
			if(dispBuilder.GetDisplayInformation(localeID, businessProcessID) == null)
			{
				if(throwEx)
					throw TransactionReaderException.NonExistentReference(source, lineNumber, linePosition, "IDisplayInformation", string.Format("Locale: '{0}' :: BusinessProcess: '{1}'", localeName, businessProcessName));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Name is checked before Description, so only the first difference is reported, giving the
		/// stored value and then the incoming one.
		/// </summary>
		void ValidateDisplayName(IDisplayedItemBuilder dispBuilder, int localeID, int businessProcessID, string name, string description)
		{
			IDisplayInformation info = dispBuilder.GetDisplayInformation(localeID, businessProcessID);
			if(info != null)
			{
				if(info.Name != name)
					throw TransactionReaderException.Validation(source, lineNumber, linePosition, "Name", info.Name, name);
				if(info.Description != description)
					throw TransactionReaderException.Validation(source, lineNumber, linePosition, "Description", info.Description, description);
			}
		}

		/// <summary>
		/// Null means AddPendingAction stores this element only in its pending list and not in the
		/// identifier lookup.
		/// </summary>
		public ITypeQualifiedName Identifier
		{
			get
			{
				return null;
			}
		}
		#endregion
	}
}
