/*
 * Shows a single topmost progress window on its own STA thread with its own dispatcher loop, so it
 * keeps painting while the calling thread is busy. Show creates the window and stores it in
 * instance. Each static setter queues its work onto the window's dispatcher under instanceLock and
 * checks instance again there, because the window may close in between. The window closes itself
 * one second after progress reaches the maximum, or on CloseWindow, and then stops its dispatcher
 * thread.
 */
using System;
using System.Threading;
using System.Windows.Threading;
using System.Windows;
using System.Diagnostics;
using System.Threading.Tasks;

namespace BelneLia.CydaRa.CxsViewModel
{

	/// <summary>
	/// Interaction logic for MMProgressWindow.xaml
	/// </summary>
	public partial class MMProgressWindow : Window
	{

		/// <summary>
		/// Guards instance; every static entry point and the close path read or swap it under this
		/// lock.
		/// </summary>
		internal static object instanceLock = new object();
		internal static MMProgressWindow instance = null;

		/// <summary>
		/// Dispatcher of the window's own thread; it is assigned before Show stops waiting, so it
		/// is set whenever instance is.
		/// </summary>
		internal Dispatcher winDispatcher;
		private Stopwatch timer;
		/// <summary>
		/// Set only by InternalCloseWindow; until then the Closing handler cancels any close,
		/// including one started by the user.
		/// </summary>
		private bool allowClose;
		private bool _showETA;


		public static void Show(double maximumProgress, bool showETA = true, string title = null)
		{
			lock (instanceLock)
			{
				// A second Show while a window is open is ignored, along with its new maximum, ETA
				// flag and title.
				if (MMProgressWindow.instance != null)
					return;

				// A zero or negative maximum falls back to 100.
				if (maximumProgress <= 0)
					maximumProgress = 100;

				MMProgressWindow win = null;
				// Blocks the caller until the new thread has built and shown the window, so
				// instance is set when Show returns.
				CountdownEvent cde = new CountdownEvent(1);
				var thread = new Thread(() =>
				{
					SynchronizationContext.SetSynchronizationContext(
						new DispatcherSynchronizationContext(Dispatcher.CurrentDispatcher));

					win = new MMProgressWindow(maximumProgress, showETA, title);
					win.Show();
					win.winDispatcher = Dispatcher.CurrentDispatcher;
					cde.Signal();
					// Runs the message loop until win_Closed requests shutdown; the thread ends
					// with it.
					Dispatcher.Run();
				});
				thread.SetApartmentState(ApartmentState.STA);
				// A background thread does not keep the process alive if the window is still open
				// at exit.
				thread.IsBackground = true;
				thread.Start();
				cde.Wait();
				cde.Dispose();
				MMProgressWindow.instance = win;
			}
		}

		public static void SetProgressValue(double ProgressValue)
		{
			lock (instanceLock)
			{
				if (MMProgressWindow.instance == null)
					return;

				// Queued, not waited for; the lambda checks instance again because a close may run
				// before it.
				MMProgressWindow.instance.winDispatcher.BeginInvoke(new Action(() =>
				{
					if (MMProgressWindow.instance != null)
						MMProgressWindow.instance.progressValue = ProgressValue;
				}));
			}
		}

		public static void SetShowETA(bool ShowETA)
		{
			lock (instanceLock)
			{
				if (MMProgressWindow.instance == null)
					return;

				MMProgressWindow.instance.winDispatcher.BeginInvoke(new Action(() =>
				{
					if (MMProgressWindow.instance != null)
						MMProgressWindow.instance.showETA = ShowETA;
				}));
			}
		}

		public static void SetMaximumProgress(double MaximumProgress)
		{
			lock (instanceLock)
			{
				if (MMProgressWindow.instance == null)
					return;

				MMProgressWindow.instance.winDispatcher.BeginInvoke(new Action(() =>
				{
					if (MMProgressWindow.instance != null)
						MMProgressWindow.instance.progressBar.Maximum = MaximumProgress;
				}));
			}
		}

