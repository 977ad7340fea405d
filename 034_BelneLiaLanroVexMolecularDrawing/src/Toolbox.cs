/*
 * Keeps one active drawing-canvas tool, plus the editor's bond type, atom key and fragment key, in
 * step with which image buttons are checked in four panels: selection, bonds, atoms and fragments.
 * Routed IsChecked and Key change events from the buttons are handled on the control itself.
 * Checking a button picks a tool, writes the choice to the editor and unchecks conflicting buttons
 * in other groups. The ActiveTool setter moves canvas registration from the old tool to the new
 * one before raising ActiveToolChanged. Assigning Editor copies the checked buttons into the new
 * canvas, moves the right-click and key handlers to it and registers the active tool there.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using BelneLia.LanroVex.MolecularDrawing.Data;
using BelneLia.LanroVex.MolecularDrawing.Tools;

namespace BelneLia.LanroVex.MolecularDrawing
{
    /// <summary>
    /// Interaction logic for Toolbox.xaml
    /// </summary>
    public partial class Toolbox : UserControl
    {
        /// <summary>
        /// The handlers are added on the control, not on each button, and read e.OriginalSource to
        /// find which button raised the event. They are attached before InitializeComponent, ahead
        /// of the XAML that builds the buttons.
        /// </summary>
        public Toolbox()
        {
            this.AddHandler(ImageButton.IsCheckedChangedEvent, new RoutedEventHandler(ImageButton_IsCheckedChanged));
            this.AddHandler(ImageButton.KeyChangedEvent, new RoutedEventHandler(ImageButton_KeyChanged));
            InitializeComponent();
        }

        /// <summary>
        /// Reset the active tool to drawing.
        /// </summary>
        public void ResetToDrawing()
        {
            // Clearing to null first unregisters the current tool. The checks below then run with
            // ActiveTool not equal to DrawingTool, so the bond handler treats this as a switch
            // from another tool and re-checks the editor's stored atom or fragment button.
            ActiveTool = null;
            if (buttonSingleBond != null)
            {
                buttonSingleBond.IsChecked = true;
            }
            if (buttonCarbon != null)
            {
                buttonCarbon.IsChecked = true;
            }
            // This assignment ensures the drawing tool is active even when the checks above set no
            // tool, for example when either named button is null.
            this.ActiveTool = DrawingTool;
        }

        /// <summary>
        /// Reset the active tool to selection.
        /// </summary>
        public void ResetToSelect()
        {
            // As in ResetToDrawing, clearing to null first means the final assignment always
            // changes the tool, even if checking SelectButton did not set it.
            ActiveTool = null;
            if (SelectButton != null)
            {
                SelectButton.IsChecked = true;
            }
            this.ActiveTool = SelectTool;
        }

        /// <summary>
        /// Empty the selection of those buttons.
        /// </summary>
        public void EmptySelection()
        {
            // Passing null excludes nothing, because the enumerator only yields non-null buttons,
            // so every button in all four panels is unchecked.
            EmptySelection(null);
        }

        /// <summary>
        /// Empty the selection of those buttons.
        /// </summary>
        /// <param name="exclusion">Skip the button.</param>
        public void EmptySelection(ImageButton exclusion)
        {
            // Unchecking raises IsCheckedChanged, but the handler only acts on buttons that become
            // checked. These loops therefore never recurse into tool changes.
            foreach (ImageButton button in GetChildImageButtons(this.PanelOfSelection))
            {
                if (button != exclusion)
                {
                    button.IsChecked = false;
                }
            }
            foreach (ImageButton button in GetChildImageButtons(this.PanelOfBonds))
            {
                if (button != exclusion)
                {
                    button.IsChecked = false;
                }
            }
            foreach (ImageButton button in GetChildImageButtons(this.PanelOfAtoms))
            {
                if (button != exclusion)
                {
                    button.IsChecked = false;
                }
            }
            foreach (ImageButton button in GetChildImageButtons(this.PanelOfFragments))
            {
                if (button != exclusion)
                {
                    button.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Initializes the active tool after the toolbox is being initialized.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInitialized(EventArgs e)
        {
            // The tool is chosen before base.OnInitialized raises the Initialized event, so
            // Initialized listeners already see a non-null ActiveTool.
            InitializeActiveTool();
            base.OnInitialized(e);
        }

        /// <summary>
        /// Raises the event.
        /// </summary>
        /// <param name="e">The arguments.</param>
        protected virtual void OnActiveToolChanged(PropertyChangedEventArgs<IDrawingCanvasTool> e)
        {
            // The event is raised only when it has subscribers; it is invoked with this toolbox as
            // sender.
            if (this.ActiveToolChanged != null)
            {
                this.ActiveToolChanged(this, e);
            }
        }

        #region Private Members

        /// <summary>
        /// The active tool which determines the mouse event behavior on the editor.
        /// </summary>
        private IDrawingCanvasTool _activeTool;

        /// <summary>
        /// Initializes the active tool if it has not been set, when the toolbox has been initialized.
        /// </summary>
        private void InitializeActiveTool()
        {
            // Runs only if nothing has set a tool yet. The first checked selection button decides:
            // "Zoom" gives the zoom tool, "Pan" the pan tool and any other key the select tool. If
            // none is checked, the drawing tool is used.
            if (this.ActiveTool == null)
            {
                foreach (ImageButton button in GetChildImageButtons(this.PanelOfSelection))
                {
                    if (button.IsChecked)
                    {
                        if (button.Key == "Zoom")
                        {
                            this.ActiveTool = this.ZoomTool;
                        }
                        else if (button.Key == "Pan")
                        {
                            this.ActiveTool = this.PanTool;
                        }
                        else
                        {
                            this.ActiveTool = this.SelectTool;
                        }
                        break;
                    }
                }
                if (this.ActiveTool == null)
                {
                    this.ActiveTool = this.DrawingTool;
                }
            }
        }

        private void ImageButton_KeyChanged(object sender, RoutedEventArgs e)
        {
            // Only buttons with a non-empty key get a tooltip, taken from the resource stored
            // under that key.
            ImageButton button = e.OriginalSource as ImageButton;
            if (button != null && !string.IsNullOrEmpty(button.Key))
            {
                // TryFindResource searches up the resource tree and returns null when no resource
                // matches. In that case neither cast below succeeds and the tooltip is left as it
                // was.
                object resource = TryFindResource(button.Key);
                Atom atom = resource as Atom;
                if (atom != null)
                {
                    button.ToolTip = atom.FullName;
                }
                else
                {
                    Fragment fragment = resource as Fragment;
                    if (fragment != null)
                    {
                        // A fragment's own ToolTip takes priority; its Name is the fallback when
                        // that text is null or empty.
                        if (!string.IsNullOrEmpty(fragment.ToolTip))
                        {
                            button.ToolTip = fragment.ToolTip;
                        }
                        else
                        {
                            button.ToolTip = fragment.Name;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// IsChecked property changed event handler.
        /// </summary>
        private void ImageButton_IsCheckedChanged(object sender, RoutedEventArgs e)
        {
            ImageButton button = e.OriginalSource as ImageButton;
            // Only a button that has just become checked is processed. This is what lets the many
            // unchecks below run without setting off further tool changes.
            if (button != null && button.IsChecked)
            {
                // Drag Type
                if (this.PanelOfSelection.IsAncestorOf(button))
                {
                    // Any selection-panel key other than "Zoom" or "Pan" maps to the select tool.
                    if (button.Key == "Zoom")
                    {
                        ActiveTool = ZoomTool;
                    }
                    else if (button.Key == "Pan")
                    {
                        ActiveTool = PanTool;
                    }
                    else
                    {
                        ActiveTool = SelectTool;
                    }
                    // Unchecks the buttons in all other panels, including bonds, atoms and
                    // fragments. The editor's stored bond type and atom or fragment keys are not
                    // changed, which lets them be restored later.
                    EmptySelection(button);
                }
                else if (button.Key.EndsWith("Charge"))
                {
                    if (button.Key == "IncreaseCharge")
                    {
                        ActiveTool = ChargeIncreaseTool;
                    }
                    else if (button.Key == "DecreaseCharge")
                    {
                        ActiveTool = ChargeDecreaseTool;
                    }
                    EmptySelection(button);
                }
                else
                {
                    // True when coming from select, zoom, pan, a charge tool or no tool. Those
                    // modes cleared the drawing buttons, so the other group's button is re-checked
                    // from the editor's stored state. Example: in select mode, click Carbon.
                    // keepBondType is true, so the bond button matching ActiveBondType is checked
                    // again. That nested event sees DrawingTool already active, so it only sets
                    // the bond type.
                    bool keepBondType = (this.ActiveTool != this.DrawingTool);
                    ActiveTool = this.DrawingTool;
                    // Clear the select type
                    foreach (ImageButton b in GetChildImageButtons(this.PanelOfSelection))
                    {
                        b.IsChecked = false;
                    }
                    // Bonds
                    if (this.PanelOfBonds.IsAncestorOf(button))
                    {
                        if (this.Editor != null)
                        {
                            // The button key must be a string BondTypeTypeConverter can turn into
                            // a BondType; the result is cast directly.
                            this.Editor.ActiveBondType = (BondType)(new BondTypeTypeConverter()).ConvertFromString(button.Key);
                        }
                        // Exactly one bond button stays checked.
                        foreach (ImageButton b in GetChildImageButtons(this.PanelOfBonds))
                        {
                            if (b != button)
                            {
                                b.IsChecked = false;
                            }
                        }
                        if (this.Editor != null && keepBondType)
                        {
                            // Restores the atom or fragment button whose key matches the editor's
                            // stored key. Each re-check raises its own handler, which then sees
                            // the drawing tool already active.
                            if (!string.IsNullOrEmpty(this.Editor.ActiveAtomKey))
                            {
                                foreach (ImageButton b in this.GetChildImageButtons(this.PanelOfAtoms))
                                {
                                    if (b.Key == this.Editor.ActiveAtomKey)
                                    {
                                        b.IsChecked = true;
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(this.Editor.ActiveFragmentKey))
                            {
                                foreach (ImageButton b in this.GetChildImageButtons(this.PanelOfFragments))
                                {
                                    if (b.Key == this.Editor.ActiveFragmentKey)
                                    {
                                        b.IsChecked = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Atoms
                        if (this.PanelOfAtoms.IsAncestorOf(button))
                        {
                            if (this.Editor != null)
                            {
                                // Atom and fragment choices are mutually exclusive: choosing an
                                // atom empties the fragment key, and the fragment branch below
                                // does the reverse.
                                this.Editor.ActiveAtomKey = button.Key;
                                this.Editor.ActiveFragmentKey = string.Empty;
                            }
                            foreach (ImageButton b in GetChildImageButtons(this.PanelOfAtoms))
                            {
                                if (b != button)
                                {
                                    b.IsChecked = false;
                                }
                            }
                            // All fragment buttons are unchecked, since an atom is now the drawing
                            // choice.
                            foreach (ImageButton b in GetChildImageButtons(this.PanelOfFragments))
                            {
                                b.IsChecked = false;
                            }
                        }
                        // Fragments
                        else if (this.PanelOfFragments.IsAncestorOf(button))
                        {
                            if (this.Editor != null)
                            {
                                this.Editor.ActiveAtomKey = string.Empty;
                                this.Editor.ActiveFragmentKey = button.Key;
                            }
                            // All atom buttons are unchecked, since a fragment is now the drawing
                            // choice.
                            foreach (ImageButton b in GetChildImageButtons(this.PanelOfAtoms))
                            {
                                b.IsChecked = false;
                            }
                            foreach (ImageButton b in GetChildImageButtons(this.PanelOfFragments))
                            {
                                if (b != button)
                                {
                                    b.IsChecked = false;
                                }
                            }
                        }
                        // Set atom and fragment reset bond type.
                        if (this.Editor != null && keepBondType)
                        {
                            // The stored bond type is converted back to its key string. A bond
                            // button is re-checked only if its Key equals that string exactly;
                            // otherwise no bond button is checked.
                            string bondTypeKey = (new BondTypeTypeConverter()).ConvertToString(this.Editor.ActiveBondType);
                            foreach (ImageButton b in this.GetChildImageButtons(this.PanelOfBonds))
                            {
                                if (b.Key == bondTypeKey)
                                {
                                    b.IsChecked = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enumerates the controls of type <see cref="ImageButton"/> in the specified panel.
        /// </summary>
        private IEnumerable<ImageButton> GetChildImageButtons(Panel panel)
        {
            // A null panel, such as one not yet assigned by InitializeComponent, yields an empty
            // sequence. Only direct children are enumerated, so buttons nested inside other
            // containers are skipped.
            if (panel != null)
            {
                foreach (UIElement element in panel.Children)
                {
                    if (typeof(ImageButton).IsInstanceOfType(element))
                    {
                        yield return element as ImageButton;
                    }
                }
            }
        }

        /// <summary>
        /// Registers or unregisters <see cref="Editor"/>.
        /// </summary>
        private void RegisterDrawingCanvas(IDrawingCanvasTool oldTool, IDrawingCanvasTool newTool)
        {
            // Without an editor nothing is registered. When oldTool and newTool are the same
            // instance, it is unregistered and then registered again on the current editor.
            if (this.Editor != null)
            {
                if (oldTool != null)
                {
                    oldTool.UnregisterDrawingCanvas(this.Editor);
                }
                if (newTool != null)
                {
                    newTool.RegisterDrawingCanvas(this.Editor);
                }
            }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Identifies the <see cref="Editor"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty EditorProperty = DependencyProperty.Register("Editor",
            typeof(MolecularDrawingCanvas), typeof(Toolbox), new FrameworkPropertyMetadata(OnDrawingCanvasPropertyChanged));

        /// <summary>
        /// Register <see cref="Editor"/>'s preview mouse right button down event handlers.
        /// </summary>
        private static void OnDrawingCanvasPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // When an editor is assigned, the currently checked buttons are pushed into it. For
            // each group only the first checked button counts; with none checked, the editor's
            // value is left unchanged.
            Toolbox toolbox = d as Toolbox;
            if (toolbox.Editor != null)
            {
                foreach (ImageButton button in toolbox.GetChildImageButtons(toolbox.PanelOfBonds))
                {
                    // Keys containing "Charge" are skipped, so only bond keys reach the converter.
                    if (button.IsChecked && !button.Key.Contains("Charge"))
                    {
                        toolbox.Editor.ActiveBondType = (BondType)(new BondTypeTypeConverter()).ConvertFromString(button.Key);
                        break;
                    }
                }
                foreach (ImageButton button in toolbox.GetChildImageButtons(toolbox.PanelOfAtoms))
                {
                    if (button.IsChecked)
                    {
                        toolbox.Editor.ActiveAtomKey = button.Key;
                        break;
                    }
                }
                foreach (ImageButton button in toolbox.GetChildImageButtons(toolbox.PanelOfFragments))
                {
                    if (button.IsChecked)
                    {
                        toolbox.Editor.ActiveFragmentKey = button.Key;
                        break;
                    }
                }
            }
            MolecularDrawingCanvas oldEditor = e.OldValue as MolecularDrawingCanvas;
            if (oldEditor != null)
            {
                // The old canvas loses both handlers and the active tool is unregistered from it,
                // so it stops reacting to this toolbox.
                oldEditor.Diagram.PrimaryLayer.PreviewMouseRightButtonDown -= toolbox.PrimaryLayer_PreviewMouseRightButtonDown;
                oldEditor.Diagram.PrimaryLayer.PreviewKeyDown -= toolbox.PrimaryLayer_PreviewKeyDown;
                if (toolbox.ActiveTool != null)
                {
                    toolbox.ActiveTool.UnregisterDrawingCanvas(oldEditor);
                }
            }
            MolecularDrawingCanvas newEditor = e.NewValue as MolecularDrawingCanvas;
            if (newEditor != null)
            {
                newEditor.Diagram.PrimaryLayer.PreviewMouseRightButtonDown += toolbox.PrimaryLayer_PreviewMouseRightButtonDown;
                newEditor.Diagram.PrimaryLayer.PreviewKeyDown += toolbox.PrimaryLayer_PreviewKeyDown;
            }
            // Register canvas with the active tool.
            toolbox.RegisterDrawingCanvas(toolbox.ActiveTool, toolbox.ActiveTool);
        }

        /// <summary>
        /// PreviewMouseRightbuttonDown handler.
        /// </summary>
        private void PrimaryLayer_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A right-click anywhere on the primary layer switches to the select tool by checking
            // SelectButton, whose IsChecked handler does the switch. Because this is a Preview
            // (tunneling) event, it runs before the layer's own bubbling handlers.
            if (!this.SelectButton.IsChecked)
            {
                this.SelectButton.IsChecked = true;
            }
        }

        /// <summary>
        /// PreviewKeyDown handler.
        /// </summary>
        private void PrimaryLayer_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.A)
            {
                // Ctrl+A switches to the select tool and selects everything, but only when select
                // is not already checked. If it is, this handler does nothing. Editor is non-null
                // here because the handler is attached only to the current editor's layer.
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    if (!this.SelectButton.IsChecked)
                    {
                        this.SelectButton.IsChecked = true;
                        this.Editor.Diagram.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Occurs when the active tool changes on the toolbox.
        /// </summary>
        public event System.EventHandler<BelneLia.LanroVex.MolecularDrawing.Data.PropertyChangedEventArgs<BelneLia.LanroVex.MolecularDrawing.Tools.IDrawingCanvasTool>> ActiveToolChanged;

        /// <summary>
        /// Gets or sets the associated drawing canvas editor.
        /// </summary>
        public MolecularDrawingCanvas Editor
        {
            get
            {
                // Backed by EditorProperty, so every assignment goes through
                // OnDrawingCanvasPropertyChanged.
                return (MolecularDrawingCanvas)GetValue(EditorProperty);
            }
            set
            {
                SetValue(EditorProperty, value);
            }
        }

        /// <summary>
        /// The active tool which determines the mouse event behavior
        /// on the drawing canvas editor if any.
        /// </summary>
        public IDrawingCanvasTool ActiveTool
        {
            get
            {
                return this._activeTool;
            }
            set
            {
                var oldValue = this._activeTool;
                var newValue = value;
                // A reference comparison: setting the current tool again does nothing and raises
                // no event.
                if (newValue != oldValue)
                {
                    // Canvas registration moves before the field is stored and the event raised,
                    // so listeners see the new tool already attached to the editor.
                    RegisterDrawingCanvas(oldValue, newValue);
                    this._activeTool = newValue;
                    this.OnActiveToolChanged(new PropertyChangedEventArgs<IDrawingCanvasTool>(oldValue, newValue));
                }
            }
        }

        #endregion

        #region Created By Controls

        void ButtonAtomMore_Click(object sender, RoutedEventArgs e)
        {
            // Opens the periodic table dialog starting from the editor's current atom key; this
            // requires Editor to be set. Owner ties the dialog to the window that contains the
            // toolbox.
            PeriocTableWindow window = new PeriocTableWindow(this.Editor.ActiveAtomKey);
            window.Owner = Window.GetWindow(this);
            bool? result = window.ShowDialog();
            // Acts only on an OK result that carries both a resource key and an image.
            if (result.HasValue && result.Value &&
                !string.IsNullOrEmpty(window.SelectedResourceKey) && window.SelectedImageSource != null)
            {
                foreach (ImageButton button in GetChildImageButtons(PanelOfAtoms))
                {
                    // If an atom button already has the chosen key, checking it runs the normal
                    // atom handling and no spare button is used.
                    if (button.Key == window.SelectedResourceKey)
                    {
                        button.IsChecked = true;
                        return;
                    }                    
                }
                // The two spare buttons take turns. Starting from -1, the first pick gives
                // (−1+1)%2=0 and uses RandomAtom1, the second gives 1 and uses RandomAtom2, and
                // the third gives 0 and replaces RandomAtom1 again.
                _additionalAtomButtomIndex = (_additionalAtomButtomIndex + 1) % 2;
                if (_additionalAtomButtomIndex == 0)
                {
                    // Unchecking first, then setting Key and Source, then checking again makes the
                    // IsChecked change fire with the new key, even if this button was already
                    // checked. Setting Key also raises KeyChanged, which updates the tooltip.
                    RandomAtom1.IsChecked = false;
                    RandomAtom1.Key = window.SelectedResourceKey;
                    RandomAtom1.Source = window.SelectedImageSource;
                    RandomAtom1.IsChecked = true;
                }
                else
                {
                    RandomAtom2.IsChecked = false;
                    RandomAtom2.Key = window.SelectedResourceKey;
                    RandomAtom2.Source = window.SelectedImageSource;
                    RandomAtom2.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Which spare atom button was filled last. It starts at -1 so that the first pick lands on
        /// RandomAtom1.
        /// </summary>
        private int _additionalAtomButtomIndex = -1;

        #endregion

        #region Select Tools
        /// <summary>
        /// The tool for selecting one or more atom, bond, fragment, label or arrow on the drawing canvas editor.
        /// </summary>
        public readonly IDrawingCanvasTool SelectTool = new EditorSelectTool();

        /// <summary>
        /// The tool for zooming in/out the drawing canvas editor.
        /// </summary>
        public readonly IDrawingCanvasTool ZoomTool = new EditorZoomTool();

        /// <summary>
        /// The tool for panning the drawing canvas editor.
        /// </summary>
        public readonly IDrawingCanvasTool PanTool = new EditorPanTool();

        /// <summary>
        /// The tool for drawing a molecule on the drawing canvas editor.
        /// </summary>
        public readonly IDrawingCanvasTool DrawingTool = new EditorDrawingTool();

        /// <summary>
        /// The tool for flipping one or more atom, bond, fragment, label or arrow on the drawing canvas editor.
        /// </summary>
        public readonly IDrawingCanvasTool FlipTool = new EditorFlipTool();

        /// <summary>
        /// The tool for erasing one or more atom, bond, fragment, label or arrow on the drawing canvas editor.
        /// </summary>
        public readonly IDrawingCanvasTool EraseTool = new EditorEraseTool();

        /// <summary>
        /// The tool for increasing the charge on one atom on the drawing canvas editor.
        /// </summary>
        public readonly IDrawingCanvasTool ChargeIncreaseTool = new EditorChargeIncreaseTool();

        /// <summary>
        /// The tool for decreasing the charge on one atom on the drawing canvas editor.
        /// </summary>
        public readonly IDrawingCanvasTool ChargeDecreaseTool = new EditorChargeDecreaseTool();

        #endregion
    }
}
