/*
 * Plain settable holder for a tag name, the site, area, production unit and unit names, and a
 * navigation path, with each property reading or writing its own field.
 */
namespace Belnelia.BELRELIO.Services
{
	public class S95TagAlias : IS95TagAlias
	{
		/// <summary>
		/// Sets explicitly the same null defaults the fields already have; no property validates
		/// its value, so any of them may stay null.
		/// </summary>
		public S95TagAlias()
		{
			tagName = null;
			siteName = null;
			areaName = null;
			productionUnitName = null;
			unitName = null;
			navPath = null;
		}

		#region Properties
		public string TagName
		{
			get { return tagName; }
			set { tagName = value; }
		}

		public string SiteName
		{
			get { return siteName; }
			set { siteName = value; }
		}

		public string AreaName
		{
			get { return areaName; }
			set { areaName = value; }
		}

		public string ProductionUnitName
		{
			get { return productionUnitName; }
			set { productionUnitName = value; }
		}

		public string UnitName
		{
			get { return unitName; }
			set { unitName = value; }
		}

		public string NavPath
		{
			get { return navPath; }
			set { navPath = value; }
		}
		#endregion

		#region Fields
		private string	tagName;
		private string siteName;
		private string areaName;
		private string productionUnitName;
		private string unitName;
		public string navPath;
		#endregion
	}
}
