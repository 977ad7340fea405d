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
	public interface IPersonnelDefinition : IAttributedItem
	{
		int BusinessProcessID { get; }
		int LocaleID { get; }
		string DomainName { get; }
		string DomainUserName { get; }
		string FirstName { get; }
		string MiddleName { get; }
		string LastName { get; }
		string FullDomainUserName { get; }
	}
}
