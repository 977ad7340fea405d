/*
 * Runs the DoWork handlers on a separate thread and checks it every two seconds. When cancellation
 * is requested, it aborts that thread and marks the work as cancelled. Exceptions from the
 * handlers, except abort exceptions, are rethrown once the thread ends. Abort requests
 * cancellation only while the worker is busy.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
	public class AbortableBackgroundWorker : BackgroundWorker
	{
		public AbortableBackgroundWorker()
		{
			this.WorkerSupportsCancellation = true;
		}
		protected override void OnDoWork(DoWorkEventArgs e)
		{
			Exception error = null;
			Thread worker = new Thread(() =>
			{
				try
				{
					base.OnDoWork(e);
				}
				catch (Exception ex)
				{
					error = ex;
				}
			});

			worker.Start();

			while (worker.IsAlive)
			{
				if (this.CancellationPending)
				{
					try
					{
						worker.Abort();
					}
					catch (Exception)
					{
					}
					e.Cancel = true;
				}
				Thread.Sleep(2000);
			}

			if (error != null && !(error is ThreadAbortException))
			{
				throw error;
			}
		}

		public void Abort()
		{
			if (this.IsBusy)
			{
				this.CancelAsync();
			}
		}
	}
}
