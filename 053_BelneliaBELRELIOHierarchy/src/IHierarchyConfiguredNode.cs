using System;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Common interface implemented by hierarchy nodes which funciton as
	/// a reference to another hierarchy node.
	/// </summary>
	public interface IHierarchyConfiguredNode : IIdentity
	{
		/// <summary>
		/// The raw ID of this node.
		/// </summary>
		int RawID {get;}


		/// <summary>
		/// The raw name of this node.
		/// </summary>
		string RawName {get;}


		/// <summary>
		/// The raw guid of this node.
		/// </summary>
		Guid RawGuid {get;}


		/// <summary>
		/// The raw content identifier of this node.
		/// </summary>
		IIdentifier RawContentIdentifier {get;}


		/// <summary>
		/// The raw level ID of this node.
		/// </summary>
		int RawLevelID {get;}


		/// <summary>
		/// The raw node type.
		/// </summary>
		HierarchyNodeType NodeType {get;}
	}
}
