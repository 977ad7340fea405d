using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// Class to implement the carousel selector for expand and collapse
    /// </summary>
    public class CACarouselSelector : Selector
    {
        #region Member Variables
        /// <summary>
        /// delegates for keyboard events
        /// </summary>
        public delegate void OnLeft();
        public delegate void OnRight();

        /// <summary>
        /// Flag to indicate if the event is trigered from SDPlot
        /// </summary>
        public bool _BtriggeredSelf = false;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CACarouselSelector()
        {
            // Registers a class handler for the diagram click event, so clicks bubbling up from
            // any child stability diagram reach SDButton_Click with this selector as sender.
            EventManager.RegisterClassHandler(typeof(CACarouselSelector), SimpleStabilityDiagram.ClickEvent, new RoutedEventHandler(SDButton_Click));
            this.KeyDown += new KeyEventHandler(CACarouselSelector_KeyDown);
            this.KeyUp += new KeyEventHandler(CACarouselSelector_KeyUp);
            
            // Moves the selection one item back; does nothing when the first item is already
            // selected. Assumes the DataContext is a CACarouselViewModel.
            onLeft = delegate()
            {
                var model = this.DataContext as CACarouselViewModel;
                
                if(model.SelectedItemSV != model.CarouselItemViewModelCollection.First())
                {
                    model.SelectedItemSV = model.CarouselItemViewModelCollection[model.GetIndexOfSelectedItemSV() - 1];//update the previous item
                }
            };

            // Moves the selection one item forward; does nothing when the last item is already
            // selected.
            onRight = delegate()
            {
                var model = this.DataContext as CACarouselViewModel;
                
                if(model.SelectedItemSV != model.CarouselItemViewModelCollection.Last())
                {
                    model.SelectedItemSV = model.CarouselItemViewModelCollection[model.GetIndexOfSelectedItemSV() + 1];//update the next item
                }
            };
        }
        #endregion
        #region Properties
        public OnLeft onLeft { get; set; }
        public OnRight onRight { get; set; }
        #endregion
        #region Event Handlers
        /// <summary>
        /// Some magic to capture the event from the sdplot when it is clicked on
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void SDButton_Click(object sender, RoutedEventArgs e)
        {
            //We capture the event fired by the child UI(SDPlot). 
            //For more Attached Events , please go to http://msdn.microsoft.com/en-us/library/ms742806.aspx
            //It is important to use the getter settor of the property as others methods directly access would not fire the dependency event against their bindings
            //for more on dependency properties go to http://msdn.microsoft.com/en-us/library/ms752914.aspx
            SimpleStabilityDiagram UIselected = e.OriginalSource as SimpleStabilityDiagram;
            // The handler is static, so the selector and its view model are recovered from the
            // sender.
            var selector = sender as CACarouselSelector;
            var dataModel = selector.DataContext as CACarouselViewModel;
            if (dataModel != null && selector != null)
            {

                CarouselItemViewModel itemViewModel = UIselected.DataContext as CarouselItemViewModel;
                // A click on the diagram that is already selected is ignored, which also leaves
                // _BtriggeredSelf unset.
                if (itemViewModel != null && (selector.Name == "selectorPlotsWarnings"
                    ? (dataModel.SelectedItemSVWarning == null || dataModel.SelectedItemSVWarning.StageNumber != itemViewModel.StageNumber)
                    : (dataModel.SelectedItemSV != null && dataModel.SelectedItemSV.StageNumber != itemViewModel.StageNumber)))
                {
                    // Set before the selection changes so that OnSelectionChanged skips scrolling
                    // for a click-driven change.
                    selector._BtriggeredSelf = true;
                    //For two different carousels
                    if (selector.Name == "selectorPlotsWarnings")
                    {
                        dataModel.SelectedItemSVWarning = UIselected.DataContext as CarouselItemViewModel;
                    }
                    else
                    {
                        dataModel.SelectedItemSV = UIselected.DataContext as CarouselItemViewModel;
                    }
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clears IsChecked on every item that left the selection before the base class raises
        /// SelectionChanged.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            foreach (var item in e.RemovedItems)
            {
                ((CarouselItemViewModel)item).IsChecked = false;
            }

            base.OnSelectionChanged(e);
            
            //Used to trigger item scroll only when the event is not triggered from SDPlot
            if (_BtriggeredSelf == false)
            {
                ScrollToItem();                
            }
            // Always reset, so the suppression lasts for one selection change only.
            _BtriggeredSelf = false;

        }
       #endregion

        #region Private Methods
        /// <summary>
        /// Method to scroll the carousel 
        /// </summary>
        private void ScrollToItem()
        {
            ScrollViewer scrollViewer = GetParentScrollViewer(this);
            var carouselDataModel = this.DataContext as CACarouselViewModel;

            //carousel scroll bar indexing starts from 0. 
            if (scrollViewer != null && carouselDataModel != null && carouselDataModel.HydraulicPlotsData != null)
            {
                // Scrolls to two items before the selection so the selected diagram sits near the
                // centre. For example, index 5 gives an offset of 3 times SimpSDSizeTotal.
                int i = carouselDataModel.GetIndexOfSelectedItemSV() - 2;//Move scroll by 2. Display index highlighted SimpStabDiag space in center 
                if (this.Name == "selectorPlotsWarnings")
                {
                    i = carouselDataModel.GetIndexOfSelectedItemSVWarning() - 2;//Move scroll by 2. Display index highlighted SimpStabDiag space in center 
                }

                // Indexes 0 to 2 give zero or less, so the view stays at the start instead of
                // taking a negative offset.
                if (i > 0)
                {
                    double extenet = carouselDataModel.SimpSDSizeTotal * i;
                    // Resets to the start before applying the new absolute offset.
                    scrollViewer.ScrollToHome();// reset scroll to orgin cannot reset by 0 horizontal offset :)
                    scrollViewer.ScrollToHorizontalOffset(extenet);
                }
                else
                {
                    scrollViewer.ScrollToHome();
                }
            }
        }
        /// <summary>
        /// Navigate in the visual tree to search for parent ScrollViewer
        /// </summary>
        /// <param name="component"></param>
        /// <returns></returns>
        private ScrollViewer GetParentScrollViewer(DependencyObject component)
        {
            if (component == null)
            {
                return null;
            }
            // Walks up the visual tree and returns the nearest ScrollViewer ancestor, or null at
            // the root.
            var parent = VisualTreeHelper.GetParent(component);
            
            if (parent is ScrollViewer)
            {
                return parent as ScrollViewer;
            }
            return GetParentScrollViewer(parent);
        }


        /// <summary>
        /// Key up handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CACarouselSelector_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Scroll backward or forward with the left and right keys
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CACarouselSelector_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.Key == Key.F1)
            {
                // F1 is left unhandled so it can keep bubbling, for example to show help.
                e.Handled = false;                
                return;
            }

            // Every other key is marked handled, so the base Selector does not also process arrow
            // keys.
            e.Handled = true;
            if (e.Key == Key.Left && onLeft != null)
            {
                // The change goes through SelectedIndex, which raises OnSelectionChanged and then
                // scrolls. onLeft and onRight only have to be set; they are not called here.
                if ((this.SelectedIndex) > 0)
                {
                  this.SelectedIndex--;
                }
                return;
            }
            
            if(e.Key == Key.Right && onRight != null && (this.SelectedIndex) < (this.Items.Count - 1)   )
            {
                this.SelectedIndex++;
                return;
            }

        }
        #endregion
    }
}
