/*
 * Exposes a workspace component to bulk export. The constructor finds the component of
 * ComponentType and takes a repository over all of its items. Each export then writes every
 * section the subclass returns from XmlSections.
 */
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	using Belnelia.Enterprise.Workspace;
	using Belnelia.Enterprise.Repository;
	using System;
	using System.Xml;
	using Belnelia.BELRELIO.Document;
	using Belnelia.BELRELIO.DataDefinition;

	public abstract class AbstractBulkLoadAdapter : IBulkLoadable
	{
		protected readonly IWorkspace workSpace;
		protected readonly IRepositoryController comp;
		protected readonly IRepository repo;

		/// <summary>
		/// ComponentType is an abstract property read here, so it runs before the subclass
		/// constructor body and must not depend on fields that body sets. A missing component
		/// throws.
		/// </summary>
		public AbstractBulkLoadAdapter(IWorkspace workSpace)
		{
			this.workSpace = workSpace;
			this.comp = (IRepositoryController) this.workSpace.Find(ComponentType);
			if(this.comp != null)
			{
				IAllItemQuery CompQuery = this.comp.QueryFactory.CreateAllItemQuery();
				this.repo = this.comp.GetRepository(CompQuery);
			}
			else
			{
				throw new InvalidOperationException(ComponentType.ToString() + " Not Found.");
			}
		}

		public abstract IBulkLoader[] XmlSections(int passCount);

		public virtual string ComponentName
		{
			get
			{
				return this.comp.Name;
			}
		}
		public abstract Type ComponentType
		{
			get;
		}
		public void ImportXml(XmlReader reader, XmlWriter errorWriter)
		{
		}
		/// <summary>
		/// Returns true when XmlSections yields at least one section and false when it yields none.
		/// An exception from any section propagates and ends the export.
		/// </summary>
		public bool ExportXml(int passCount, XmlWriter writer, DateTime exportTime, bool excludeAuditInfo)
		{
			bool succeeded = false;

			foreach (IBulkLoader section in XmlSections(passCount))
			{
				section.ExportXml(writer, exportTime, excludeAuditInfo, false, null);
				succeeded = true;
			}

			return succeeded;
		}

		/// <summary>
		/// Works like ExportXml, but marks each section's export as partial and passes partialItems
		/// along.
		/// </summary>
		public bool PartialExportXml(int passCount, XmlWriter writer, DateTime exportTime, System.Collections.Generic.List<Enterprise.Repository.IRepositoryItem> partialItems, bool excludeAuditInfo)
		{
			bool succeeded = false;

			foreach (IBulkLoader section in XmlSections(passCount))
			{
				section.ExportXml(writer, exportTime, excludeAuditInfo, true, partialItems);
				succeeded = true;
			}

			return succeeded;
		}


		public string Status()
		{
			return null;
		}

		public Type ObjectType
		{
			get
			{
				return ComponentType;
			}
		}

		public IRepository GetRepository
	{
		get
		{
			return repo;
		}
	}

	public void Join(IQueryProcessor[] others)
	{
		this.repo.Join(others);
	}

}
}
