/*
 * Shows a periodic table of element images and lets the user pick one, returning its resource key
 * and image source when OK is pressed. Each image holds a resource key in its Tag; selecting an
 * image looks up an Atom resource with that key, binds it to the info grid and moves a single red
 * border into the image's grid cell. The selected image is kept in AtomInfoGrid.Tag, which both
 * the border logic and OK read. A key passed to the constructor preselects its image once the
 * named controls exist.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.LanroVex.MolecularDrawing.Data;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.LanroVex.MolecularDrawing
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "WPF class")]
    [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly", Justification = "Auto-gen code")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-gen code")]
    [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Auto-gen code")]
    public partial class PeriocTableWindow : Window
    {
        /// <summary>
        /// Stay null unless OK is pressed with an image selected; Cancel or closing the window
        /// leaves them null.
        /// </summary>
        public string SelectedResourceKey { get; private set; }
        public ImageSource SelectedImageSource { get; private set; }

        private readonly string _initializedAtomKey;
        /// <summary>
        /// One border instance is reused for every selection; z-index 100 keeps it drawn above the
        /// image it surrounds.
        /// </summary>
        private readonly Border _adornerBorder;

        public PeriocTableWindow(string initializedAtomKey)
        {
            this._initializedAtomKey = initializedAtomKey;

            this._adornerBorder = new Border()
            {
                BorderBrush = Brushes.Red,
                BorderThickness = new Thickness(2)
            };
            Panel.SetZIndex(this._adornerBorder, 100);
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            // Registered on the window so a left click on any descendant reaches this handler as
            // it bubbles up; the handler itself filters for images.
            this.AddHandler(MouseLeftButtonDownEvent, new RoutedEventHandler(this.Image_MouseLeftButtonDown));
            this.InitializeSelection();
            base.OnInitialized(e);
        }

        private void InitializeSelection()
        {
            // PrimaryTable is searched before AssistTable and the first image whose Tag string
            // equals the key wins; an empty or unmatched key leaves nothing selected.
            if (!String.IsNullOrEmpty(this._initializedAtomKey))
            {
                foreach (var item in this.PrimaryTable.Children)
                {
                    var img = item as Image;
                    if (img != null && img.Tag != null && img.Tag.ToString() == this._initializedAtomKey)
                    {
                        this.TrySelectImage(img);
                        return;
                    }
                }
                foreach (var item in this.AssistTable.Children)
                {
                    var img = item as Image;
                    if (img != null && img.Tag != null && img.Tag.ToString() == this._initializedAtomKey)
                    {
                        this.TrySelectImage(img);
                        return;
                    }
                }
            }
        }

        private void TrySelectImage(Image img)
        {
            if (img != null)
            {
                var key = img.Tag as string;
                if (!String.IsNullOrEmpty(key))
                {
                    // An image is selectable only if its key names an Atom resource reachable from
                    // this window; otherwise the click is ignored and the previous selection
                    // remains.
                    var atom = this.TryFindResource(key) as Atom;
                    if (atom != null)
                    {
                        // The border must move before Tag is overwritten, because AddAdornerBorder
                        // reads the previous image from Tag to find the old parent grid.
                        this.AddAdornerBorder(img);
                        this.AtomInfoGrid.DataContext = atom;
                        this.AtomInfoGrid.Tag = img;
                    }
                }
            }
        }

        private void AddAdornerBorder(Image img)
        {
            Grid oldParent = null;

            var oldImg = this.AtomInfoGrid.Tag as Image;
            if (oldImg != null)
            {
                oldParent = oldImg.Parent as Grid;
            }

            if (img != null)
            {
                var newParent = img.Parent as Grid;
                // A WPF element can have only one parent, so the shared border leaves the old grid
                // before joining a different one; if both images share a grid it stays and only
                // its row and column change.
                if (oldParent != null && oldParent.Children.Contains(this._adornerBorder) && oldParent != newParent)
                {
                    oldParent.Children.Remove(this._adornerBorder);
                }

                if (newParent != null && !(newParent.Children.Contains(this._adornerBorder)))
                {
                    newParent.Children.Add(this._adornerBorder);
                }

                Grid.SetRow(this._adornerBorder, Grid.GetRow(img));
                Grid.SetColumn(this._adornerBorder, Grid.GetColumn(img));
            }
        }

        private void Image_MouseLeftButtonDown(Object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is Image img)
            {
                this.TrySelectImage(img);
            }
        }

        private void ButtonOK_Click(Object sender, RoutedEventArgs e)
        {
            var img = this.AtomInfoGrid.Tag as Image;
            // If no image was ever selected, OK does nothing and the window stays open.
            if (img != null)
            {
                this.SelectedResourceKey = img.Tag as string;
                this.SelectedImageSource = img.Source;
                this.Close();
            }
        }

        private void ButtonCancel_Click(Object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
