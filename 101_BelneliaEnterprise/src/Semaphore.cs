/*
 * Counts permits under a private lock and pairs the count with a manual-reset event that AddOne
 * sets. Callers waiting in AquireOne(int) wake on that event, retry the take under the lock, and
 * give up once their timeout runs out.
 */
using System;
using System.Threading;

namespace Belnelia.Enterprise
{
	public class Semaphore{
		private int count;
		private object syncRoot;
		private ManualResetEvent pulseEvent;

		/// <summary>
		/// Starts with a single permit.
		/// </summary>
		public Semaphore() :this(1){}

		public Semaphore(int count) {
			if (count < 0) {
				throw new ArgumentException("Count must be greater or equal to 0", "count");
			}
			this.count = count;
			syncRoot = new object();
			pulseEvent = new ManualResetEvent(false);
		}
		
		private bool InternalAquireOne() {
			lock (syncRoot) {
				if (count > 0) {
					count--;
					return true;
				}
				return false;
			}
		}
		
		public bool AquireOne(int timeout) {
			DateTime start = DateTime.UtcNow;			
			while (count == 0) {
				if (timeout > 0) {
					if (!pulseEvent.WaitOne(timeout, false)) {
						return false;						
					}
					// The event is manual-reset and stays signalled until a woken waiter finds no
					// permit left and clears it here.
					lock (syncRoot) {
						if (count == 0)
							pulseEvent.Reset();
					}
					DateTime now = DateTime.UtcNow;
					// Charges the time spent waiting against the budget: a 500 ms timeout woken
					// after 200 ms leaves 300 ms for the next wait.
					timeout -= (int)now.Subtract(start).TotalMilliseconds;
					start = now;
					if (InternalAquireOne())
						return true;
				} else {
					return false;					
				}
			}
			if (InternalAquireOne())
				return true;
			return AquireOne(timeout);
		}
		
		public bool AquireOne() {
			return AquireOne(-1);
		}
		
		public void AddOne() {
			lock (syncRoot) {
				count++;
			}
			pulseEvent.Set();						
		}
		
		/// <summary>
		/// Overwrites the count under the lock but does not set the event, so threads already
		/// waiting are not woken by a raised count.
		/// </summary>
		public void Reset(int count) {
			lock (syncRoot) {
				this.count = count;
			}
		}	
	}


}
