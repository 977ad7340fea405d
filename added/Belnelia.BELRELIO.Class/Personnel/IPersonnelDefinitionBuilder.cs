using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Locale;
using Belnelia.BELRELIO.BusinessProcess;

namespace Belnelia.BELRELIO.Personnel
{
	public interface IPersonnelDefinitionBuilder : IAttributedItemBuilder
	{
		int BusinessProcessID { get; set; }
		string BusinessProcessName { get; set; }
		int LocaleID { get; set; }
		string LocaleName { get; set; }
		string DomainName { get; set; }
		string DomainUserName { get; set; }
		string FirstName { get; set; }
		string MiddleName { get; set; }
		string LastName { get; set; }
	}
}
