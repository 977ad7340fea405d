/*
 * Connects a ribbon of drawing, text, color, line, fill, rotate, snap and grid controls to the
 * ActiveX icon editor held by a ModelLibraryIconEditorScreen. The constructor builds the font-name
 * and font-size lists and the 16-brush palette, then subscribes to the editor's Selected,
 * HistoryModified and IconModified events. Each Selected event runs GetTextAttributeSetRibbon,
 * which copies the editor's text attributes and object state into the ribbon. Click and selection
 * handlers send ribbon changes back through editor calls; every text change goes through
 * SetChageForFontNotcolor, which re-sends the whole attribute set. Color indexes pass through the
 * two Map methods, and most handlers return early while bIsCreated is false.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.ModelLibrary.Controls;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.LanroVex.ModelLibrary
{
    /// <summary>
    /// Interaction logic for ModelLibraryIconEditorScreenContextualRibbon.xaml
    /// </summary>
    public partial class ModelLibraryIconEditorScreenContextualRibbon : XamRibbon
    {
        #region Public Properties
        /// <summary>
        /// Gate for every click, open and selection handler below: while false they return at once.
        /// The constructor sets it false and nothing in this class sets it true, so only the public
        /// setter enables the handlers.
        /// </summary>
        public bool bIsCreated { get; set; }
        public List<String> IconFontNameList { get; private set; }
        /// <summary>
        /// Fills IconFontNameList with the family names of the fonts installed on the machine.
        /// GetTextAttributeSetRibbon checks the editor's font against this list, so the list must
        /// exist before the first Selected event.
        /// </summary>
        private void CreateFontNameList()
        {
            // The list is created once and reused, so any reference a caller already holds sees
            // the refreshed contents after Clear.
            if (IconFontNameList == null)
            {
                IconFontNameList = new List<String>();
            }
            IconFontNameList.Clear();
            // InstalledFontCollection is the System.Drawing (GDI+) view of installed fonts; the
            // loop copies only each family's Name.
            System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection();
            foreach (System.Drawing.FontFamily FFamily in ifc.Families)
            {
                IconFontNameList.Add(FFamily.Name);
            }
        }

        public List<String> IconFontSizeList { get; private set; }
        /// <summary>
        /// Fills IconFontSizeList with the sizes iMinFontSizeR6 through iMaxFontSizeR30 as strings;
        /// with 6 and 30 that is the 25 entries "6", "7", … "30".
        /// </summary>
        private void CreateFontizeList()
        {
            if (IconFontSizeList == null)
            {
                IconFontSizeList = new List<string>();
            }
            IconFontSizeList.Clear();
            // The bounds are inclusive, so both 6 and 30 are offered. The same two fields also
            // drive the clamp in GetTextAttributeSetRibbon and the enlarge/shrink limits.
            for (int i = iMinFontSizeR6; i <= iMaxFontSizeR30; i++)
            {
                IconFontSizeList.Add(i.ToString());
            }
        }

        /// <summary>
        /// Wires the editor's events to this ribbon. It dereferences _iconEditorScreen, so the
        /// constructor must assign that field before calling it.
        /// </summary>
        public void InitIconIvents()
        {
            // Each selection change in the editor runs icon_OnSelectedObj, which refreshes the
            // whole ribbon from the editor's state.
            this._iconEditorScreen.iconEditor.Selected += new AxIconEditorAxLib._DIconEditorAxEvents_SelectedEventHandler(icon_OnSelectedObj);
            this._iconEditorScreen.iconEditor.HistoryModified += new AxIconEditorAxLib._DIconEditorAxEvents_HistoryModifiedEventHandler(icon_OnHistoryModified);
            this._iconEditorScreen.iconEditor.IconModified += new AxIconEditorAxLib._DIconEditorAxEvents_IconModifiedEventHandler(icon_OnIconModified);
        }
        #endregion

        #region Private members
        private int miRibFontSize = 0;
        /// <summary>
        /// Text style bit set shared with the editor's Get/SetTextAttribute calls. For example,
        /// bold plus underline is 2 | 4 = 6.
        /// </summary>
        private int miRibFontStyle = 0; //Bit 0: italic (0x01).        Bit 1: bold (0x02).        Bit 2: underline (0x04).
        private int miRibOrientation = 0;
        /// <summary>
        /// Text color in the editor's numbering, not the picker's. It is sent back unchanged by
        /// SetChageForFontNotcolor until the text color picker replaces it.
        /// </summary>
        private int miRibFontColor = 0;
        /// <summary>
        /// Owner of the hosted iconEditor. Every editor call goes through it, which is why handlers
        /// check it for null.
        /// </summary>
        private ModelLibraryIconEditorScreen _iconEditorScreen;
        private ICommand _saveCurrentIconCommand;
        private ICommand _generateScriptCommand;
        private ICommand _runScriptCommand;
        private ICommand _importDXFCommand;
        public void icon_OnSelectedObj(object sender, AxIconEditorAxLib._DIconEditorAxEvents_SelectedEvent e)
        {
            GetTextAttributeSetRibbon();
        }
        public void icon_OnHistoryModified(object sender, AxIconEditorAxLib._DIconEditorAxEvents_HistoryModifiedEvent e)
        {

        }
        /// <summary>
        /// Enables the save button only when the event's objectId is 1; any other value disables
        /// it. GetTextAttributeSetRibbon makes the same decision from GetIconModified.
        /// </summary>
        public void icon_OnIconModified(object sender, AxIconEditorAxLib._DIconEditorAxEvents_IconModifiedEvent e)
        {
            if (e.objectId == 1)
            {
                SaveIconBtn.IsEnabled = true;
            }
            else
            {
                SaveIconBtn.IsEnabled = false;
            }
        }
        #endregion

        #region Public Variables
        /// <summary>
        /// Lower and upper font sizes shared by the size list, the clamp in
        /// GetTextAttributeSetRibbon and the enlarge/shrink buttons.
        /// </summary>
        protected int iMinFontSizeR6 = 6;
        protected int iMaxFontSizeR30 = 30;
        public int iDefFontSize = 10;
        /// <summary>
        /// Font put in place when the editor reports a font name that is not in IconFontNameList.
        /// </summary>
        public String sDefFontName = "Tahoma";
        private String msRFontName = "";

        /// <summary>
        /// Palette in picker order, indexes 0–15. InitializedTextColor and
        /// TMITextColorPicker1_Click use a picker index directly as an index into this list.
        /// </summary>
        public List<SolidColorBrush> colorPickerListR = new List<SolidColorBrush>();
        #endregion

        #region ModelLibraryIconEditorScreenContextualRibbon
        /// <summary>
        /// Call order matters: InitializeComponent creates the named controls, the screen is stored
        /// before InitIconIvents dereferences it, and the lists and palette are built before any
        /// editor event can reach GetTextAttributeSetRibbon.
        /// </summary>
        public ModelLibraryIconEditorScreenContextualRibbon(ModelLibraryIconEditorScreen iconEditorScreen)
        {
            InitializeComponent();
            this.Loaded += ModelLibraryIconEditorScreenContextualRibbon_Loaded;
            this._iconEditorScreen = iconEditorScreen;
            CreateFontNameList();
            CreateFontizeList();
            InitIconIvents();
            // Sets the TextColorItems dependency property, which otherwise defaults to null
            // because it was registered without metadata.
            SetTextColorPicker();
            CreateColorPickerListR();
            // Leaves every guarded handler inert until an outside caller sets bIsCreated true.
            this.bIsCreated = false;
        }

        #endregion

        private void ModelLibraryIconEditorScreenContextualRibbon_Loaded(object sender, RoutedEventArgs e)
        {
        }

        #region SaveCurrentIconCommand
        /// <summary>
        /// Created on first get and cached, so bindings always receive the same DelegateCommand
        /// instance. The three command properties below follow the same pattern.
        /// </summary>
        public ICommand SaveCurrentIconCommand
        {
            get
            {
                if (_saveCurrentIconCommand == null)
                {
                    _saveCurrentIconCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.SaveCurrentIcon_Executed, this.SaveCurrentIcon_CanExecute);
                }

                return _saveCurrentIconCommand;
            }
        }

        /// <summary>
        /// Saves through the editor and then tells the screen the change was saved, in that order.
        /// </summary>
        private void SaveCurrentIcon_Executed(object parameter)
        {
            if (_iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.SaveCurrentIcon();
                this._iconEditorScreen.OnChangeSaved();
            }
        }
        /// <summary>
        /// Always true, so the save command is always enabled; the save button's state is instead
        /// set directly from the editor's modified flag.
        /// </summary>
        private bool SaveCurrentIcon_CanExecute(object parameter)
        {
            return true;
        }

        #endregion

        #region GenerateScriptCommand
        public ICommand GenerateScriptCommand
        {
            get
            {
                if (_generateScriptCommand == null)
                {
                    _generateScriptCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.GenerateScript_Executed, this.GenerateScript_CanExecute);
                }

                return _generateScriptCommand;
            }
        }

        private void GenerateScript_Executed(object parameter)
        {
            if (_iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.GenerateScript();
            }
        }

        private bool GenerateScript_CanExecute(object parameter)
        {
            return true;
        }

        #endregion

        #region RunScriptCommand
        public ICommand RunScriptCommand
        {
            get
            {
                if (_runScriptCommand == null)
                {
                    _runScriptCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.RunScript_Executed, this.RunScript_CanExecte);
                }

                return _runScriptCommand;
            }
        }

        private void RunScript_Executed(object parameter)
        {
            if (_iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.RunScript();
            }
        }

        /// <summary>
        /// Always false, so any control bound to RunScriptCommand is reported as unable to run and
        /// stays disabled.
        /// </summary>
        private bool RunScript_CanExecte(object parameter)
        {
            return false;

        }

        #endregion

        #region ImportDXFCommand
        public ICommand ImportDXFCommand
        {
            get
            {
                if (_importDXFCommand == null)
                {
                    _importDXFCommand = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>(this.ImportDXF_Executed, this.ImportDXF_CanExecte);
                }

                return _importDXFCommand;
            }
        }

        /// <summary>
        /// Opens a Windows Forms file dialog and passes the chosen path to the editor's ImportDXF.
        /// Nothing is imported if the user cancels.
        /// </summary>
        private void ImportDXF_Executed(object parameter)
        {
            if (_iconEditorScreen != null)
            {
                System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.RestoreDirectory = true;
                // Filter entries are "label|pattern" pairs joined by '|'. The labels come from
                // localized resources; the patterns are the literals shown.
                openFileDialog.Filter = TormedorResources.FileType_LanroVex_Document + " (*.apw)|*.txt|" + TormedorResources.FileType_All_Files + " (*.*)|*.*";
                openFileDialog.DefaultExt = "dxf";
                // The dialog only returns OK for a path that exists, so ImportDXF never receives a
                // missing file from here.
                openFileDialog.CheckFileExists = true;
                if (openFileDialog.ShowDialog() == System. Windows.Forms.DialogResult.OK)
                {
                    _iconEditorScreen.iconEditor.ImportDXF(openFileDialog.FileName);
                }
            }

        }

        /// <summary>
        /// Always false, so controls bound to ImportDXFCommand stay disabled.
        /// </summary>
        private bool ImportDXF_CanExecte(object parameter)
        {
            return false;
        }

        #endregion
 
        /// <summary>
        /// Each drawing-tool handler below passes one fixed index to DrawObject: 0 here, then 1
        /// through 8 in declaration order.
        /// </summary>
        private void nText_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.DrawObject(0);
            }

        }

        private void nLine_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.DrawObject(1);
            }
        }

        private void nRectangle_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.DrawObject(2);
            }
        }

        private void nPolygon_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.DrawObject(3);
            }
        }

        private void nPolyline_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.DrawObject(4);
            }
        }

        private void nEllipse_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.DrawObject(5);
            }
        }

        private void nSemi_Ellipse_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.DrawObject(6);
            }
        }

        private void nArrow_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.DrawObject(7);
            }
        }

        private void nDoubleArrow_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                this._iconEditorScreen.iconEditor.DrawObject(8);
            }
        }
        /// <summary>
        /// Converts an editor color index to a picker index. Editor 15 has no picker entry and
        /// becomes -1; editor 16 becomes picker 15; every other value passes through, so editor 3
        /// is picker 3.
        /// </summary>
        private int MapFromIconToColorPicker(int iIconIndex)
        {
            int iIndex = iIconIndex;
            if (iIconIndex == 15)
            {
                iIndex = -1;
            }
            if (iIconIndex == 16)
            {
                iIndex = 15;
            }
            return iIndex;
        }
        /// <summary>
        /// Inverse of MapFromIconToColorPicker for picker indexes: picker 15 becomes editor 16, and
        /// others pass through. No picker index produces editor 15.
        /// </summary>
        private int MapFromColorPickerToIcon(int iPickerIndex)
        {
            int iIconIndex = iPickerIndex;
            if (iPickerIndex == 15)
            {
                iIconIndex = 16;
            }
            return iIconIndex;
        }

        /// <summary>
        /// Appends 16 brushes, one for each picker index 0–15. It appends without clearing, so it
        /// is only meant to run once, from the constructor.
        /// </summary>
        private void CreateColorPickerListR()
        {
            SolidColorBrush brash = new SolidColorBrush(Colors.Black);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Navy);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Green);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Teal);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Maroon);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Purple);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Olive);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Silver);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Gray);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Color.FromRgb(0x00, 0x80, 0xFF));
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Lime);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Cyan);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Red);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Magenta);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Colors.Yellow);
            colorPickerListR.Add(brash);
            brash = new SolidColorBrush(Color.FromRgb(0xE0, 0xE0, 0xE0));
            colorPickerListR.Add(brash);
        }

        /// <summary>
        /// Called on every editor selection. It reads the text attributes through ref parameters,
        /// caches them in the miRib fields, sets the style toggles, clamps the size, checks the
        /// font name and refreshes the color pickers, rotate buttons, snap, grid and save state.
        /// </summary>
        public void GetTextAttributeSetRibbon()
        {
            int iTmpFontColor = 0;
            int iTmpFontStyle = 0; //Bit 0: italic (0x01).        Bit 1: bold (0x02).        Bit 2: underline (0x04).    
            int iTmpOrientation = 0;
            int iTmpFontSize = 0; 
            String sTmp = "";
            // The five ref locals start at 0 or "" and hold whatever the editor writes back.
            _iconEditorScreen.iconEditor.GetTextAttribute(ref sTmp, ref iTmpFontSize, ref iTmpFontStyle, ref iTmpOrientation, ref iTmpFontColor);
            this.msRFontName = sTmp;
            this.miRibFontSize = iTmpFontSize;
            this.miRibFontStyle = iTmpFontStyle;
            this.miRibOrientation = iTmpOrientation;
            this.miRibFontColor = iTmpFontColor;
 
            // Splits the style bits: 2 is bold, 1 italic, 4 underline. With style 5, bold is 0
            // while italic and underline are nonzero.
            short nBold = (short)(iTmpFontStyle & 2);
            short nItalic = (short)(iTmpFontStyle & 1);
            short nUnderscore = (short)(iTmpFontStyle & 4);
 
            if (nBold != 0)
            {
                BoldR.IsChecked = true;
            }
            else
            {
                BoldR.IsChecked = false;
            }
            if (nItalic != 0)
            {
                ItalicR.IsChecked = true;
            }
            else
            {
                ItalicR.IsChecked = false;
            }
            if (nUnderscore != 0)
            {
                UnderScoreR.IsChecked = true;
            }
            else
            {
                UnderScoreR.IsChecked = false;
            }
            // Forces the size into 6–30 and writes the corrected size back to the editor with a
            // final argument of 1. For example, a reported size of 4 becomes 6, is stored in
            // miRibFontSize and is sent back; a size of 12 is left alone and nothing is sent.
            bool bChg = false;
            if (iTmpFontSize < iMinFontSizeR6)
            {
                iTmpFontSize = iMinFontSizeR6;
                bChg = true;
            }
            if (iTmpFontSize > iMaxFontSizeR30)
            {
                iTmpFontSize = iMaxFontSizeR30;
                bChg = true;
            }
            if (bChg)
            {
                this.miRibFontSize = iTmpFontSize;
                _iconEditorScreen.iconEditor.SetTextAttribute(sTmp, this.miRibFontSize, iTmpFontStyle, iTmpOrientation, iTmpFontColor, 1);
            }
            // Runs after miRibFontSize has its final value, so the enlarge and shrink buttons
            // reflect the clamped size.
            SetEnargeShrinkFontbtns();
            nIconSizeCombo.Value = iTmpFontSize.ToString();
            // A font that is not installed is replaced by sDefFontName in the combo, the cache and
            // the editor (final argument 0), so the combo never shows a name missing from its
            // list.
            if (IconFontNameList.IndexOf(sTmp) >= 0)
            {
                nIconFontCombo.Value = sTmp;

            }
            else
            {
                String sDefFntNm = this.sDefFontName;
                this.msRFontName = sDefFntNm;
                nIconFontCombo.Value = sDefFntNm;
                _iconEditorScreen.iconEditor.SetTextAttribute(this.msRFontName, miRibFontSize, iTmpFontStyle, iTmpOrientation, iTmpFontColor, 0);
            }

            // Each picker refresh uses values the editor has just reported: the text color from
            // miRibFontColor, and the line and fill colors from new editor calls.
            InitializedTextColor();
            InitializedLineColor();
            InitializedFillColor();
 
            // Rotate and both flips are enabled only when the editor reports a selected object and
            // a nonzero rotate flag; either value being 0 disables all three.
            short iRotateEnableRibbon = _iconEditorScreen.iconEditor.GetRotateEnabled();
            if (_iconEditorScreen.iconEditor.HasSelectedObject() == 0 || iRotateEnableRibbon == 0)
            {
                RotateBtn.IsEnabled = false;
                FlipLRBtn.IsEnabled = false;
                FlipUDBtn.IsEnabled = false;
            }
            else
            {
                RotateBtn.IsEnabled = true;
                FlipLRBtn.IsEnabled = true;
                FlipUDBtn.IsEnabled = true;
            }

            if (_iconEditorScreen.iconEditor.GetSnap() == 1)
            {
                SnapBtn.IsChecked = true;
            }
            else
            {
                SnapBtn.IsChecked = false;
            }
            if (_iconEditorScreen.iconEditor.GetGrid() == 1)
            {
                GridBtn.IsChecked = true;
            }
            else
            {
                GridBtn.IsChecked = false;
            }
            // The grid combo receives the editor's grid size index as its value.
            // GridCombo_SelectedItemChanged sends it back as an Int16.
            GridCombo.Value = _iconEditorScreen.iconEditor.GetGridSizeIndex();
            if (_iconEditorScreen.iconEditor.GetIconModified() == 1)
            {
                SaveIconBtn.IsEnabled = true;
            }
            else
            {
                SaveIconBtn.IsEnabled = false;
            }

        }

        /// <summary>
        /// Registered without metadata, so its default is null until SetTextColorPicker assigns a
        /// collection.
        /// </summary>
        public static readonly DependencyProperty TextColorItemsProperty = DependencyProperty.Register("TextColorItems", typeof(ObservableCollection<UIElement>), typeof(ModelLibraryIconEditorScreenContextualRibbon));

        /// <summary>
        /// Rebuilds the full text attribute set from the ribbon and sends it to the editor, with
        /// ifSel as the last argument. Callers pass 0 for font and style changes, 1 for size
        /// changes and 2 for color changes.
        /// </summary>
        private void SetChageForFontNotcolor(int ifSel)
        {
            int iTmpFontSize = 0;
            int iTmpFontStyle = 0; //Bit 0: italic (0x01).        Bit 1: bold (0x02).        Bit 2: underline (0x04).    
            String sTmp = "";
            sTmp = nIconFontCombo.DisplayText;
            // Convert.ToInt32 throws FormatException if the size combo shows text that is not an
            // integer, for example an empty box.
            iTmpFontSize = Convert.ToInt32(nIconSizeCombo.DisplayText);
            // Builds the style bits again from the three toggles, the inverse of the split in
            // GetTextAttributeSetRibbon. Bold and italic give 2 | 1 = 3.
            if (BoldR.IsChecked == true)
            {
                iTmpFontStyle = iTmpFontStyle | 2;

            }
            if (ItalicR.IsChecked == true)
            {
                iTmpFontStyle = iTmpFontStyle | 1;

            }
            if (UnderScoreR.IsChecked == true)
            {
                iTmpFontStyle = iTmpFontStyle | 4;

            }
            this.msRFontName = sTmp;
            this.miRibFontSize = iTmpFontSize;
            this.miRibFontStyle = iTmpFontStyle;
            // Orientation and color are not read from the ribbon. The cached values are re-sent:
            // orientation from the last GetTextAttribute call, and color from the last call or
            // picker click.
            _iconEditorScreen.iconEditor.SetTextAttribute(this.msRFontName, this.miRibFontSize, this.miRibFontStyle, this.miRibOrientation, this.miRibFontColor, ifSel);
 
        }

        private void nIconFontCombo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                SetChageForFontNotcolor(0);
            }
        }

        /// <summary>
        /// Sends the new size with ifSel 1 and then updates the enlarge and shrink buttons. The
        /// button update runs even when no screen is attached.
        /// </summary>
        private void nIconSizeCombo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                SetChageForFontNotcolor(1);

            }
            SetEnargeShrinkFontbtns();
        }

        private void BoldR_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                SetChageForFontNotcolor(0);
            }
        }

        private void ItalicR_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                SetChageForFontNotcolor(0);
            }
        }

        private void UnderScoreR_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                SetChageForFontNotcolor(0);
            }
        }
        /// <summary>
        /// Enables both buttons, then disables enlarge at exactly 30 and shrink at exactly 6, based
        /// on the cached miRibFontSize rather than the combo text.
        /// </summary>
        private void SetEnargeShrinkFontbtns()
        {
            bEnargeFontR.IsEnabled = true;
            bShrinkFontR.IsEnabled = true;
            if (miRibFontSize == iMaxFontSizeR30)
            {
                bEnargeFontR.IsEnabled = false;
            }
            if (miRibFontSize == iMinFontSizeR6)
            {
                bShrinkFontR.IsEnabled = false;
            }
        }
        /// <summary>
        /// Adds one to the size shown in the combo. At 30, 31 fails the limit check and only the
        /// button state is refreshed; at 12, the combo, the cache and the editor all move to 13.
        /// </summary>
        private void bEnargeFontR_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                int iTmp = Convert.ToInt32(nIconSizeCombo.DisplayText);
                iTmp++;
                if (iTmp <= iMaxFontSizeR30)
                {
                    nIconSizeCombo.Value = iTmp.ToString();
                    this.miRibFontSize = iTmp;
                    SetChageForFontNotcolor(1);
                }
                SetEnargeShrinkFontbtns();
            }

        }
 
        /// <summary>
        /// Mirror of enlarge: at 6, 5 is rejected; at 10, the size becomes 9 and is sent with ifSel
        /// 1.
        /// </summary>
        private void bShrinkFontR_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                int iTmp = Convert.ToInt32(nIconSizeCombo.DisplayText);
                iTmp--;
                if (iTmp >= iMinFontSizeR6)
                {
                    nIconSizeCombo.Value = iTmp.ToString();
                    this.miRibFontSize = iTmp;
                    SetChageForFontNotcolor(1);
                }
                SetEnargeShrinkFontbtns();
            }

        }

        public ObservableCollection<UIElement> TextColorItems
        {
            get { return (ObservableCollection<UIElement>)GetValue(TextColorItemsProperty); }
            set { SetValue(TextColorItemsProperty, value); }
        }

        /// <summary>
        /// Creates the text color item collection and adds one ComboBoxItem holding a
        /// TextColorPicker.
        /// </summary>
        public void SetTextColorPicker()
        {
            TextColorItems = new ObservableCollection<UIElement>();
            ComboBoxItem Item = new ComboBoxItem { Content = new TextColorPicker { Name = "UserControlTextColor" } };
            TextColorItems.Add(Item);
            ToolMenuItem toolMenuItem = new ToolMenuItem();
        }

        /// <summary>
        /// Points the text color picker inside the first nFontColor item at the cached text color.
        /// ApplyTemplate makes sure the template's parts exist before Template.FindName looks them
        /// up.
        /// </summary>
        private void InitializedTextColor()
        {
            ToolMenuItem item = nFontColor.Items[0] as ToolMenuItem;
            item.ApplyTemplate();

            TextColorPicker picker = item.Template.FindName("FillColorPicker1", item) as TextColorPicker;
            picker.ColorSelect = MapFromIconToColorPicker(miRibFontColor);
            picker.InvalidateVisual();
            // When the editor color maps to -1, as editor 15 does, the label keeps its previous
            // background because the palette has no entry for it.
            if (picker.ColorSelect >= 0)
            {
                lblTextColorR.Background = colorPickerListR[picker.ColorSelect];
            }
        }
        private void nFontColor_Opened(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                InitializedTextColor();
            }
        }
        /// <summary>
        /// Converts the chosen picker index to the editor's numbering, caches it, recolors the
        /// label from the palette and sends the full attribute set with ifSel 2. The Name check
        /// limits this to the text color menu item.
        /// </summary>
        private void TMITextColorPicker1_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                ToolMenuItem stm = sender as ToolMenuItem;
                if (stm.Name == "TMITextColorPicker1")
                {
                    TextColorPicker picker = stm.Template.FindName("FillColorPicker1", stm) as TextColorPicker;
                    this.miRibFontColor = MapFromColorPickerToIcon(picker.ColorSelect);
                    lblTextColorR.Background = colorPickerListR[picker.ColorSelect];
                    SetChageForFontNotcolor(2);
                }
            }
        }

        /// <summary>
        /// Same pattern as InitializedTextColor for the line color picker, but the color comes
        /// straight from the editor's selected object, and no label is updated.
        /// </summary>
        private void InitializedLineColor()
        {
            ToolMenuItem item = MTLine.Items[0] as ToolMenuItem;
            item.ApplyTemplate();

            TextColorPicker picker = item.Template.FindName("LineColorPicker1", item) as TextColorPicker;
            int color = _iconEditorScreen.iconEditor.GetObjectLineColorIndex();
            picker.ColorSelect = MapFromIconToColorPicker(color);
            picker.InvalidateVisual();
        }
        private void MTLine_Opened(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                InitializedLineColor();
            }
        }
        /// <summary>
        /// Converts the chosen picker index to the editor's numbering, for example picker 15 to
        /// editor 16, and sets the object's line color. It acts only for the item named
        /// TMIColorPicker.
        /// </summary>
        private void TMIColorPicker_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                ToolMenuItem stm = sender as ToolMenuItem;
                if (stm.Name == "TMIColorPicker")
                {
                    TextColorPicker picker = stm.Template.FindName("LineColorPicker1", stm) as TextColorPicker;
                    short color = (short)MapFromColorPickerToIcon(picker.ColorSelect);
                    _iconEditorScreen.iconEditor.SetObjectLineColorIndex(color);
                }
            }

        }

        /// <summary>
        /// Clears the backgrounds of the first six line-type items, then highlights the one that
        /// matches the editor's 1-based index. An index of 3 highlights item 2; an index of 0 or
        /// less leaves none highlighted.
        /// </summary>
        private void MTType_Opened(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                MenuTool stm = sender as MenuTool;
                for (int i = 0; i < 6; i++)
                {
                    (stm.Items[i] as ToolMenuItem).Background = Brushes.Transparent;
                }
                int iLnType = _iconEditorScreen.iconEditor.GetObjectLineTypeIndex();
                iLnType--;
                if (iLnType < 0)
                {
                    return;
                }
                (stm.Items[iLnType] as ToolMenuItem).Background = Brushes.White;

            }
        }

        /// <summary>
        /// Reads the item's Tag as a 0-based line type and sends it 1-based. If the Tag does not
        /// parse, TryParse leaves 0, so index 1 is sent; a Tag of -1 gives 0 and nothing is sent.
        /// </summary>
        private void LineTypeToolMenuItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                if (e.MouseDevice.LeftButton == MouseButtonState.Pressed)
                {
                    var stm = e.Source as ToolMenuItem;
                    int iLnType = 0;
                    int.TryParse(stm.Tag.ToString(), out iLnType);
                    iLnType++;
                    if (iLnType >= 1)
                    {
                        _iconEditorScreen.iconEditor.SetObjectLineTypeIndex((short)iLnType);
                    }


                }
            }

        }

        /// <summary>
        /// Loads the fill color picker from nFillI item 0 and the no-fill checkbox from the Border
        /// in item 2's template. Fill mode 255 disables the checkbox and checks it, mode 0 checks
        /// it, and any other mode clears it.
        /// </summary>
        private void InitializedFillColor()
        {
            ToolMenuItem item = nFillI.Items[0] as ToolMenuItem;
            item.ApplyTemplate();

            TextColorPicker picker = item.Template.FindName("FillColorPicker", item) as TextColorPicker;
            int color = _iconEditorScreen.iconEditor.GetObjectFillColorIndex();
            picker.ColorSelect = MapFromIconToColorPicker(color);
            picker.InvalidateVisual();

            short iFillMode = _iconEditorScreen.iconEditor.GetFillMode();

            ToolMenuItem item2 = nFillI.Items[2] as ToolMenuItem;
            item2.ApplyTemplate();
            Border fillboder = item2.Template.FindName("BorderNoFill", item2) as Border;
            if (fillboder != null)
            {
                var Tmti = fillboder.Child as CheckBoxTool;
                Tmti.IsEnabled = true;
                if (iFillMode == 255)
                {
                    Tmti.IsEnabled = false;
                    Tmti.IsChecked = true;
                }
                else
                {
                    if (iFillMode == 0)
                    {
                        Tmti.IsChecked = true;
                    }
                    else
                    {
                        Tmti.IsChecked = false;
                    }
                }
            }
        }
        private void nFillI_Opened(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                InitializedFillColor();
            }
        }

        /// <summary>
        /// Picking a fill color while fill mode is 0 first switches the mode to 1, and only then
        /// sets the color, so the chosen color takes effect as a fill.
        /// </summary>
        private void TMIFillColorPicker_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                ToolMenuItem stm = sender as ToolMenuItem;
                if (stm.Name == "TMIFillColorPicker")
                {
                    TextColorPicker picker = stm.Template.FindName("FillColorPicker", stm) as TextColorPicker;
                    int color = MapFromColorPickerToIcon(picker.ColorSelect);
                    short iFillMode = _iconEditorScreen.iconEditor.GetFillMode();
                    if (iFillMode == 0)
                    {
                        iFillMode = 1;
                        _iconEditorScreen.iconEditor.SetFillMode(iFillMode);
                    }
                    _iconEditorScreen.iconEditor.SetObjectFillColorIndex((short)color);
                }
            }
        }

        /// <summary>
        /// Toggles the fill mode between 0 (checked) and 1 (unchecked) and re-sends the picker's
        /// current fill color. Mode 255 only locks the checkbox, disabled and checked, and changes
        /// nothing in the editor.
        /// </summary>
        private void nTMIFillNoFill_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                var item = nFillI.Items[0] as ToolMenuItem;
                item.ApplyTemplate();
                TextColorPicker picker = item.Template.FindName("FillColorPicker", item) as TextColorPicker;
                int color = MapFromColorPickerToIcon(picker.ColorSelect);
                var item2 = nFillI.Items[2] as ToolMenuItem;
                item2.ApplyTemplate();
                Border fillboder = item2.Template.FindName("BorderNoFill", item2) as Border;
                if (fillboder != null)
                {
                    var Tmti = fillboder.Child as CheckBoxTool;

                    // A disabled checkbox, left that way by a previous 255 mode, makes the click
                    // do nothing.
                    if (Tmti.IsEnabled)
                    {
                        short iFillMode = _iconEditorScreen.iconEditor.GetFillMode();
                        if (iFillMode == 255)
                        {
                            Tmti.IsEnabled = false;
                            Tmti.IsChecked = true;
                            return;
                        }
                        if (iFillMode == 0)
                        {
                            iFillMode = 1;
                            Tmti.IsChecked = false;
                        }
                        else
                        {
                            iFillMode = 0;
                            Tmti.IsChecked = true;
                        }

                        _iconEditorScreen.iconEditor.SetFillMode(iFillMode);
                        _iconEditorScreen.iconEditor.SetObjectFillColorIndex((short)color);
                    }
                }
            }
        }

        /// <summary>
        /// Rotate and the two flips call SetClickRotate with 0, 1 and 2 respectively.
        /// </summary>
        private void RotateBtn_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                _iconEditorScreen.iconEditor.SetClickRotate(0);
            }
        }

        private void FlipLRBtn_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                _iconEditorScreen.iconEditor.SetClickRotate(1);
            }
        }

        private void FlipUDBtn_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                _iconEditorScreen.iconEditor.SetClickRotate(2);
            }
        }

        /// <summary>
        /// Toggles according to the editor's own snap state rather than the button's, so the button
        /// is set to match whatever the editor ends up with.
        /// </summary>
        private void SnapBtn_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                if (_iconEditorScreen.iconEditor.GetSnap() == 1)
                {
                    SnapBtn.IsChecked = false;
                    _iconEditorScreen.iconEditor.SetSnap(0);
                }
                else
                {
                    SnapBtn.IsChecked = true;
                    _iconEditorScreen.iconEditor.SetSnap(1);
                }

            }

        }

        /// <summary>
        /// Same toggle pattern as snap, applied to the editor's grid flag.
        /// </summary>
        private void GridBtn_Click(object sender, RoutedEventArgs e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                if (_iconEditorScreen.iconEditor.GetGrid() == 1)
                {
                    GridBtn.IsChecked = false;
                    _iconEditorScreen.iconEditor.SetGrid(0);
                }
                else
                {
                    GridBtn.IsChecked = true;
                    _iconEditorScreen.iconEditor.SetGrid(1);
                }
            }

        }

        /// <summary>
        /// Sends the combo's value to the editor as the grid size index. Convert.ToInt16 throws if
        /// the value's text is not an integer or is outside the Int16 range.
        /// </summary>
        private void GridCombo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (!bIsCreated)
            {
                return;
            }
            if (this._iconEditorScreen != null)
            {
                Int16 sTmp = Convert.ToInt16(GridCombo.Value.ToString());
                _iconEditorScreen.iconEditor.SetGridSizeIndex(sTmp);
            }
        }
    }
}
