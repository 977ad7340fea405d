/*
 * Shows one category's search results in a list and lets a details pane browse them. Clicking an
 * item selects it, stores it as the current record and raises EventViewDetails. The pane then
 * steps through neighbouring items with RequestNextRecord and RequestPreviousRecord, which move
 * the list selection and raise OnRecordComingEvent. The list's SelectedIndex and
 * _CurrentSelectFileInfo together hold the current record, and OnDetailsViewClosed clears both.
 * The "all items" button raises DoSearch with the category's search settings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;
using System.Windows.Markup;
using Microsoft.Practices.Composite.Logging;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Downloader;
using System.ComponentModel;
using System.Reflection;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.DynamicCore;
namespace BelneLia.Exchange.MarketplaceControlWpf.Controls.SearchResultListBox
{
    /// <summary>
    /// Interaction logic for SRCategoryListBox.xaml
    /// </summary>
    
    public partial class SRCategoryListBox : UserControl,IViewDetails
    {
        /// <summary>
        /// Holds the record last opened or navigated to. GetCurrentRecord returns it, and it goes
        /// back to null when the details view closes.
        /// </summary>
        private DocumentSetInfo _CurrentSelectFileInfo;       

        /// <summary>
        /// Private backing events let the control check for subscribers and invoke them, which an
        /// event with custom add/remove accessors cannot do directly.
        /// </summary>
        private event CommonParameterEventHander _DoSearch;
        public event CommonParameterEventHander DoSearch
        {
            add { this._DoSearch += value; }
            remove { this._DoSearch -= value; }
        }

        #region IVisionContent Members  

        private event RoutedEventHandlerViewDetails _EventViewDetails;

        public event RoutedEventHandlerViewDetails EventViewDetails
        {
            add { this._EventViewDetails += value; }
            remove { this._EventViewDetails -= value; }
        }
        
        private static bool? _isInDesignMode;

        public static bool IsInDesignMode
        {
            get
            {
                if (!_isInDesignMode.HasValue)
                {
                    // Takes the default value from the designer property's metadata. It also
                    // treats any process whose name starts with "devenv" as a designer host.
                    _isInDesignMode = (bool)DependencyPropertyDescriptor.FromProperty(DesignerProperties.IsInDesignModeProperty,typeof(FrameworkElement)).Metadata.DefaultValue;

                    if (!_isInDesignMode.Value && Process.GetCurrentProcess().ProcessName.StartsWith ("devenv", StringComparison.Ordinal))
                        _isInDesignMode = true; 
                }

                return _isInDesignMode.Value;
            }
        }

        public SRCategoryListBox()
        {
            InitializeComponent();
            LoadUIText(false);
        }
       
        public SRCategoryListBox(SRCategoryListBoxViewModel result) : this()
        {
            this.DataContext = result;
        }
        
        public void LoadUIText(bool includeSubControl = true)
        {
        }

        /// <summary>
        /// Puts the clicked item's data in the Tag of a throwaway Button so that
        /// btnViewDetails_Click can read it. The new RoutedEventArgs has no Source, so the command
        /// check there is skipped.
        /// </summary>
        protected void ListBoxItem_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Button temp = new Button();
            temp.Tag = (sender as ListBoxItem).DataContext as DocumentSetInfoUIx;
            btnViewDetails_Click(temp, new RoutedEventArgs());
        }
        
        /// <summary>
        /// Opens the sender's item in the details view. If the event came from a button that
        /// carries a RoutedCommand and a non-blank parameter, it runs that command instead and
        /// stops.
        /// </summary>
        private void btnViewDetails_Click(object sender, RoutedEventArgs e)
        {
            if (e != null && e.Source != null)
            {
                Button button = e.Source as Button;
                if (button != null)
                {
                    RoutedCommand rootComand = button.Command as RoutedCommand;
                    if (rootComand!=null && button.CommandParameter!=null && !string.IsNullOrWhiteSpace(button.CommandParameter.ToString()))
                    {
                        // For routed events other than Click, such as a forwarded mouse-down, the
                        // button's non-public OnClick is invoked by reflection so that its command
                        // still fires.
                        if (e.RoutedEvent != Button.ClickEvent)
                        {
                            MethodInfo onClickMethod = button.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                            if (onClickMethod != null)
                                onClickMethod.Invoke(button, null);
                        }
                        e.Handled = true;
                        return;
                    }
                }
            }

            // Only a Button, MenuItem or FlowDocumentScrollViewer whose Tag holds a
            // DocumentSetInfoUIx supplies a record. Any other sender leaves it null, and that null
            // is still selected, stored and raised.
            DocumentSetInfo currentFileInfo = null;
            if (sender is Button)
            {
                currentFileInfo = (sender as Button).Tag as DocumentSetInfoUIx;
            }

            if (sender is MenuItem)
                currentFileInfo = (sender as MenuItem).Tag as DocumentSetInfoUIx;

            if (sender is FlowDocumentScrollViewer)
                currentFileInfo = (sender as FlowDocumentScrollViewer).Tag as DocumentSetInfoUIx;

            RoutedEventViewDetailsArgs myArgs = new RoutedEventViewDetailsArgs();
            myArgs.CurrentFileInfo = currentFileInfo;
            myArgs.DetailedOwner = this;

            // Selecting the item keeps SelectedIndex in step with the record, which next/previous
            // navigation relies on.
            list.SelectedItem = currentFileInfo;
            this._CurrentSelectFileInfo = currentFileInfo;

            if (this._EventViewDetails != null)
                this._EventViewDetails(sender, myArgs);

            e.Handled = true;
        }        
        
        private void img_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                btnViewDetails_Click(sender, e);
        }

        private void scro_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            this.RaiseEvent(e);
        }

        private void list_Loaded(object sender, RoutedEventArgs e)
        {
            // Only outside the designer are the list and the wheel handler passed to
            // Commons.GetScrollViewer.
            if (!IsInDesignMode)
            {
                Commons.GetScrollViewer(list, scro_MouseWheel);
            }
        }
        #endregion

        private void ButtonAllItem_Click(object sender, RoutedEventArgs e)
        {
            using (new OverrideCursor(Cursors.Wait))
            {
                // CommandParameter must be this category's view model. Its name, search field,
                // filters and filter display names go into the DoSearch arguments under fixed
                // keys.
                SRCategoryListBoxViewModel result = (SRCategoryListBoxViewModel)(sender as Button).CommandParameter;
                if (_DoSearch != null)
                {
                    CommonEventArgs args = new CommonEventArgs();
                    args.ParameterDictionary.Add("name", result.Name);
                    args.ParameterDictionary.Add("searchfield", result.SearchField);
                    args.ParameterDictionary.Add("searchfilters", result.SearchFilters);
                    args.ParameterDictionary.Add("searchfiltersdisplay", result.FilterDisplayNames);
                    _DoSearch(sender, args);
                }
            }
        }

        /// <summary>
        /// Tells the details host that the record came from a category list. This control neither
        /// updates a preview nor needs a new search.
        /// </summary>
        public DetailSource WhereDetailSourceFrom
        {
            get
            {
                return DetailSource.Category;
            }
        }

        public bool IsUpdatePreview
        {
            get { return false; }
        }


        public bool IsNeedSearching
        {
            get { return false; }
        }

        #region IComments Members
        private event RecordComingHandler _OnRecordComingEvent;
        public event RecordComingHandler OnRecordComingEvent {
            add { this._OnRecordComingEvent += value; }
            remove { this._OnRecordComingEvent -= value; }
        }

        /// <summary>
        /// Compares the one-based position with the item count. With 3 items, index 1 gives 2 &lt;
        /// 3, so true, and index 2 gives 3, so false. With no selection (-1), any non-empty list
        /// gives true.
        /// </summary>
        public bool HasNextRecord()
        {
            Int32 currentRecord = list.SelectedIndex + 1;
            if (currentRecord < list.Items.Count)
                return true;
            else
                return false;
        }

        /// <summary>
        /// True only when SelectedIndex is 1 or more, so the first item and no selection (-1) both
        /// give false.
        /// </summary>
        public bool HasPreviousRecord()
        {
            Int32 currentRecord = list.SelectedIndex + 1;
            if (currentRecord > 1)
                return true;
            else
                return false;
        }

        public DocumentSetInfo GetCurrentRecord()
        {
            if (this._CurrentSelectFileInfo != null)
                return this._CurrentSelectFileInfo;
            else
                return null;
        }

        /// <summary>
        /// Moves the selection down one step, stores the newly selected item and raises
        /// OnRecordComingEvent with this control as DetailsControl. At the last item nothing
        /// changes and no event fires; from no selection it moves to the first item.
        /// </summary>
        public void RequestNextRecord()
        {
            Int32 itemCount = list.Items.Count;
            if (list.SelectedIndex + 1 < itemCount)
            {
                list.SelectedIndex += 1;
                this._CurrentSelectFileInfo = list.SelectedItem as DocumentSetInfo;
                if (this._OnRecordComingEvent != null)
                {
                    RecordComingExtArgs args = new RecordComingExtArgs();
                    args.CurrentFileInfo = this._CurrentSelectFileInfo;
                    args.DetailsControl = this;
                    this._OnRecordComingEvent(this, args);
                }
            }
        }

        /// <summary>
        /// Mirrors RequestNextRecord: at the first item or with no selection it does nothing.
        /// </summary>
        public void RequestPreviousRecord()
        {
            if (list.SelectedIndex > 0)
            {
                list.SelectedIndex -= 1;
                this._CurrentSelectFileInfo = list.SelectedItem as DocumentSetInfo;
                if (this._OnRecordComingEvent != null)
                {
                    RecordComingExtArgs args = new RecordComingExtArgs();
                    args.CurrentFileInfo = this._CurrentSelectFileInfo;
                    args.DetailsControl = this;
                    this._OnRecordComingEvent(this, args);
                }
            }
        }

        #endregion
        #region IDownloadAssets Members

        /// <summary>
        /// Downloads are not checked here: notices of invalid downloads are ignored and every
        /// record is reported valid.
        /// </summary>
        public void NotifyInvalidDownload(DocumentSetInfo currentInfo)
        {

        }

        public bool CheckCurrentDownloadValid(DocumentSetInfo currentInfo)
        {
            return true;
        }

        /// <summary>
        /// Clears both the list selection and the stored record, so navigation afterwards sees no
        /// selection.
        /// </summary>
        public void OnDetailsViewClosed()
        {
            list.SelectedIndex = -1; 
            list.SelectedItem = null;
            this._CurrentSelectFileInfo = null;            
        } 
        #endregion

      
    }
}
