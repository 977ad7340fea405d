/*
 * Hosts an ordered list of WizardPage objects and shows one at a time in WizardContent. AddPage
 * links each page back to this container, and the first page added becomes current and supplies
 * the initial CanNext and CanFinish. Loaded shows page 0. Next moves forward only when the current
 * page's DoNext returns true, while Prev moves back without asking. UpDateStatus switches the
 * page, calls OnShowing and copies its Title and Can flags. Finish calls DoFinish and then sets
 * DialogResult to true whatever DoFinish returns.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMDialogs
{
    /// <summary>
    /// Interaction logic for WizardContainer.xaml
    /// </summary>
    public partial class WizardContainer : Window
    {
        /// <summary>
        /// Index of the displayed page; UpDateStatus keeps it in step with current.
        /// </summary>
        int currentPage = 0;
        /// <summary>
        /// These flags default to false and are bound through DataContext, which is set to the
        /// window itself.
        /// </summary>
        public static readonly DependencyProperty CanPrevProperty = DependencyProperty.Register("CanPrev", typeof(bool), typeof(WizardContainer), new PropertyMetadata(false));
        public bool CanPrev
        {
            get { return (bool)GetValue(CanPrevProperty); }
            set { SetValue(CanPrevProperty, value); }
        }

        public static readonly DependencyProperty CanNextProperty = DependencyProperty.Register("CanNext", typeof(bool), typeof(WizardContainer), new PropertyMetadata(false));
        public bool CanNext
        {
            get { return (bool)GetValue(CanNextProperty); }
            set { SetValue(CanNextProperty, value); }
        }

        public static readonly DependencyProperty CanFinishProperty = DependencyProperty.Register("CanFinish", typeof(bool), typeof(WizardContainer), new PropertyMetadata(false));
        public bool CanFinish
        {
            get { return (bool)GetValue(CanFinishProperty); }
            set { SetValue(CanFinishProperty, value); }
        }

        public static readonly DependencyProperty ContainerParentProperty = DependencyProperty.Register("ContainerParent", typeof(UIElement), typeof(WizardContainer), new PropertyMetadata(null));
        public UIElement ContainerParent
        {
            get { return (UIElement)GetValue(ContainerParentProperty); }
            set { SetValue(ContainerParentProperty, value); }
        }

        public void AddPage(WizardPage page)
        {
            // Only the first page added seeds the flags here; CanPrev is not copied, so it stays
            // false until the first page change.
            if (current == null)
            {
                current = page;
                this.CanNext = current.CanNext;
                this.CanFinish = current.CanFinish;
            }

            // The ContainerParent value is copied when the page is added, so changing it later
            // does not reach pages that are already added.
            page.ContainerParent = this.ContainerParent;
            page.Container = this;
            this.PageCollection.Add(page);

        }

        public WizardPage GetPage(int nIndex)
        {
            // Returns null when nIndex is at or past the page count.
            if (PageCollection != null && PageCollection.Count > 0 && PageCollection.Count > nIndex)
            {
                return PageCollection[nIndex];
            }

            return null;
        }

        private ObservableCollection<WizardPage> PageCollection = new ObservableCollection<WizardPage>();

        public WizardContainer()
        {
            InitializeComponent();
            this.DataContext = this;

            // Shows page 0 directly, so OnShowing, Title and the flags are not applied to it here;
            // with no pages the content is null.
            this.Loaded += (a, e) =>
            {
                this.WizardContent.Content = this.GetPage(0);
            };
        }


        private void UpDateStatus(int nIndex)
        {
            // Out-of-range moves are ignored; for example, with 3 pages, Prev on page 0 asks for
            // -1 and Next on page 2 asks for 3, and neither changes anything.
            if (nIndex < 0 || nIndex >= this.PageCollection.Count)
            {
                return;
            }

            currentPage = nIndex;
            current = GetPage(nIndex);
            this.WizardContent.Content = current;
            // OnShowing runs after the page becomes the content and before its flags are read, so
            // flags a page sets there take effect.
            current.OnShowing();
            this.Title = current.Title;

            this.CanPrev = current.CanPrev;
            this.CanNext = current.CanNext;
            this.CanFinish = current.CanFinish;

        }


        private void btnPrev_Click(object sender, RoutedEventArgs e)
        {
            UpDateStatus(currentPage - 1);
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {

            // The base DoNext returns false, so a page must override it to let the wizard advance.
            if (current.DoNext())
            {

                UpDateStatus(currentPage + 1);
            }
        }


        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }


        private void btnFinish_Click(object sender, RoutedEventArgs e)
        {
            // DoFinish's return value is ignored; the dialog closes with true either way.
            current.DoFinish();
            DialogResult = true;

        }

        private WizardPage _current;
        /// <summary>
        /// The setter only stores the new value; it raises no change notification.
        /// </summary>
        public WizardPage current
        {
            get { return _current; }
            set
            {
                if (_current != value)
                {
                    _current = value;
                }
            }
        }
    }
}
