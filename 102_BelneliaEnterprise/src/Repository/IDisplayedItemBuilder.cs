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
	public interface IDisplayedItemBuilder : IDescribedItemBuilder, IAuditedTimespanElementBuilder
	{
		void AddDisplayInformation(int localeID, int businessProcessID, string name, string description);
		IDisplayInformation[] GetAllDisplayInformation();
		IDisplayInformation GetDisplayInformation(int localeID, int businessProcessID);
		void ModifyDisplayInformation(int localeID, int businessProcessID, string name, string description);
		void Remove(int localeID, int businessProcessID);
		IDisplayNameMetaDataBuilder CreateDisplayMetaDataBuilder(ArrayAction arrayAction, DisplayNameDeletePolicy deletePolicy);
		void AddDisplayMetaData(IDisplayNameMetaData displayMetaData);
	}
}
