/*
 * Shows bound RTF text in a tab page, using one of two editor controls chosen in the constructor
 * by whether RichTextBoxEx.RichEditClassName is non-empty. InitView must run before the editor
 * appears: it places the box in mainGrid and hooks the size, key and, for the EDRRichTextBoxEx
 * variant, lost-focus handlers. Losing focus pushes that editor's RTF back through the view
 * model's UpdateText. The find box searches forward from the current selection and wraps to the
 * start, and the back and forward buttons page the view model. DestroyView removes and disposes
 * only the EDRRichTextBoxEx variant.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using ATVInterfacesVB;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace BelneLia.EDR.Components.TeamsPanel
{
    /// <summary>
    /// Interaction logic for RTFPanelView.xaml
    /// </summary>
    public partial class RTFPanelView : EDRTabPage, IFormTabView, IEDRPrintContent
    {
        #region Member Variables
        /// <summary>
        /// Typed as FrameworkElement so it can hold either editor variant; code that needs
        /// variant-specific members tests and casts it with is or as.
        /// </summary>
        readonly FrameworkElement DisplayBox;
        #endregion Member Variables

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RTFPanelView()
        {
            InitializeComponent();
            if (RichTextBoxEx.RichEditClassName != string.Empty)
            {
                DisplayBox = new EDRRichTextBoxEx();
                // The binding path is resolved against the DataContext, so the view model must
                // expose PanelVM.RTFData.
                DisplayBox.SetBinding(EDRRichTextBoxEx.DataProperty, "PanelVM.RTFData");
            }
            else
            {
                DisplayBox = new EDRRichTextBox();
                DisplayBox.SetBinding(EDRRichTextBox.DataProperty, "PanelVM.RTFData");
            }
        }

        #endregion Constructor

        #region IFormTabView Methods

        /// <summary>
        /// To Initialize RTF Panel view
        /// </summary>
        /// <param name="pApp"></param>
        public void InitView(IATVApp pApp)
        {
            // Set the position of Text Box in grid
            Grid.SetRow(DisplayBox, 1);
            Grid.SetColumn(DisplayBox, 0);
            // Row 1 spanning six columns, starting at column 0.
            Grid.SetColumnSpan(DisplayBox, 6);

            // Set Alignment to top left site
            DisplayBox.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            DisplayBox.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            this.SizeChanged += new System.Windows.SizeChangedEventHandler(RTFPanelView_SizeChanged);
            // The editor becomes part of the visual tree only here, so nothing is shown until
            // InitView has run.
            this.mainGrid.Children.Add(DisplayBox);
            this.KeyDown += RTFPanelView_KeyDown;

            // Only this variant sends edits back to the view model, through its inner RTB losing
            // focus.
            if (DisplayBox is EDRRichTextBoxEx)
            {
                ((DisplayBox as EDRRichTextBoxEx).RTB).LostFocus += RTB_LostFocus;
            }
        }

        /// <summary>
        /// Funtion call on lost focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RTB_LostFocus(object sender, EventArgs e)
        {
            // The whole RTF of the inner control is read and passed to UpdateText each time focus
            // leaves it.
            var data = (DisplayBox as EDRRichTextBoxEx).RTB.Rtf;
            var vm = (this.DataContext as RTFPanelTabViewModel);
            vm.UpdateText(data);
        }

        /// <summary>
        /// Funtion call while close.
        /// </summary>
        public void DestroyView()
        {
            // Same test as the constructor, so it matches the variant that was created; the
            // EDRRichTextBox variant is left in the grid and not disposed.
            if (RichTextBoxEx.RichEditClassName != string.Empty)
            {
                this.mainGrid.Children.Remove(DisplayBox);
                (DisplayBox as EDRRichTextBoxEx).Dispose();
            }
        }

        #endregion IFormTabView Methods

        #region IEDRPrintContent Methods
        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            var vm = (this.DataContext as RTFPanelTabViewModel);
            // Without an RTFPanelTabViewModel as DataContext, nothing is added to the document.
            if (vm != null)
            {
                PrintHelper.PrintRTFMessagePage(vm.PanelVM.GetPrintData(), vm.Tab.TabCaption, fixedDocument, paperSize, printableArea, margin);
            }
        }
        #endregion IEDRPrintContent Methods

        #region Events
        private void RTFPanelView_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag test passes while Control is held, even if Shift or Alt are held too.
            if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && e.Key == Key.F)
            {
                Find.Focus();
            }
        }

        
        private void RTFPanelView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Example: a 900 by 1000 resize gives width 870, capped to 800 with the grid at 880,
            // and height 930, under the 1200 cap, with the grid at 960. If a result is 0 or less,
            // the box shrinks to 0 and the grid keeps its old size.
            double width = e.NewSize.Width - 30;
            double height = e.NewSize.Height - 70;

            if (width > 0)
            {
                DisplayBox.Width = width <= 800 ? width : 800;
                mainGrid.Width = e.NewSize.Width - 20;
            }
            else
            {
                DisplayBox.Width = 0;
            }

            if (height > 0)
            {
                DisplayBox.Height = height <= 1200 ? height : 1200;
                mainGrid.Height = e.NewSize.Height - 40;
            }
            else
            {
                DisplayBox.Height = 0;
            }
        }

        private void Find_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the Find button.
            if (e.Key == Key.Return)
            {
                FindText();
            }
        }

        private void FindText()
        {
            var text = Find.Text.Trim();
            if (DisplayBox is EDRRichTextBoxEx)
            {
                var edRichTextBox = (DisplayBox as EDRRichTextBoxEx).RTB;
                // Starting at the end of the current selection makes repeated searches move to the
                // next match. A result of -1 means no match from there, so the search restarts at
                // offset 0.
                if (edRichTextBox.Find(text, edRichTextBox.SelectionStart + edRichTextBox.SelectionLength, System.Windows.Forms.RichTextBoxFinds.None) == -1)
                {
                    edRichTextBox.Find(text, 0, System.Windows.Forms.RichTextBoxFinds.None);
                }
            }
            else if (DisplayBox is EDRRichTextBox)
            {
                var edRichTextBox = (DisplayBox as EDRRichTextBox).Box;
                // Checks whether the text occurs between the selection end and the content end. If
                // it doesn't, the check is repeated from the start of the document, which wraps
                // the search.
                TextPointer position = edRichTextBox.Selection.End;
                edRichTextBox.Focus();
                var contentEnd = edRichTextBox.Document.ContentEnd;
                var txtRge = new TextRange(position, contentEnd);
                var exist = txtRge.Text.Contains(text);
                if (!exist)
                {
                    position = edRichTextBox.Document.ContentStart;
                    var txtRgeSecond = new TextRange(position, contentEnd);
                    exist = txtRgeSecond.Text.Contains(text);
                }

                if (exist)
                {
                    // Walks forward by context positions and compares a span of text.Length
                    // symbols at each. It stops once no more than text.Length symbols remain
                    // before the content end.
                    while (position.GetOffsetToPosition(edRichTextBox.Document.ContentEnd) > text.Length)
                    {
                        var selection = new TextRange(position, position.GetPositionAtOffset(text.Length));
                        if (selection.Text == text)
                        {
                            edRichTextBox.SelectAll();
                            edRichTextBox.Selection.Select(selection.Start, selection.End);
                            // Focus goes back to the find box so pressing Enter again continues
                            // the search.
                            Find.Focus();
                            break;
                        }
                        position = position.GetNextContextPosition(LogicalDirection.Forward);
                    }
                }

            }
        }

        private void FindButton_Click(object sender, RoutedEventArgs e)
        {
            FindText();
        }

        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            // The cast is null for the EDRRichTextBox variant, so only EDRRichTextBoxEx has
            // SetRTFData called after the page changes.
            EDRRichTextBoxEx editorRichTextBox = DisplayBox as EDRRichTextBoxEx;
            var vm = (this.DataContext as RTFPanelTabViewModel);
            vm.PanelVM.BackPage();
            if (editorRichTextBox != null)
            {
                editorRichTextBox.SetRTFData();
            }
        }

        private void ForwardButton_Click(object sender, RoutedEventArgs e)
        {
            EDRRichTextBoxEx editorRichTextBox = DisplayBox as EDRRichTextBoxEx;
            var vm = (this.DataContext as RTFPanelTabViewModel);
            // Same as BackButton_Click, but it moves to the next page.
            vm.PanelVM.NextPage();
            if (editorRichTextBox != null)
            {
                editorRichTextBox.SetRTFData();
            }
        }
        #endregion Events
    }
}
