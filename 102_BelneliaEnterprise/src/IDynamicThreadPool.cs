/*
 * Exposes a thread pool's size limits and release timeout as settings, plus read-only counters for
 * threads and the wait queue.
 */
namespace Belnelia.Enterprise
{
	public interface IDynamicThreadPool
	{
		int MinimumPoolSize
		{
			get; set;
		}

		int MaximumPoolSize
		{
			get; set;
		}

		int ThreadReleaseTimeout
		{
			get; set;
		}


		int PoolSize
		{
			get;
		}

		int WaitQueueSize
		{
			get;
		}

		int MaxWaitQueueSize
		{
			get;
		}

		int[] WaitQueueTimes
		{
			get;
		}

		int IdleThreads
		{
			get;
		}

		int ActiveThreads
		{
			get;
		}



		/// <summary>
		/// Resets the wait queue statistics that the read-only counters report.
		/// </summary>
		void ClearWaitQueueStatistics();
	}
}
