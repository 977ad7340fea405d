using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

using Belnelia.Enterprise.Repository.Query;
namespace Belnelia.Enterprise.Repository
{
	public interface IResolvedProperty
	{
		int AddReference();
		int ReleaseReference();
		bool CanBeReleased();
		string Name { get; set; }
		IIdentifier ItemIdentifier { get; set; }
		DateTime ItemTimeLastChanged { get; set; }
		bool StringFormatedIdentifier { get; set; }
		string[] IdentifierStrings { get; set; }
		string SubIdentifier { get; set; }
		string PropertyName { get; set; }
		Type ComponentType { get; set; }
		Type ReferencedPropertyType { get; set; }
		object PropertyValue { get; set; }
		int CalculationID { get; set; }
		bool IsValid { get; set; }
		string ResolveError { get; set; }
		void Touch();
		void AddParameter(IResolvedPropertyParameter parameter);
		IResolvedPropertyParameter[] Parameters { get; }
		IResolvedProperty CreateResolvedProperty();
		bool HasItemChanged(IRepositoryItem item);
	}
}
