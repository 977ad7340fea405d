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
	public interface IDisplayNameMetaDataBuilder : IDisplayNameMetaData
	{
		string Name { get; set; }
		string Description { get; set; }
		ArrayAction ArrayAction { get; }
		DisplayNameDeletePolicy DeletePolicy { get; }
		IIdentifier BusinessProcessIdentifier { get; set; }
		IIdentifier LocaleIdentifier { get; set; }
		IDisplayNameMetaData CreateDisplayMetaData();
	}
}