		/// <summary>
		/// This function increments the progress value.
		/// If steps is specified, it is added to the progress value. Without specified steps, a default
		/// step of 1 is used.
		/// </summary>
		/// <param name="steps">number of steps to update the progress value by</param>
		public static void StepProgress(double? steps = null)
		{
			// A step adds to the current value through progressValue, so a step that reaches the
			// maximum also starts the automatic close.
			lock (instanceLock)
			{
				if (MMProgressWindow.instance == null)
					return;

				MMProgressWindow.instance.winDispatcher.BeginInvoke(new Action(() =>
				{
					if (MMProgressWindow.instance != null)
						MMProgressWindow.instance._step(steps);
				}));
			}
		}


		public static void CloseWindow()
		{
			lock (instanceLock)
			{
				if (MMProgressWindow.instance == null)
					return;

				MMProgressWindow.instance.winDispatcher.BeginInvoke(new Action(() =>
				{
					if (MMProgressWindow.instance != null)
						MMProgressWindow.instance.InternalCloseWindow();
				}));
			}
		}

		private bool showETA
		{
			get { return this._showETA; }
			set
			{
				if (value != this._showETA)
				{
					this._showETA = value;
					if (value)
						this.txbTimeRemaining.Visibility = Visibility.Visible;
					else
						this.txbTimeRemaining.Visibility = Visibility.Collapsed;
				}
			}
		}


		/// <summary>
		/// Clears instance first under the lock, so later calls do nothing and Show can open a new
		/// window. Then it sets allowClose so the Closing handler lets this close through.
		/// </summary>
		internal void InternalCloseWindow()
		{
			MMProgressWindow win = null;
			lock (instanceLock)
			{
				win = instance;
				instance = null;
			}
			this.allowClose = true;
			win.Close();
		}


		private double progressValue
		{
			get { return this.progressBar.Value; }
			set
			{
				// Values of zero or below are ignored, so progress cannot be set back to zero this
				// way.
				if (value <= 0) return;



				this.progressBar.Value = value;
				updateETA();
				var self = this;
				// On reaching the maximum it waits one second off the UI thread. It then closes
				// only if this window is still the current instance, so a window opened by a later
				// Show stays open.
				if (value >= this.progressBar.Maximum)
					Task.Run(delegate ()
					{
						Thread.Sleep(1000);
						lock (instanceLock)
						{
							if (MMProgressWindow.instance == self)
								self.winDispatcher.BeginInvoke(new Action(() =>
								{
									if (MMProgressWindow.instance == self)
										self.InternalCloseWindow();
								}));
						}
						return 0;
					});
			}
		}

		internal MMProgressWindow(double maxValue, bool showETA = true, string title = null)
		{
			InitializeComponent();
			progressBar.Maximum = maxValue;
			this.progressBar.Value = 0;
			timer = new Stopwatch();
			timer.Start();
			if (title != null)
				this.Title = title;
			else
				this.Title = CXSResources.MMProgressDlg_Title;
			this.Topmost = true;
			this.Closed += win_Closed;
			this.Closing += MMProgressWindow_Closing;
		}

		private void MMProgressWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancels every close not started through InternalCloseWindow.
			if (!this.allowClose && sender == this)
				e.Cancel = true;
		}

		private static void win_Closed(object sender, EventArgs e)
		{
			var mmp = sender as MMProgressWindow;
			mmp.timer.Stop();
			// Ends the Dispatcher.Run loop started in Show so the window's thread can finish.
			mmp.Dispatcher.BeginInvokeShutdown(DispatcherPriority.Background);
		}


		internal void _step(double? steps)
		{
			if (steps != null)
				this.progressValue += steps.Value;
			else
				this.progressValue += 1;
		}

		internal void updateETA()
		{
			if (this.progressBar.Value == 0)
			{
				this.txbTimeRemaining.Text = string.Empty;
			}
			// Projects the remaining time from the average time per unit so far: 10000 ms elapsed
			// at value 25 of 100 gives 10000 / 25 * 75 = 30000 ms, shown as 00:00:30.
			var timeLeft = timer.ElapsedMilliseconds / this.progressBar.Value * (this.progressBar.Maximum - this.progressBar.Value);
			var timespan = TimeSpan.FromMilliseconds(timeLeft);
			this.txbTimeRemaining.Text = CXSResources.MMProgressDlg_ETA + " " + timespan.ToString(@"hh\:mm\:ss");
		}

	}
}
