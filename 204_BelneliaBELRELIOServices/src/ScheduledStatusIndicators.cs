/*
 * Collects scheduled status indicators, each built from an identifier with either a value or an
 * error log, and keeps them in two forms: the public ItemValuesArray field for serialization, and
 * a private ArrayList exposed as an IStatusIndicator[] snapshot. Adds, clears and snapshot reads
 * lock on the instance, which keeps the two forms in step. Setting NextScheduleDelta also rewrites
 * NextScheduleDeltaFld as text.
 */
using System;
using System.Xml.Serialization;

namespace Belnelia.BELRELIO.Services
{
	public class ScheduledStatusIndicators : IScheduledStatusIndicators
	{
		public string NextScheduleDeltaFld;
		public ScheduledStatusIndicator[] ItemValuesArray = new ScheduledStatusIndicator[0];
		private TimeSpan nextScheduleDelta = new TimeSpan(0);
		private System.Collections.ArrayList itemList = new System.Collections.ArrayList();

		public ScheduledStatusIndicators()
		{
		}

		public void Clear()
		{
			lock (this)
			{
				this.itemList.Clear();
				ItemValuesArray = new ScheduledStatusIndicator[0];
			}
		}

		private void AddStatusIndicator(ScheduledStatusIndicator scheduledStatusIndicator)
		{
			lock (this)
			{
				ScheduledStatusIndicator[] sArray = this.ItemValuesArray;
				// The array grows by exactly one per add. With 3 items, a new 4-slot array is
				// allocated, the 3 are copied in, and the new indicator lands at index 3.
				this.ItemValuesArray = new ScheduledStatusIndicator[sArray.Length + 1];
				sArray.CopyTo(this.ItemValuesArray, 0);
				this.ItemValuesArray[this.ItemValuesArray.Length - 1] = scheduledStatusIndicator;
				this.itemList.Add(scheduledStatusIndicator);
			}
		}

		public void AddItem(string identifier, Belnelia.BELRELIO.Class.IStatusIndicatorValue statusIndicatorValue)
		{
			this.AddStatusIndicator(new ScheduledStatusIndicator(identifier, statusIndicatorValue));
		}

		public void AddErrorItem(string identifier, string[] errorLog)
		{
			this.AddStatusIndicator(new ScheduledStatusIndicator(identifier, errorLog));
		}

		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public IStatusIndicator[] StatusIndicators
		{
			get
			{
				lock (this)
				{
					return (IStatusIndicator[])this.itemList.ToArray(typeof(IStatusIndicator));
				}
			}
		}

		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public TimeSpan NextScheduleDelta
		{
			get
			{
				return this.nextScheduleDelta;
			}
			set
			{
				this.nextScheduleDelta = value;
				if (this.nextScheduleDelta.Ticks == 0)
				{
					// A zero delta clears the text field so the serializer omits it; a delta of 90
					// seconds is stored as "00:01:30".
					this.NextScheduleDeltaFld = null;
				}
				else
				{
					this.NextScheduleDeltaFld = this.nextScheduleDelta.ToString();
				}
			}
		}
	}
}
