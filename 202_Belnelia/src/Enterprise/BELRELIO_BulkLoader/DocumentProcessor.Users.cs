using System;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public partial class DocumentProcessor
	{
		/// <summary>
		/// A repository of all users (the IUserDefinition items) from the workspace component
		/// that holds them, so changes can record their user; null when no component holds users.
		/// It is read outside the repository cache, since GetRepository joins every new
		/// repository with it.
		/// </summary>
		private IRepository GetUserRepository()
		{
			Type controllerType = ws.LookupControllerType(typeof(IUserDefinition));
			if (controllerType == null)
				return null;
			IRepositoryController controller = ws.Find(controllerType) as IRepositoryController;
			if (controller == null)
				return null;
			IAllItemQuery qAll = controller.QueryFactory.CreateAllItemQuery();
			return controller.GetRepository(qAll, this.useReadOnlyRepos);
		}
	}
}
