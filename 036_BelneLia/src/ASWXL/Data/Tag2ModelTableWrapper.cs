/*
 * Wraps one worksheet range holding a Tag2Model table and tags its ranges "Tag2ModelTable" through
 * IRangeOwner. Execute refreshes the table from data when given an object array whose first
 * element is "RefreshTable"; any other argument does nothing, and null is always returned. The
 * finalizer calls Dispose.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using log4net;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Data
{
	[Serializable()]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class Tag2ModelTableWrapper : ParentTableController.TableWrapper, IRangeOwner
	{
		/// <summary>The Tag this wrapper gives its ranges.</summary>
		public const string RangeTag = "Tag2ModelTable";

		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public Tag2ModelTableWrapper(Workbook owner, Excel.Range range, ParentTableController controller, int ID) : base(owner, range, controller, ID)
		{}

		protected Tag2ModelTableWrapper(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		~Tag2ModelTableWrapper()
		{
			Dispose();
		}

		#region IRangeOwner Members

		string IRangeOwner.Tag
		{
			// Same value as RangeTag.
			get	{	return "Tag2ModelTable";	}
		}

		object IRangeOwner.Execute(object args)
		{
			if (args is object[])
			{
				object[] arr = args as object[];
				// The comparison is case-sensitive, so "refreshtable" does nothing.
				if (arr.Length > 0 && arr[0] is string && string.Compare(arr[0] as string, "RefreshTable") == 0)
					UpdateFromData();
			}
			return null;
		}
		#endregion
	}
}
