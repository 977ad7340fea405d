/*
 * Declares an enumerable list of unit operations that can be deleted by position or by ID, and
 * whose indexer returns UnitOp rather than IUnitOp.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace BelneLia.Hydraulics.Framework
{
    [Guid("54BD0908-D27F-4B3F-85B4-549388FE286E")]
	public interface IUnitOpCollection : IEnumerable <IUnitOp>
	{
		void add(IUnitOp mUnitOp);
		void DeleteWithIndex(int i);
		void DeleteWithID(int i);
		new UnitOp this[int pos]{get;} 
		new int Count{get;}

	}
}
