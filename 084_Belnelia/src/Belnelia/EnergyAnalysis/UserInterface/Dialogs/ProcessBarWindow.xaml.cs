using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Belnelia.EnergyAnalysis.UserInterface.Dialogs
{
    public partial class ProcessBarWindow
    {
        /// <summary>
        /// Event aggregator is used to notify the HX move and HX modification success.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;

        /// <summary>
        /// Determine the retrofit type, 37 will be adding HX and 38 will be relocation HX in Retrofit UI.
        /// </summary>
        private int _retrofitType = 1; // 37 - Add, 38 - Relocate

        #region "Inject ShellExecuted dependecny"
        [DllImport("shell32.dll")]
        public static extern int ShellExecute(IntPtr hwnd, string op, string shell, string paras, string path, int cmd);
        #endregion

        /// <summary>
        /// The progressValue argument is not used; the bar starts from the ProgressValue default of
        /// 0.
        /// </summary>
        public ProcessBarWindow(int progressValue = 60, IEventAggregator aggregator = null)
        {
            InitializeComponent();
            this._eventAggregator = aggregator;
        }

        private static readonly DependencyProperty ProgressValueProperty = DependencyProperty.Register("ProgressValue", typeof(int), typeof(ProcessBarWindow), new PropertyMetadata(0));

        private static readonly DependencyProperty ProgressContentProperty = DependencyProperty.Register("ProgressContent", typeof (string), typeof (ProcessBarWindow), new PropertyMetadata(UIResources.Progressbar_SolutionSeachDefaultContent));

        /// <summary>
        /// Progressbar value is used to refresh the progress in the current .
        /// </summary>
        public int ProgressValue
        {
            get { return (int)GetValue(ProgressValueProperty); }
            set { this.SetValue(ProgressValueProperty, value); }
        }

        public string ProgressContent
        {
            get { return this.GetValue(ProgressContentProperty).ToString(); }
            set { this.SetValue(ProgressContentProperty, value); }
        }

        /// <summary>
        /// 28 is the default status and is one of the values treated as success below.
        /// </summary>
        private static readonly DependencyProperty SolutionFoundStatusProperty = DependencyProperty.Register("SolutionFoundStatus", typeof (int), typeof (ProcessBarWindow), new PropertyMetadata(28));
        
        public int SolutionFoundStatus
        {
            get { return (int)GetValue(SolutionFoundStatusProperty); }
            set 
            {
                this.SetValue(SolutionFoundStatusProperty, value);
                // Provide workaround to indicate the search result is existing or not when running cxs model.
                // The cxs search has a different customizive solver.
                if ( value == 7
                    || value == 31)
                {
                    // For statuses 7 and 31, no solutions maps to -1, which later shows the
                    // failure panel, and exactly one solution maps to 35; more than one keeps the
                    // status.
                    value = SolutionNumber > 1 ? value : (SolutionNumber == 0 ? -1 : 35);
                }
                
                // Until now, we know the balance calculation and matrix optimzation are done. Naturally, we should hide the processing bar.
                // Otherwise, the user would cancel anytime!
                this.ProgressValue = 100;                

                if (this.SolutionNumber == 0)
                {
                    this.ProgressContent = UIResources.Progressbar_SolutionSeachResult_0;
                }
                else if (this.SolutionNumber == 1)
                {
                    this.ProgressContent = UIResources.Progressbar_SolutionSeachResult_1;
                }
                else
                {
                    this.ProgressContent = string.Format(CultureInfo.CurrentCulture, UIResources.Progressbar_SolutionSeachResult_2, this.SolutionNumber);
                }

                // Only 28, 7, 31 and 35 count as success; any other value shows the failure panel.
                if (value != 28 && value != 7 && value != 31 && value != 35)
                {
                    this.SetValue(FailurePanelProperty, Visibility.Visible);
                }
            }
        }

        private static readonly DependencyProperty FailurePanelProperty = DependencyProperty.RegisterAttached("FailurePanel", typeof (Visibility), typeof (ProcessBarWindow), new PropertyMetadata(Visibility.Collapsed));

        private string _windowTitle;
        /// <summary>
        /// Window Title.
        /// </summary>
        public string WindowTitle
        {
            get { return _windowTitle; }
            set 
            { 
                _windowTitle = value;
                
                if (value is null)
                {
                    return;
                }

                // Matching ignores case; unknown titles change nothing but the stored value.
                switch (value.ToLower(CultureInfo.CurrentCulture))
                {
                    case "heatexchanger1":
                        this.Title = UIResources.Progressbar_ModifyHXTitle;
                        this.ProgressContent = UIResources.Progressbar_SolutionSeachDefaultContent;
                        break;
                    case "heatexchanger2":
                        this.Title = UIResources.Progressbar_AddHXTitle;
                        this.ProgressContent = UIResources.Progressbar_AddRelocateSolutionSeachDefaultContent; 
                        // The retrofit type selects which entry of the progress text resource is
                        // parsed, 37 for add and 38 for relocate.
                        this._retrofitType = 37;
                        this.ProgressbarAnimation();
                        break;
                    case "heatexchanger3":                        
                        this.Title = UIResources.Progressbar_RelocateHXTitle;
                        this.ProgressContent = UIResources.Progressbar_AddRelocateSolutionSeachDefaultContent;
                        this._retrofitType = 38;
                        this.ProgressbarAnimation();
                        break;
                    case "analyzer":
                        this.ProgressContent = UIResources.Progressbar_AnalyzerContent;
                        break;
                }

            }
        }

        /// <summary>
        /// The full path of the solver log file.
        /// </summary>
        private string _logFile = null;

        /// <summary>
        /// A delegate command is used to popup log file in new notepad instance.
        /// </summary>
        private DelegateCommand<object> _viewLogsCmd = null;

        /// <summary>
        /// This property is used to instead the hard-coded log file name.
        /// </summary>
        public string LogFile
        {
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                // The log lives in the temp folder with the extension replaced, for example
                // run.dat becomes run.atslv under the temp path.
                _logFile = System.IO.Path.GetTempPath() + System.IO.Path.ChangeExtension(value, "atslv");
            }
        }

        /// <summary>
        /// This is used to view the retrofit solver log (.atslv)
        /// </summary>
        /// <value>
        /// The view logs command.
        /// </value>
        public System.Windows.Input.ICommand ViewLogsCommand
        {
            get
            {
                return _viewLogsCmd ?? (_viewLogsCmd = new DelegateCommand<object>(this.ViewLogs));
            }
        }
        private void ViewLogs(object arg)
        {
            // With LogFile never set, the path is null and there is no log to open.
            if (string.IsNullOrEmpty(_logFile))
            {
                return;
            }

            if (!File.Exists(_logFile))
            {
                // An empty log is created first so the editor opens a file instead of reporting
                // that it does not exist.
                File.Create(_logFile).Dispose();

                using (StreamWriter w = new FileInfo(_logFile).AppendText())
                {
                    w.WriteLine(string.Empty);
                    w.Flush();
                }
            }
            // The path is quoted so paths containing spaces reach the editor as one argument; 1
            // shows the window normally.
            ShellExecute(IntPtr.Zero, "open", "notepad.exe", "\"" + _logFile + "\"", "", 1); 
        }

        /// <summary>
        /// When cancel a running solver, need to close the Messagebox 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
           this.CloseWindow();
        }

        private void CloseWindow()
        {
            // Without an aggregator the window closes itself; otherwise closing is left to whoever
            // handles the published close event.
            if (this._eventAggregator is null)
            {
                base.Close();
                return;
            }
            else
            {
                this._eventAggregator.GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs { ControlType = WorkflowControl.ModifyHeatExchanger_ProcessBar, State = "close" });
            }
        }

        /// <summary>
        /// Get the params on how many solutions should be searched.
        /// </summary>
        public int SolutionNumber { private get; set; }

        /// <summary>
        /// When retrofit add instance is running, the progressbar will refresh the progress  according to the current log in the retrofit log file
        /// </summary>
        private void ProgressbarAnimation()
        {
            // The add and relocate searches always report against five solutions.
            SolutionNumber = 5;
            this.PGB.IsIndeterminate = false;
            ProgressValue = 5;

            // The regex takes the text after the retrofit type number in the resource up to the
            // next number, and that text is used as a format string with the current design, the
            // total and a line break.
            this.ProgressContent = string.Format(CultureInfo.CurrentCulture, new Regex(this._retrofitType + @"\s*([\s\S]*?)(((-\d)|(\d))+[^}])", RegexOptions.Multiline).Match(UIResources.Progressbar_SolutionSeachResult).Groups[1].Value, 1, SolutionNumber, Environment.NewLine);

            UpdateProgressbarValue();
        }

        /// <summary>
        /// Update progressbar value periodically by parsing current log analysis number
        /// </summary>
        private void UpdateProgressbarValue()
        {
            DateTime start = DateTime.Now;
            int tryCounter = 0;
            int currentCounter = 0;

            // TimeSpan(1500) is 1500 ticks, about 0.15 milliseconds, so the timer fires on nearly
            // every dispatcher pass.
            var _ticker = new DispatcherTimer { Interval = new TimeSpan(1500) };
            _ticker.Tick += (sender, e) =>
            {                
                // Polling stops when the result is set, or after 20 minutes even if the log never
                // advances.
                if (ProgressValue == 100 || (DateTime.Now - start).TotalMinutes >= 20)
                {
                    if (sender is DispatcherTimer timer)
                    {
                        timer.Stop();
                    }
                    return;
                }

                currentCounter = this.ExtractCurrentDesignIndex();

                // On the first tick a counter above 1 is skipped once, as it may be left over from
                // an earlier run.
                if(currentCounter > 1 && tryCounter == 0)
                {
                    ++tryCounter;
                    return;
                }

                if (currentCounter < 1)
                {
                    return;
                }
                ++tryCounter;

                // Provide a better but a temporary progress report. Just because it is too difficult to measure the real progress.
                // Determine the original search result according to the patch.
                ProgressValue = currentCounter == 1 ? 10 : (currentCounter - 1) * 20;

                this.ProgressContent = string.Format(CultureInfo.CurrentCulture, new Regex(this._retrofitType + @"\s*([\s\S]*?)(((-\d)|(\d))+[^}])", RegexOptions.Multiline).Match(UIResources.Progressbar_SolutionSeachResult).Groups[1].Value, currentCounter, SolutionNumber, Environment.NewLine);
            };
            _ticker.Start();
        }

        /// <summary>
        /// Extract the current log result from the Log file.
        /// </summary>
        /// <returns></returns>
        private int ExtractCurrentDesignIndex()
        {
            // Returns -1 when the log is missing, unreadable, or not a single integer, which the
            // timer treats as no progress yet.
            int _content = -1;

            try
            {
                // Retrofit.log is read whole from the temp folder, and its entire content must
                // parse as one number.
                using (FileStream fsSource = File.OpenRead(Path.Combine(Path.GetTempPath(), "Retrofit.log")))
                {
                    string stringContext;
                    using (var reader = new StreamReader(fsSource))
                    {
                        stringContext = reader.ReadToEnd();
                    }

                    if (!int.TryParse(stringContext, out _content))
                    {
                        _content = -1;
                    }
                }
            }
            catch(Exception)
            {
            }

            return _content;
        }
    }
}
