/*
 * Holds a tag name with its site, area, production unit and unit names and a NavPath, each
 * readable and settable.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for iS95TagAlias.
	/// </summary>
	public interface IS95TagAlias
	{
        String TagName
        {
            set;
            get;
        }
        String SiteName
        {
            set;
            get;
        }
        String AreaName
        {
            set;
            get;
        }
        String ProductionUnitName
        {
            set;
            get;
        }
        String UnitName
        {
            set;
            get;
        }
        String NavPath
        {
            set;
            get;
        }
	}
}
