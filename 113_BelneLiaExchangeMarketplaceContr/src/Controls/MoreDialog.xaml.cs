/*
 * Lets the user pick an e-learning course from a list that is loaded in the background, either all
 * courses or the courses tied to the executed search in DataParameter. DataParameter must be set
 * before the window loads. Each load runs a task chain: the fetch runs on the thread pool, a
 * success-only continuation converts the fetched list into an ActionItem, a UI-thread continuation
 * reports a fetch failure, and a final UI-thread continuation fills the list box. The all-courses
 * list is cached in a static field shared by every instance. After closing, the caller reads
 * SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using System.Threading.Tasks;
using System.Threading;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.Downloader;
using WCFSearchProxyService.Solr.Results;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// Interaction logic for MoreDialog.xaml
    /// </summary>
    public partial class MoreDialog : Window
    {
        private const string _DisplayPropertyName = "DisplayName";
        /// <summary>
        /// Chosen by the constructor and read in Window_Loaded and on retry to pick the loading
        /// path.
        /// </summary>
        private bool _IsSearchAllCourses = false;
        /// <summary>
        /// Static, so it is shared by every dialog instance in the process. It is assigned only
        /// after a successful all-courses load, and an empty list is cached too.
        /// </summary>
        private static List<ActionItem> _CachedActionItems;
        /// <summary>
        /// Cancel_Click cancels this token, which stops continuations that have not started yet; a
        /// fetch that is already running is not interrupted.
        /// </summary>
        private CancellationTokenSource _TokenSource = new CancellationTokenSource();
        public ActionItem SelectedItem { get; set; }
        public EventSearchCompletedExtArgs DataParameter { get; set; }
        public MoreDialog()
        {
            InitializeComponent();
        }

        public MoreDialog(bool isSearchAllCourses)
            : this()
        {
            _IsSearchAllCourses = isSearchAllCourses;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (_IsSearchAllCourses)
            {
                if (_CachedActionItems != null)
                {
                    // A cached empty list only disables OK and never triggers a new fetch.
                    if (_CachedActionItems.Count == 0)
                    {
                        this.OkButton.IsEnabled = false;
                    }
                    else
                    {
                        listBox.ItemsSource = _CachedActionItems;
                        listBox.DisplayMemberPath = _DisplayPropertyName;
                    }
                }
                else
                {
                    ShowLoading();
                    GetAllCourses();
                }
            }
            else
            {
                ShowLoading();
                GetContextCourses();
            }

            // Labels are set after the fetch starts; the fetch runs on other threads, so it does
            // not wait for this.
            this.Title = ResourceLoader.LoadString("ELearningCourse");
            this.OkButton.Content = ResourceLoader.LoadString("OK");
            this.CancelButton.Content = ResourceLoader.LoadString("Cancel");
            this.btnRetry.Content = ResourceLoader.LoadString("Retry");
        }

        private void GetAllCourses()
        {
            var taskGetCourse = Task<List<DocumentSetInfoUIx>>.Factory.StartNew(() =>
            {
                return GetAllCourseResult();
            }, _TokenSource.Token);

            // Runs only when the fetch succeeds, so after a faulted fetch this task ends as
            // Canceled.
            var taskGenerateActionItem = taskGetCourse.ContinueWith<ActionItem>(task =>
            {
                return GenerateActionItem(task);
            }, _TokenSource.Token, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Default);

            // NotOnRanToCompletion together with the Faulted check means only a fetch exception is
            // reported here.
            taskGetCourse.ContinueWith(task =>
            {
                if (task.Status == TaskStatus.Faulted)
                {
                    ShowErrorMessage();
                    textBlockErrorMsg.Text = task.Exception.InnerException.Message;
                }
            }, _TokenSource.Token, TaskContinuationOptions.NotOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());

            // When the fetch faulted, this task is Canceled and neither branch runs, so the error
            // is shown only once, by the handler above. A Faulted status here means
            // GenerateActionItem itself threw.
            taskGenerateActionItem.ContinueWith(task =>
            {
                if (task.Status == TaskStatus.RanToCompletion)
                {
                    gridAnimation.Visibility = Visibility.Collapsed;
                    // Sorted ascending by DisplayName with the default string comparer.
                    List<ActionItem> sourceItems = task.Result.DropDownList.OrderBy(t => t.DisplayName).ToList();
                    if (sourceItems.Count == 0)
                    {
                        this.OkButton.IsEnabled = false;
                    }
                    else
                    {
                        this.OkButton.IsEnabled = true;
                        listBox.ItemsSource = sourceItems;
                        listBox.DisplayMemberPath = _DisplayPropertyName;
                    }
                    // Cached here and only here, so later all-courses dialogs skip the fetch.
                    _CachedActionItems = sourceItems;
                }
                else if (task.Status == TaskStatus.Faulted)
                {
                    ShowErrorMessage();

                    textBlockErrorMsg.Text = task.Exception.InnerException.Message;
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void GetContextCourses()
        {
            var taskGetCourse = Task<List<DocumentSetInfoUIx>>.Factory.StartNew(() =>
            {
                return GetAllContextCourseResult();
            }, _TokenSource.Token);

            var taskGenerateActionItem = taskGetCourse.ContinueWith<ActionItem>(task =>
            {
                return GenerateActionItem(task);
            }, _TokenSource.Token, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Default);

            // This fault handler follows the same rules as in GetAllCourses.
            taskGetCourse.ContinueWith(task =>
            {
                if (task.Status == TaskStatus.Faulted)
                {
                    ShowErrorMessage();
                    textBlockErrorMsg.Text = task.Exception.InnerException.Message;
                }
            }, _TokenSource.Token, TaskContinuationOptions.NotOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());

            taskGenerateActionItem.ContinueWith(task =>
            {
                if (task.Status == TaskStatus.RanToCompletion)
                {
                    gridAnimation.Visibility = Visibility.Collapsed;
                    try
                    {
                        // Exceptions from the group fix-up are swallowed, so the list is still
                        // shown unadjusted.
                        Commons.FixGroupList(DataParameter.ExecutedQueryBuilder, task.Result.DropDownList);
                    }
                    catch { }

                    // Context results are never cached, so every context dialog fetches again.
                    List<ActionItem> sourceItems = task.Result.DropDownList.OrderBy(t => t.DisplayName).ToList();
                    if (sourceItems.Count == 0)
                    {
                        this.OkButton.IsEnabled = false;
                    }
                    else
                    {
                        this.OkButton.IsEnabled = true;
                        listBox.ItemsSource = sourceItems;
                        listBox.DisplayMemberPath = _DisplayPropertyName;
                    }
                }
                else if (task.Status == TaskStatus.Faulted)
                {
                    ShowErrorMessage();

                    textBlockErrorMsg.Text = task.Exception.InnerException.Message;
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private List<DocumentSetInfoUIx> GetAllCourseResult()
        {
            // Reads DataParameter on the worker thread, so DataParameter must be set before the
            // task starts.
            return SearchControlHelper.GetAllCourseResult(
                DataParameter.ProductCommunicator.UICulture,
                DataParameter.ProductCommunicator.ProductInternalVersion,
                     DataParameter.ProductCommunicator.ProductName);
        }

        private List<DocumentSetInfoUIx> GetAllContextCourseResult()
        {
            List<XDocItem> docInfoList = SearchControlHelper.GetSearchContextCourses(DataParameter.ExecutedQueryBuilder);

            var courses =  SearchControlHelper.HandleContextCourses(docInfoList, 
                DataParameter.ProductCommunicator.ProductName,
                DataParameter.ProductCommunicator.ProductInternalVersion);

            return courses;
        }

        private ActionItem GenerateActionItem(Task<List<DocumentSetInfoUIx>> task)
        {
            List<DocumentSetInfo> courseList = new List<DocumentSetInfo>();
            // A null or empty fetch result gives an empty list, which still goes to
            // GetCoursesOfSearchResult.
            if (task.Result != null && task.Result.Count > 0)
            {
                foreach (var docInfo in task.Result)
                {
                    courseList.Add(docInfo);
                }
            }

            return DynamicUpdateHelper.DynamicInstance.GetCoursesOfSearchResult(courseList, true);
        }

        private void ListBoxItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The as cast leaves SelectedItem null when nothing is selected.
            this.SelectedItem = listBox.SelectedItem as ActionItem;
            this.Close();
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // Only the OK path sets CanSearch; a double-click closes the dialog without setting
            // it.
            MarketplaceControlWpf.CanSearch = true;
            this.SelectedItem = listBox.SelectedItem as ActionItem;
            this.Close();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling the token leaves SelectedItem unset, so the caller can tell the dialog
            // was dismissed.
            _TokenSource.Cancel();
            this.Close();
        }

        private void btnRetryHistory_Click(object sender, RoutedEventArgs e)
        {
            // In all-courses mode, retry calls GetAllCourses directly, skipping the cache check in
            // Window_Loaded.
            ShowLoading();
            if (_IsSearchAllCourses)
                GetAllCourses();
            else
                GetContextCourses();
        }

        private void ShowLoading()
        {
            panelHistoryError.Visibility = Visibility.Collapsed;
            this.gridAnimation.Visibility = Visibility.Visible;
            // OK stays disabled until a non-empty list arrives.
            this.OkButton.IsEnabled = false;
        }

        private void ShowErrorMessage()
        {
            gridAnimation.Visibility = Visibility.Collapsed;
            panelHistoryError.Visibility = Visibility.Visible;
        }
    }
}
