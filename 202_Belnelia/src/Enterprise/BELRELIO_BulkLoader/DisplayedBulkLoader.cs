using System.Xml;
using System.ComponentModel;
using System.Windows.Forms;

using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.BELRELIO.BusinessProcess;
using Belnelia.BELRELIO.Locale;
using Belnelia.BELRELIO.Version;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk loader for items that carry display names.
	/// </summary>
	public abstract class DisplayedBulkLoader : AbstractBulkLoader
	{
		#region constructors
		public DisplayedBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : 
			base( definitionSectionName, itemSectionName, repo, itemCollection)
		{
		}
		#endregion
		
		#region protected methods
		/// <summary>
		/// Writes the values of the display names to the xmlwriter for output
		/// </summary>
		/// <param name="item">item for which to write the display names to the writer</param>
		/// <param name="writer">xmlwriter used to build the display name output</param>
		protected void WriteDisplayNames(IRepositoryItem item, XmlWriter writer)
		{
			// Display entries whose locale or business process no longer exists are skipped
			// silently.
			if (item is DisplayedItem)
			{
				ITypeQualifiedIdentifier qId;
				ILocaleDefinition locale = null;
				IBusinessProcessDefinition bp = null;
				IDisplayInformation[] displayInfo = ((DisplayedItem)item).GetAllDisplayInformation();
				// No DisplayNames element is written for a null or empty display array.
				if (displayInfo != null && displayInfo.Length > 0)
				{
					writer.WriteStartElement("DisplayNames", NameSpace);
					foreach (IDisplayInformation di in displayInfo)
					{
						qId = new TypeQualifiedIdentifier(typeof(ILocaleDefinition), di.LocaleID);
						locale = (ILocaleDefinition) repo.Find(qId);
						qId= new TypeQualifiedIdentifier(typeof(IBusinessProcessDefinition), di.BusinessProcessID);
						bp = (IBusinessProcessDefinition) repo.Find(qId);
						if (locale != null && bp != null)
						{
							writer.WriteStartElement("DisplayName", NameSpace);
							WriteItemValue(writer, "Locale", NameSpace, locale.Name);
							WriteItemValue(writer, "BusinessProcess", NameSpace, bp.Name);
							WriteItemValue(writer, "Name", NameSpace, di.Name);
							WriteItemValue(writer, "Description", NameSpace, di.Description);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
		}
		#endregion

		#region protected overrides
		protected override bool HasAssociatedData(IRepositoryItem item)
		{
			bool hasAssocData = base.HasAssociatedData (item);
			// A nonzero DisplayInformationID counts as associated data even if the base found
			// none.
			if (!hasAssocData && item is DisplayedItem && ((DisplayedItem)item).DisplayInformationID > 0)
			{
				hasAssocData = true;
			}
			return hasAssocData;
		}

		#endregion
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteXmlOutput (item, writer);
		}

		/// <summary>
		/// Writes the values of the display names to the xmlwriter
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteRelatedData(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteRelatedData (item, writer);
			// Display names follow base related data, and subclasses append their own after this.
			this.WriteDisplayNames(item, writer);
		}
	}
}
