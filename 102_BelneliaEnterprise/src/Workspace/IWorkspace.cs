using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.Workspace
{
	/// <summary>
	/// A workspace: the named set of repositories and controllers an application works with.
	/// </summary>
	public interface IWorkspace
	{
		string Name { get; set; }
		object Find(System.Type componentType);
		object Find(IQuery query);
		IAsyncRequestStatus AsyncRequest(string XMLRequest);
		System.Collections.IDictionary ComponentNameList { get; }
		IIdentifierConverter IdentifierConverter { get; }
		DataSet AssemblyAttributes();
		Type LookupControllerType(Type itemType);
		System.Type LookupItemType(string componentTypeName);
		string GetItemTypeIdentifier(System.Type itemType);
		IChangedItem[] FindChangedItems(IChangedItemQuery query);
		IChangedItemsInformationEx GetChangedItemsInformation(IRepository[] repositoryList, IChangedItemQuery query);
		bool IsWorkspaceInstanceSecurity { get; }
		bool IsWorkspaceOffline { get; }
		bool IsWorkspaceReadOnly { get; }
		bool IsWorkspacePublishable { get; }
		WorkspaceConnectionType ConnectionType { get; }
		IWorkspaceVersionInformation WorkspaceVersionInformation { get; }
		string OdmServerKey();
	}
}
