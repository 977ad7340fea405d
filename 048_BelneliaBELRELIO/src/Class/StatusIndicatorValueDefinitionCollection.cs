/*
 * Read-only, ordered list of status indicator value definitions, built from the parser's list of
 * value arrays. Each definition's SortIndex is its position in that list. Callers can look up a
 * definition by position or by name, enumerate the list, or copy it into an array.
 */
using System;
using System.Collections.Generic;
using Belnelia.Enterprise;
using System.Collections;
using log4net;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	public class StatusIndicatorValueDefinitionCollection
	:	IStatusIndicatorValueDefinitionCollection
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(StatusIndicatorValueDefinitionCollection));
		
		/// <summary>
		/// A null svList gives an empty collection; otherwise the definitions get SortIndex 0, 1, 2
		/// in list order. sivDefList already exists here because field initializers run before the
		/// constructor body.
		/// </summary>
		public StatusIndicatorValueDefinitionCollection(IQueryProcessor queryProcessor, ArrayList svList)
		{
			if (svList!=null)
			{
				int sortIndex=0;
				IStatusIndicatorValueDefinition si;
				foreach(object[] svInfo in svList)
				{
					si= new StatusIndicatorValueDefinition(queryProcessor, svInfo, sortIndex++);
					sivDefList.Add(si);
				};
			}
		}

		private System.Collections.ArrayList sivDefList = new System.Collections.ArrayList();
		public IStatusIndicatorValueDefinition StatusIndicatorValueDefinitionAt(int index)
		{
			// With 2 definitions, an index of 2 or more throws an ArgumentException naming index.
			if (index>=sivDefList.Count)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "StatusIndicatorValueDefinitionAt", new System.ArgumentException(String.Format("Index value of '{0}' is greater than the number of StatusIndicatorValueDefinitions ({1}).",index,sivDefList.Count),"index"));
			}
			return (IStatusIndicatorValueDefinition)sivDefList[index];
		}
		/// <summary>
		/// The first case-sensitive exact match wins; null is returned when nothing matches.
		/// </summary>
		public IStatusIndicatorValueDefinition Find (string name)
		{
			foreach(IStatusIndicatorValueDefinition sivDef in sivDefList)
			{
				if (sivDef.Name==name)
				{
					return sivDef;
				}
			}
			return null;
		}
		#region ICollection
			
		// 
		//		The synchronization code is based on the following entry in MSDN
		//		http://msdn.microsoft.com/library/?url=/library/en-us/cpguide/html/cpconcollectionwrapper.asp
		//

		public bool IsSynchronized
		{
			get
			{
				return true;
			}
		}

		public int Count
		{
			get
			{
				return sivDefList.Count;
			}
		}

		/// <summary>
		/// An index past the end of the array throws.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			// Validate arguments
			if (array == null)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentNullException("array"));
			}

			if (index < 0)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
			}

			if (array.Rank != 1)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must be rank 1", "array"));
			}

			if (index > array.Length)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CopyTo", new ArgumentException("must not exceed array length", "index"));
			}

			// Example: length 4 and index 4 pass the check above but leave no room, so any
			// non-empty collection is rejected here, while an empty one copies nothing.
			if (array.Length - index < this.Count)
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not enough space to copy", "index"));
			}


			// Copy the items
			System.Int32[] targetIndex = new System.Int32[1];
			targetIndex[0] = index;
			// Enumeration follows the list order fixed at construction, so entries land in
			// SortIndex order.
			foreach (Object item in this)
			{
				array.SetValue(item, targetIndex);
				++targetIndex[0];
			}
		}

		public object SyncRoot
		{
			get
			{
				return this;
			}
		}

		#endregion

		#region IEnumerable

		public IEnumerator GetEnumerator()
		{
			return sivDefList.GetEnumerator();
		}

		#endregion
	}
}
