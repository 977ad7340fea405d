/*
 * Hosts a molecule editor made of a drawing canvas and a toolbox. The window runs either on its
 * own or for a host that passes in fragment lines. Passed-in lines are parsed into the canvas
 * once, on the first Loaded. When the window closes, the canvas content is exported, named and
 * serialized into ExportFragmentLines, together with its consistency and dirty state, for the host
 * to read. Routed commands handle opening .mol and .smi files, saving to .mol, printing, zooming
 * and the erase and flip tool toggles. The zoom combo box follows the diagram through
 * ZoomScaleChanged, and the dirty state always comes from the diagram's transaction manager.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Drawing.Printing;
using Microsoft.Win32;
using WindowsFormsApp = System.Windows.Forms.Application;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.DiagramEditor;
using BelneLia.LanroVex.MolecularDrawing.Serialization;
using BelneLia.LanroVex.MolecularDrawing.Properties;

namespace BelneLia.LanroVex.MolecularDrawing
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Constructors and Members

        /// <summary>
        /// Passed with HelpFile to SystemEnvironment.ShowHtmlHelp, both from the Help command and
        /// from F1.
        /// </summary>
        private const int HelpCode = 0xe;

        /// <summary>
        /// The print bitmap is rendered at this DPI, so a drawn size of 400 x 300
        /// device-independent units becomes a 400 x 300 pixel bitmap.
        /// </summary>
        private const double DefaultDpi = 96.0;

        /// <summary>
        /// Each filter pairs a localized label with its pattern. The open dialog joins all three
        /// with "|", listing the combined filter first, while the save dialog offers only the .mol
        /// filter.
        /// </summary>
        private static readonly string MoleFileFilter = string.Format("{0} {1}", Properties.Resources.Molfiles_Filter,
            "(*.mol)|*.mol");

        private static readonly string SmilesFileFilter = string.Format("{0} {1}", Properties.Resources.SMILES_Files_Filter,
            "(*.smi)|*.smi");

        private static readonly string MolAndSmilesFilter = string.Format("{0} {1}", Properties.Resources.Molecule_Files_Filter,
            "(*.mol, *.smi)|*.mol;*.smi");

        /// <summary>
        /// Set only through CurrentFile, after a successful open or save.
        /// </summary>
        private string _currentFile;

        private string _externalFragmentName;

        /// <summary>
        /// Makes TryLoadImportedFragments run its import at most once, even if Loaded is raised
        /// again.
        /// </summary>
        private bool _hasImported;

        /// <summary>
        /// True only when the parameterless constructor was used. It decides whether OnClosing
        /// offers to save unsaved changes.
        /// </summary>
        private readonly bool _openedIndivitually;

        public string ExternalFragmentName
        {
            get { return _externalFragmentName; }
            // A null or empty name leaves the plain window title. Otherwise the title becomes
            // "name - title".
            private set
            {
                _externalFragmentName = value;

                if (string.IsNullOrEmpty(_externalFragmentName))
                {
                    Title = Properties.Resources.MainWindow_Title;
                }
                else
                {
                    Title = _externalFragmentName + @" - " + Properties.Resources.MainWindow_Title;
                }
            }
        }

        public bool IsForTDE { get; private set; }

        /// <summary>
        /// Supplied by the host constructor and parsed into the canvas during Loaded.
        /// </summary>
        public string[] ImportFragmentLines { get; private set; }

        /// <summary>
        /// Filled by OnClosing only when closing goes ahead, so the host should read it after the
        /// window has closed.
        /// </summary>
        public string[] ExportFragmentLines { get; private set; }

        public bool ShouldCheckConsistencyWhenClosing { get; private set; }

        public ConsistencyOption FragmentConsistency { get; private set; }

        /// <summary>
        /// Dirty state captured at the very end of OnClosing. If the user saved while closing, the
        /// save has already reset it to false.
        /// </summary>
        public bool IsChangedFromOpen { get; private set; }

        public string CurrentFile
        {
            get { return _currentFile; }
            // The title shows the path without folder or extension. For example,
            // "C:\mols\ring.mol" gives "ring - " followed by the window title.
            private set
            {
                _currentFile = value;

                Title = GetShortFileName(_currentFile) + " - " + Properties.Resources.MainWindow_Title;
            }
        }

        /// <summary>
        /// Any null link in the chain from canvas to transaction manager counts as not dirty.
        /// </summary>
        public bool IsDrawingCanvasDirty
        {
            get
            {
                if (DrawingCanvas != null &&
                    DrawingCanvas.Diagram != null &&
                    DrawingCanvas.Diagram.TransactionManager != null &&
                    DrawingCanvas.Diagram.TransactionManager.IsDirty)
                {
                    return true;
                }

                return false;
            }
        }

        string HelpFile = "cmpnts.chm";

        /// <summary>
        /// Standalone use: no import lines, no export expectations, and a save prompt on close.
        /// </summary>
        public MainWindow()
        {
            _openedIndivitually = true;
            InitializeComponent();
        }

        /// <summary>
        /// Host use. The properties are set before InitializeComponent, so they are already in
        /// place when the Loaded handler imports the lines and applies IsForTDE.
        /// </summary>
        public MainWindow(string externalFragmentName, string[] molefileContentAsLines, bool isForTDE, bool shouldCheckConsistencyWhenClosing)
        {
            ExternalFragmentName = externalFragmentName;
            ImportFragmentLines = molefileContentAsLines;
            IsForTDE = isForTDE;
            ShouldCheckConsistencyWhenClosing = shouldCheckConsistencyWhenClosing;

            InitializeComponent();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Runs once the XAML content exists, so Toolbox and DrawingCanvas can be subscribed to
        /// here. Setting Title here replaces any title set earlier.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            Title = Properties.Resources.MainWindow_Title;

            Loaded += MainWindow_Loaded;

            Toolbox.ActiveToolChanged += Toolbox_ActiveToolChanged;
            DrawingCanvas.Diagram.ZoomScaleChanged += Diagram_ZoomScaleChanged;

            base.OnInitialized(e);
        }

        /// <summary>
        /// Escape abandons the current tool and returns the toolbox to drawing.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Toolbox.ResetToDrawing();
            }
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Closing passes up to two gates. In standalone use with unsaved changes, the user may
        /// save, discard or cancel. When the host asked for a consistency check and the canvas is
        /// dirty, a bond-inconsistent or disconnected fragment needs confirmation. If neither gate
        /// cancels, the fragment is exported for the host.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Subscribers to the Closing event run before any prompt shown here.
            base.OnClosing(e);

            if (_openedIndivitually && IsDrawingCanvasDirty)
            {
                MDMessageBoxResult result =
                    MDMessageBox.Show(this, Properties.Resources.FileDialog_Closing_SaveChanges,
                                      Properties.Resources.FileDialog_Title,
                                      MDMessageBoxButton.YesNoCancel, MDMessageBoxImage.None, false, 1, "tormedor.chm");

                if (result == MDMessageBoxResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                if (result == MDMessageBoxResult.Yes)
                {
                    // A false result means the user declined an inconsistent fragment or dismissed
                    // the save dialog. Either way the window stays open.
                    if (!TrySaveChanges())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Runs on every close that was not cancelled, dirty or not, so the host always
            // receives lines.
            Fragment exportFragment = DrawingCanvas.ExportFragment();
            ConsistencyOption consistencyAfterBeingClosed = exportFragment.Consistency;

            // After a successful save on close, the dirty flag has been reset, so this check is
            // skipped.
            if (ShouldCheckConsistencyWhenClosing && IsDrawingCanvasDirty)
            {
                // Only these two states prompt here, while TrySaveChanges prompts on any state
                // other than OK.
                if (consistencyAfterBeingClosed == ConsistencyOption.BondInconsistent ||
                    consistencyAfterBeingClosed == ConsistencyOption.Disconnected)
                {
                    if (MDMessageBox.Show(this, Properties.Resources.FileDialog_Save_FragmentIsNotDone,
                                          Properties.Resources.FileDialog_Title,
                                          MDMessageBoxButton.YesNo, MDMessageBoxImage.None, false, 1, "tormedor.chm") != MDMessageBoxResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // A name given by the host takes precedence. Otherwise the name is derived from the
            // fragment's atoms.
            exportFragment.Name = string.IsNullOrEmpty(ExternalFragmentName) ?
                FragmentWriter.GetFragmentNameByAtoms(exportFragment, DrawingCanvas) :
                ExternalFragmentName;

            ExportFragmentLines = FragmentWriter.Save(exportFragment, DrawingCanvas);
            FragmentConsistency = consistencyAfterBeingClosed;

            IsChangedFromOpen = IsDrawingCanvasDirty;
        }

        #endregion

        #region Event Handlers

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsForTDE)
            {
                // In this mode the ButtonAtomMore toolbox button is shown half-enabled.
                HalfEnabledBorder.SetIsHalfEnabled(Toolbox.ButtonAtomMore, true);
            }

            TryLoadImportedFragments();
            UpdateZoomRatioComboBox();
        }

        /// <summary>
        /// Keeps the two toggle buttons in step with the active tool, including tool changes made
        /// elsewhere, such as Escape.
        /// </summary>
        private void Toolbox_ActiveToolChanged(object sender, PropertyChangedEventArgs<Tools.IDrawingCanvasTool> e)
        {
            EraseButton.IsChecked = (Toolbox.ActiveTool == Toolbox.EraseTool);

            FlipButton.IsChecked = (Toolbox.ActiveTool == Toolbox.FlipTool);

        }
        private void Diagram_ZoomScaleChanged(object sender, ZoomScaleChangedEventArgs e)
        {
            UpdateZoomRatioComboBox();
        }

        /// <summary>
        /// The scale is shown as a percentage with at most two decimals. For example, 1.5 gives
        /// "150%" and 0.125 gives "12.5%".
        /// </summary>
        private void UpdateZoomRatioComboBox()
        {
            if (DrawingCanvas != null && DrawingCanvas.Diagram != null)
            {
                double zoomRatio = DrawingCanvas.Diagram.ZoomScale * 100;
                ZoomRatioComboBox.Text = zoomRatio.ToString("##.##") + @"%";
            }
        }

        /// <summary>
        /// Enter commits typed text, and losing focus commits it as well.
        /// </summary>
        private void ZoomRatioComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                ZoomFromComboBox(ZoomRatioComboBox.Text);
            }
        }

        private void ZoomRatioComboBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            ZoomFromComboBox(ZoomRatioComboBox.Text);
        }

        /// <summary>
        /// A picked drop-down entry zooms using the text of its content. Selections that are not
        /// ComboBoxItems are ignored.
        /// </summary>
        private void ZoomRatioComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem selectedItem = ZoomRatioComboBox.SelectedItem as ComboBoxItem;
            if (selectedItem == null)
            {
                return;
            }

            ZoomFromComboBox(selectedItem.Content.ToString());
        }

        /// <summary>
        /// Turns combo text into a zoom action. Text equal to a zoom command's text runs that
        /// command. Otherwise a trailing "%" is removed and the rest is parsed as a percentage.
        /// Text that cannot be parsed is ignored, and the box keeps it.
        /// </summary>
        private void ZoomFromComboBox(string comboValue)
        {
            if (DrawingCanvas == null)
            {
                return;
            }

            if (DrawingCanvas.Diagram == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(comboValue))
            {
                return;
            }

            comboValue = comboValue.Trim();
            if (string.IsNullOrEmpty(comboValue))
            {
                return;
            }

            // Compared with the command's display text, so a drop-down entry with exactly that
            // text acts like the command.
            if (comboValue == MolecularDrawingCommands.ZoomToFit.Text)
            {
                DrawingCanvas.Diagram.ZoomFitToScreen();
                return;
            }

            if (comboValue == MolecularDrawingCommands.ZoomToActualSize.Text)
            {
                DrawingCanvas.Diagram.ZoomActualSize();
                return;
            }

            bool contaisPercentPostfix = comboValue.EndsWith(@"%");
            string valueWithoutPercentPostfix = contaisPercentPostfix
                                                    ? comboValue.Substring(0, comboValue.Length - 1)
                                                    : comboValue;

            double zoomRatio = 0;
            // Parsed with the current culture's number format.
            if (double.TryParse(valueWithoutPercentPostfix, out zoomRatio))
            {
                if (!contaisPercentPostfix)
                {
                    // A bare number such as "150" gets "%" added so the box shows "150%", and it
                    // then zooms to scale 1.5.
                    ZoomRatioComboBox.Text += @"%";
                }

                zoomRatio /= 100.0;
                // The zoom pivot is the center of the visible area. For example, a
                // HorizontalOffset of 200 and a ViewportWidth of 800 give x = 600.
                DrawingCanvas.Diagram.ZoomToScale(zoomRatio,
                                                  new Point(
                                                  DrawingCanvas.Diagram.HorizontalOffset +
                                                  DrawingCanvas.Diagram.ViewportWidth / 2,
                                                  DrawingCanvas.Diagram.VerticalOffset +
                                                  DrawingCanvas.Diagram.ViewportHeight / 2));
            }
        }

        /// <summary>
        /// Imports the host's lines into the canvas on the first Loaded only. If the host gave no
        /// name, a name is derived from the atoms, and the setter updates the title.
        /// </summary>
        private void TryLoadImportedFragments()
        {
            if (_hasImported)
            {
                return;
            }

            _hasImported = true;

            //read and load from fragment data file
            if (ImportFragmentLines != null && ImportFragmentLines.Length > 0)
            {
                try
                {
                    Fragment fragment = FragmentReader.Read(ImportFragmentLines, DrawingCanvas);
                    // A null result from the reader leaves the canvas unchanged.
                    if (fragment != null)
                    {
                        DrawingCanvas.ImportFragment(fragment);
                    }

                    if (string.IsNullOrEmpty(ExternalFragmentName))
                    {
                        ExternalFragmentName = FragmentWriter.GetFragmentNameByAtoms(fragment, DrawingCanvas);
                    }
                }
                catch (FileFormatException ex)
                {
                    throw ex;
                }
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Reads the button's current checked state. If it is checked, the selection is cleared and
        /// the tool becomes active. If it is unchecked or indeterminate, the toolbox returns to the
        /// select tool. A null button does nothing.
        /// </summary>
        private void UpdateActiveToolFromToggleButton(System.Windows.Controls.Primitives.ToggleButton button, Tools.IDrawingCanvasTool tool)
        {
            if (button != null)
            {
                if (button.IsChecked != null && button.IsChecked.Value)
                {
                    Toolbox.EmptySelection();
                    Toolbox.ActiveTool = tool;
                }
                else
                {
                    Toolbox.ResetToSelect();
                }
            }
        }

        /// <summary>
        /// Takes the text after the last backslash and drops the last extension. For example,
        /// "C:\mols\ring.v2.mol" gives "ring.v2". With no backslash, LastIndexOf returns -1, so the
        /// whole string is kept.
        /// </summary>
        private static string GetShortFileName(string filePath)
        {
            string fileName = filePath.Substring(filePath.LastIndexOf('\\') + 1);
            int extensionIndex = fileName.LastIndexOf('.');
            if (extensionIndex >= 0)
            {
                fileName = fileName.Substring(0, extensionIndex);
            }

            return fileName;
        }

        #endregion

        #region Command Handlers

        private void Open_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Unsaved changes need a Yes before anything opens. The file is read and imported, and
        /// only then does CurrentFile change. If reading or importing throws, an error message
        /// names the file and CurrentFile stays as it was.
        /// </summary>
        private void Open_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (IsDrawingCanvasDirty)
            {
                if (MDMessageBox.Show(this, Properties.Resources.FileDialog_Open_FileChangedQuestion,
                                      Properties.Resources.FileDialog_Title,
                                      MDMessageBoxButton.YesNo, MDMessageBoxImage.None, false, 1, "tormedor.chm") != MDMessageBoxResult.Yes)
                {
                    return;
                }
            }

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.RestoreDirectory = true;
            ofd.Filter = MolAndSmilesFilter + @"|" + MoleFileFilter + @"|" + SmilesFileFilter;
            ofd.ValidateNames = true;

            //  Determine whether we can open the specified file for reading
            bool? result = ofd.ShowDialog(this);
            // A cancelled dialog returns false or null, and nothing is loaded.
            if (result.HasValue && result.Value && File.Exists(ofd.FileName))
            {
                try
                {
                    Fragment fragment = FragmentReader.Read(ofd.FileName, DrawingCanvas);
                    DrawingCanvas.ImportFragment(fragment);
                    CurrentFile = ofd.FileName;
                }
                catch (Exception)
                {
                    MDMessageBox.Show(this, string.Format(Properties.Resources.FileDialog_Open_LoadingErrorMessage, ofd.FileName),
                                      Properties.Resources.FileDialog_Title, MDMessageBoxButton.OK, MDMessageBoxImage.None, false, 1, "tormedor.chm");
                }
            }
        }

        private void Save_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Saving is enabled only when the canvas holds at least one element.
            e.CanExecute = DrawingCanvas != null && DrawingCanvas.Elements.Count > 0;
        }

        private void Save_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            TrySaveChanges();
        }

        /// <summary>
        /// Returns true only after a file was actually written. Any consistency other than OK asks
        /// for confirmation first. The WinForms save dialog starts at the current file, if there is
        /// one. Exceptions from writing are not caught here.
        /// </summary>
        private bool TrySaveChanges()
        {
            Fragment fragment = DrawingCanvas.ExportFragment();
            if (fragment.Consistency != ConsistencyOption.OK)
            {
                if (MDMessageBox.Show(this, Properties.Resources.FileDialog_Save_FragmentIsNotDone,
                                      Properties.Resources.FileDialog_Title,
                                      MDMessageBoxButton.YesNo, MDMessageBoxImage.None, false, 1, "tormedor.chm") != MDMessageBoxResult.Yes)
                {
                    return false;
                }
            }

            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = MoleFileFilter;
            if (!string.IsNullOrEmpty(CurrentFile))
            {
                sfd.FileName = CurrentFile;
            }
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog().Equals(System.Windows.Forms.DialogResult.OK))
            {
                // The saved name always comes from the atoms, even when the host supplied
                // ExternalFragmentName.
                fragment.Name = FragmentWriter.GetFragmentNameByAtoms(fragment, DrawingCanvas);
                FragmentWriter.Save(fragment, sfd.FileName, DrawingCanvas);
                // Cleared only after the write succeeded, so the close and open prompts stop
                // asking until the next edit.
                DrawingCanvas.Diagram.TransactionManager.ResetIsDirty();
                CurrentFile = sfd.FileName;
                return true;
            }

            return false;
        }

        private void Print_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DrawingCanvas != null &&
                           DrawingCanvas.Diagram != null &&
                           DrawingCanvas.Diagram.DiagramElements.Count > 0;
        }

        /// <summary>
        /// Printing goes through WinForms PrintDocument, and printDocument_PrintPage draws the
        /// page. HasMorePages is never set, so one page is printed.
        /// </summary>
        private void Print_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var printDocument = new PrintDocument();
            printDocument.PrintPage += printDocument_PrintPage;
            var printDialog = new System.Windows.Forms.PrintDialog { Document = printDocument };
            if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                printDocument.Print();
            }
        }

        /// <summary>
        /// Renders the canvas as a vector image with a white background and a margin of 20, then
        /// rasterizes it at 96 DPI. The bitmap is round-tripped through an in-memory BMP to get a
        /// System.Drawing.Bitmap. It is drawn at the top-left of the margins, scaled to fit while
        /// keeping its aspect ratio.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Size sizeDrawn;
                DrawingVisual drawingVisual = DrawingCanvas.CreateVectorImage(Brushes.White, new Thickness(20), out sizeDrawn);

                var renderBitmap = new RenderTargetBitmap((int)sizeDrawn.Width, (int)sizeDrawn.Height, DefaultDpi, DefaultDpi, PixelFormats.Default);
                renderBitmap.Render(drawingVisual);

                using (var stream = new MemoryStream())
                {
                    var bitmapEncoder = new BmpBitmapEncoder
                        {
                            Frames = { BitmapFrame.Create(renderBitmap) }
                        };

                    bitmapEncoder.Save(stream);
                    var screenBitmap = new System.Drawing.Bitmap(stream);

                    var imageWidthToFit = Math.Min((float) sizeDrawn.Width, e.MarginBounds.Width);
                    var imageHeightToFit = Math.Min((float) sizeDrawn.Height, e.MarginBounds.Height);

                    // Picks the side that limits the fit. For example, drawn 1000 x 500 with
                    // margins 650 x 900 gives fits of 650 and 500. Since 2 >= 1.3, the image is
                    // drawn 650 x 325. Drawn 400 x 1200 gives fits of 400 and 900. Since 0.33 <
                    // 0.44, the image is drawn 300 x 900.
                    if (sizeDrawn.Width/sizeDrawn.Height >= imageWidthToFit/imageHeightToFit)
                    {
                        e.Graphics.DrawImage(screenBitmap, e.MarginBounds.Left, e.MarginBounds.Top,
                            imageWidthToFit, imageWidthToFit*(float) (sizeDrawn.Height/sizeDrawn.Width));
                    }
                    else
                    {
                        e.Graphics.DrawImage(screenBitmap, e.MarginBounds.Left, e.MarginBounds.Top,
                            imageHeightToFit*(float) (sizeDrawn.Width/sizeDrawn.Height), imageHeightToFit);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rendering or drawing errors are reported in a message box and are not rethrown.
                MDMessageBox.Show(this, Properties.Resources.FileDialog_Print_ErrorMessage + "\n" + ex.Message, Properties.Resources.FileDialog_Print_Title,
                            MDMessageBoxButton.OK, MDMessageBoxImage.None, false, 1, "tormedor.chm");
            }
        }

        private void Help_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void Help_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SystemEnvironment.ShowHtmlHelp(HelpFile, HelpCode);
        }

        /// <summary>
        /// Catching F1 in the preview phase runs help before the focused control sees the key.
        /// Handled stops further routing. Help_Executed ignores its arguments, so null is passed.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.F1)
            {
                Help_Executed(this, null);
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }

        private void Clear_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DrawingCanvas != null &&
                           DrawingCanvas.Diagram != null &&
                           DrawingCanvas.Diagram.DiagramElements.Count > 0;
        }

        /// <summary>
        /// Empties the canvas and returns the toolbox to the drawing tool.
        /// </summary>
        private void Clear_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            DrawingCanvas.Clear();
            Toolbox.ResetToDrawing();
        }

        /// <summary>
        /// Enabled only while something is selected. Otherwise CanExecute keeps its default of
        /// false.
        /// </summary>
        private void FlipOnAtomOrBond_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (DrawingCanvas != null &&
                DrawingCanvas.Diagram != null &&
                DrawingCanvas.Diagram.Selection.Count > 0)
            {
                e.CanExecute = true;
            }
        }

        private void FlipOnAtomOrBond_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            UpdateActiveToolFromToggleButton(FlipButton, Toolbox.FlipTool);
        }

        private void ZoomIn_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Zooms in around the center of the viewport, computed as in ZoomFromComboBox. ZoomOut
        /// below uses the same pivot.
        /// </summary>
        private void ZoomIn_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (DrawingCanvas != null && DrawingCanvas.Diagram != null)
            {
                DrawingCanvas.Diagram.ZoomIn(new Point(
                                                 DrawingCanvas.Diagram.HorizontalOffset +
                                                 DrawingCanvas.Diagram.ViewportWidth / 2,
                                                 DrawingCanvas.Diagram.VerticalOffset +
                                                 DrawingCanvas.Diagram.ViewportHeight / 2));
            }
        }

        private void ZoomOut_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void ZoomOut_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (DrawingCanvas != null && DrawingCanvas.Diagram != null)
            {
                DrawingCanvas.Diagram.ZoomOut(new Point(
                                                  DrawingCanvas.Diagram.HorizontalOffset +
                                                  DrawingCanvas.Diagram.ViewportWidth / 2,
                                                  DrawingCanvas.Diagram.VerticalOffset +
                                                  DrawingCanvas.Diagram.ViewportHeight / 2));
            }
        }

        private void ZoomToFit_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void ZoomToFit_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (DrawingCanvas != null && DrawingCanvas.Diagram != null)
            {
                DrawingCanvas.Diagram.ZoomFitToScreen();
            }
        }

        private void ZoomToActualSize_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void ZoomToActualSize_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (DrawingCanvas != null && DrawingCanvas.Diagram != null)
            {
                DrawingCanvas.Diagram.ZoomActualSize();
            }
        }

        /// <summary>
        /// Erasing is enabled only when the diagram has elements.
        /// </summary>
        private void Erase_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = DrawingCanvas != null &&
                           DrawingCanvas.Diagram != null && DrawingCanvas.Diagram.DiagramElements.Count > 0;
        }

        private void Erase_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            UpdateActiveToolFromToggleButton(EraseButton, Toolbox.EraseTool);
        }

        /// <summary>
        /// Enabled only when the diagram contains at least one AtomElement. DecreaseCharge uses the
        /// same test.
        /// </summary>
        private void IncreaseCharge_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (DrawingCanvas != null &&
                DrawingCanvas.Diagram != null &&
                DrawingCanvas.Diagram.DiagramElements.OfType<AtomElement>().Count() > 0)
            {
                e.CanExecute = true;
            }
        }
        private void IncreaseCharge_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void DecreaseCharge_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (DrawingCanvas != null &&
                DrawingCanvas.Diagram != null &&
                DrawingCanvas.Diagram.DiagramElements.OfType<AtomElement>().Count() > 0)
            {
                e.CanExecute = true;
            }
        }
        private void DecreaseCharge_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion
    }
}
