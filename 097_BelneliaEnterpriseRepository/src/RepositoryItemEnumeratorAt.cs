using Belnelia.Enterprise;
using log4net;
using log4net.Core;
using System;
using System.Collections.Generic;
using System.Collections;

namespace Belnelia.Enterprise.Repository  
{
   /// <summary>
   /// Wraps another enumerator so each item is seen as it stood at a fixed moment; the wrapped
   /// enumerator is advanced and reset in step with this one.
   /// </summary>
   public  class RepositoryItemEnumeratorAt:IEnumerator
    {
       private readonly DateTime time;

       private readonly IEnumerator enumerator;
		static private readonly ILog diagnosticLog = LogManager.GetLogger(typeof(RepositoryItemEnumeratorAt));
		public RepositoryItemEnumeratorAt(IEnumerator enumerator, DateTime time)
		{
			if (enumerator == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
				  new ArgumentNullException("enumerator"));
			}

			this.enumerator = enumerator;
			this.time = time;
		}

		///<summary>Returns the single element at the specified time, or null if not found.</summary>
		public object Current
		{
			get
			{
				if (enumerator.Current is ITimespanElement) 
				{
					// At(time) is evaluated again on every read of Current.
					return ((ITimespanElement)enumerator.Current).At(time);
				}
				else
				{
					return enumerator.Current;
				}
			}
		}
     public void Reset()
		{
			enumerator.Reset();
		}

		///<summary>Moves to the next version in time.  Skips versions that do not exist at
		///the desired time.</summary>
		public bool MoveNext()
		{
			bool v = enumerator.MoveNext();
			// Keeps advancing until an item exists at the moment or the source runs out, so a run
			// of absent items is skipped in one call.
			while (v)
			{
				if (enumerator.Current is ITimespanElement) 
				{
					ITimespanElement elem = (ITimespanElement)enumerator.Current;
					if (elem.At(time) != null) 
					{
						return true;
					}
					else
					{
						v = enumerator.MoveNext();
					}
				}
				else 
				{
					// Items without a history over time are always yielded unchanged.
					return true;
				}
			}
			return false;
		}
	}
}
