/*
 * A WPF dialog that fetches context features for an executed search on a background task and turns
 * them into an ActionItem. The item's DropDownList is shown in a list box, sorted by DisplayName,
 * and the user's pick comes back through SelectedItem after OK or a double-click. Window_Loaded
 * and Retry both run ShowLoading and then GetContextFeatrues, whose continuations end by showing
 * either the list or the error panel. DataParameter must be set before the window loads, because
 * the fetch reads its query builder and product communicator.
 */
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Downloader;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    /// <summary>
    /// MoreFeatruesDialog.xaml 的交互逻辑
    /// </summary>
    public partial class MoreFeatruesDialog
    {
        /// <summary>
        /// Member the list box displays for each item; it matches the DisplayName key the items are
        /// sorted by.
        /// </summary>
        private const string _DisplayPropertyName = "DisplayName";

        public ActionItem SelectedItem { get; set; }
        public EventSearchCompletedExtArgs DataParameter { get; set; }

        /// <summary>
        /// One source serves every fetch, retries included, and once cancelled it stays cancelled.
        /// </summary>
        private System.Threading.CancellationTokenSource _TokenSource = new System.Threading.CancellationTokenSource();

        public MoreFeatruesDialog()
        {

            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ShowLoading();
            GetContextFeatrues();
            this.Title = Resource.ResourceLoader.LoadString("ELearningCourse");
            this.OkButton.Content = Resource.ResourceLoader.LoadString("OK");
            this.CancelButton.Content = Resource.ResourceLoader.LoadString("Cancel");
            this.btnRetry.Content = Resource.ResourceLoader.LoadString("Retry");

        }

        private void btnRetry_Click(object sender, RoutedEventArgs e)
        {
            ShowLoading();
            GetContextFeatrues();
        }

        private void ListBoxItem_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) 
        {
            // Unlike OK, a double-click leaves MarketplaceControlWpf.CanSearch unchanged.
            SelectedItem = ((System.Windows.Controls.ListBox)this.listBox).SelectedItem as ActionItem;
            Close();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            MarketplaceControlWpf.CanSearch = true;
            SelectedItem = ((System.Windows.Controls.ListBox)this.listBox).SelectedItem as ActionItem;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Continuations that carry this token and have not started yet will not run.
            _TokenSource.Cancel();
            Close();
        }

        private void GetContextFeatrues()
        {
            // Runs on the thread pool; the token only prevents the start, not a fetch already
            // running.
            System.Threading.Tasks.Task<List<DocumentSetInfoUIx>> getAllResultTask = Task<List<DocumentSetInfoUIx>>.Factory.StartNew(() => { return GetAllContextFeatruesResult(); }, _TokenSource.Token);

            // Runs off the UI thread, and only when the fetch completed without fault or
            // cancellation.
            System.Threading.Tasks.Task<ActionItem> generateActionItemTask = getAllResultTask.ContinueWith<ActionItem>(
                (task) =>
                {
                    return GenerateActionItem(task);
                }, _TokenSource.Token, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Default);

            // Runs on the UI context captured here when the fetch faulted or was cancelled, but
            // only a fault shows the error panel.
            getAllResultTask.ContinueWith(
                (task) =>
                {
                    if (task.Status == TaskStatus.Faulted)
                    {
                        ShowErrorMessage();
                        // Task exceptions arrive wrapped in an AggregateException, so the inner
                        // message is shown.
                        this.textBlockErrorMsg.Text = task.Exception.InnerException.Message;
                    }
                }, _TokenSource.Token, TaskContinuationOptions.NotOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext()); 

            // Carries no token, so it runs for every outcome. If the fetch failed, this task is
            // Canceled, neither branch runs, and the error comes from the continuation above.
            generateActionItemTask.ContinueWith(
                (task) =>
                {
                    if (task.Status == TaskStatus.RanToCompletion)
                    {
                        this.gridAnimation.Visibility = Visibility.Hidden;
                        try
                        {
                            // Any exception here is swallowed, and the list is still shown.
                            Commons.FixGroupList(DataParameter.ExecutedQueryBuilder, task.Result.DropDownList);
                        }catch(Exception)
                        { }
                        var orderItem = task.Result.DropDownList.OrderBy(t => t.DisplayName).ToList();
                        // With an empty list, OK stays disabled and ItemsSource keeps its earlier
                        // value; the loading animation is already hidden.
                        if (orderItem.Count == 0)
                        {
                            this.OkButton.IsEnabled = false;
                            return;
                        }
                        this.OkButton.IsEnabled = true;
                        this.listBox.ItemsSource = orderItem;
                        this.listBox.DisplayMemberPath = _DisplayPropertyName;
                    }
                    else if (task.Status == TaskStatus.Faulted)
                    {
                        ShowErrorMessage();
                        this.textBlockErrorMsg.Text = task.Exception.InnerException.Message;
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Runs on the background thread and passes the fetched features, with product name and
        /// internal version, to HandleContextFeatures.
        /// </summary>
        private List<DocumentSetInfoUIx> GetAllContextFeatruesResult()
        {
            List<WCFSearchProxyService.Solr.Results.XDocItem> featuresString = SearchControlHelper.GetSearchContextFeatures(DataParameter.ExecutedQueryBuilder);
            return SearchControlHelper.HandleContextFeatures(
                featuresString, DataParameter.ProductCommunicator.ProductName, DataParameter.ProductCommunicator.ProductInternalVersion);
        }

        /// <summary>
        /// Copies each entry into a List&lt;DocumentSetInfo&gt;. A null or empty result yields an
        /// empty list, which is still passed to GetCoursesOfSearchResult.
        /// </summary>
        private ActionItem GenerateActionItem(Task<List<DocumentSetInfoUIx>> task)
        {
            List<DocumentSetInfo> result = new List<DocumentSetInfo>();
            if (task.Result != null && task.Result.Count > 0)
            {
                foreach (var item in task.Result)
                {
                    result.Add(item);
                }
            }

            return DynamicUpdateHelper.DynamicInstance.GetCoursesOfSearchResult(result, true);
        }

        /// <summary>
        /// Disables OK until a non-empty list arrives.
        /// </summary>
        private void ShowLoading()
        {
            this.panelHistoryError.Visibility = Visibility.Hidden;
            this.gridAnimation.Visibility = Visibility.Visible;
            this.OkButton.IsEnabled = false;
        }

        /// <summary>
        /// Leaves OK in whatever state ShowLoading set, which is disabled.
        /// </summary>
        private void ShowErrorMessage()
        {
            this.gridAnimation.Visibility = Visibility.Hidden;
            this.panelHistoryError.Visibility = Visibility.Visible;
        }
    }
}
