/*
 * Handles the tray type diagram's clear commands and drag-out of values for the geometry view
 * model. The clear handlers check the menu item's CommandParameter: a string variable is judged
 * and cleared on the object itself, while a length variable goes to Clear_CanExecute or
 * Clear_Executed, which maps its name to an input data path and calls ExpandDataPathAndSet on that
 * entry's "value". Both clear paths end with UpdateCAValues. The TrayTypeDiagram property attaches
 * to the diagram held by the view, wiring drag handlers and the context menu once per diagram
 * instance. The combo editor drag handler builds a copy drag from file XML, a selection moniker
 * made by GetVariablePath and GetCxsItemMoniker, and the plain text value.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.Controls;
using System;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Primitive;
using System.Windows;
using BelneLia.ColumnAnalysis.UserInterfaces.Controls.Trays;
using System.Windows.Input;
using System.Windows.Controls;
using System.IO;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// ViewModel for tray geometry
    /// </summary>
    public partial class MMRadfrac_ColumnInternals_Geometry_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Checks to see if the clear context menu item on the tray type diagram should be executable. It's only executable if the menu item
        /// is bound to a value with a model path
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrayTypeDiagramClear_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The command is expected to come from a MenuItem, whose CommandParameter carries the
            // variable the item was bound to.
            MenuItem menu = sender as MenuItem;

            // A string variable is decided here without delegating.
            if (menu.CommandParameter is StringVariable)
            {
                StringVariable stringVariable = menu.CommandParameter as StringVariable;

                // IsNullOrWhiteSpace already covers empty text, so a value of "" or "   " disables
                // the item, and so does a read-only variable even when it holds text.
                e.CanExecute = (stringVariable != null &&
                                !string.IsNullOrEmpty(stringVariable.Value) &&
                                !string.IsNullOrWhiteSpace(stringVariable.Value) &&
                                !stringVariable.IsReadOnly);

                // Returning here keeps the length check below from running for a string variable.
                return;
            }

            // Length variables delegate to Clear_CanExecute. A parameter of any other type leaves
            // e.CanExecute at its WPF default of false.
            if (menu.CommandParameter is LengthVariable)
            {
                Clear_CanExecute(sender, e);
                return;
            }
        }

        #region Clear Variable
        /// <summary>
        /// Clears a variable in the tray type diagram context menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Clear_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            MenuItem menu = sender as MenuItem;

            // The bound variable's Name picks which input entry is cleared.
            LengthVariable p = menu.CommandParameter as LengthVariable;
            // A name that matches no case clears nothing, but UpdateCAValues below still runs.
            switch (p.Name)
            {
                case ("Diameter"):
                    // Each case passes a path template of the form
                    // @main.Input.<key>.@option_id.@id, and ExpandDataPathAndSet resolves it
                    // before setting "value".
                    ExpandDataPathAndSet(@"@main.Input.CA_DIAM.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("TraySpacing"):
                    ExpandDataPathAndSet(@"@main.Input.CA_TRAY_SPC.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("CenterDowncomerTopWidth"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DC_WTOP_C.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("CenterDowncomerBottomWidth"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DC_WBOT_C.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("OffCenterDowncomerTopWidth"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DC_WTOP_O.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("OffCenterDowncomerBottomWidth"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DC_WBOT_O.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("SideDowncomerTopWidth"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DC_WTOP_S.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("SideDowncomerBottomWidth"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DC_WBOT_S.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("SideWeirLength"):
                    ExpandDataPathAndSet(@"@main.Input.CA_WEIRLN_SD.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("CenterWeirLength"):
                    ExpandDataPathAndSet(@"@main.Input.CA_WEIRLN_CT.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("OffCenterInsideWeirLength"):
                    ExpandDataPathAndSet(@"@main.Input.CA_WEIRLN_OC.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("OffCenterOutsideWeirLength"):
                    ExpandDataPathAndSet(@"@main.Input.CA_WEIRLN_OS.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("SideWeirHeight"):
                    ExpandDataPathAndSet(@"@main.Input.CA_WEIR_HT.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("SideDowncomerClearance"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DC_CLEAR.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("OffCenterDowncomerLocation"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DC_OFC_LC.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("SweptBackWeirDepth"):
                    ExpandDataPathAndSet(@"@main.Input.SWEPT_DEPT.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("SweptBackWeirLength"):
                    // SweptBackWeirLength uses the same CA_WEIRLN_SD key as SideWeirLength, so
                    // clearing either one clears the same input.
                    ExpandDataPathAndSet(@"@main.Input.CA_WEIRLN_SD.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("HoleDiameter"):
                    ExpandDataPathAndSet(@"@main.Input.CA_HOLE_DIAM.@option_id.@id",
                                                        "value", null, null);
                    break;
                case ("CapDiameter"):
                    // From this case on the call passes only the path and "value", leaving the
                    // remaining parameters at the method's defaults.
                    ExpandDataPathAndSet(@"@main.Input.CA_CAP_DIAM.@option_id.@id",
                                                        "value");
                    break;
                case ("SkirtHeight"):
                    ExpandDataPathAndSet(@"@main.Input.CA_SKIRT_HT.@option_id.@id",
                                                        "value");
                    break;
                case ("ValveMaterial"):
                    ExpandDataPathAndSet(@"@main.Input.CA_VALVE_MAT.@option_id.@id",
                                                        "value");
                    break;
                case ("ValveLift"):
                    ExpandDataPathAndSet(@"@main.Input.CA_VALVE_LFT.@option_id.@id",
                                                        "value");
                    break;
                case ("ValveThickness"):
                    ExpandDataPathAndSet(@"@main.Input.CA_VALVE_TCK.@option_id.@id",
                                                        "value");
                    break;
                case ("DowncomerEndGap"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DCGAP_MD.@option_id.@id",
                                                        "value");
                    break;
                case ("DowncomerWidth"):
                    ExpandDataPathAndSet(@"@main.Input.CA_WDC_MD.@option_id.@id",
                                                        "value");
                    break;
                case ("ExitDowncomerArea"):
                    ExpandDataPathAndSet(@"@main.Input.CA_EXRATO_MD.@option_id.@id",
                                                        "value");
                    break;
                case ("TotalDowncomerHeight"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DCHT_MD.@option_id.@id",
                                                        "value");
                    break;
                case ("DowncomerSpacing"):
                    ExpandDataPathAndSet(@"@main.Input.CA_DCSPC_MD.@option_id.@id",
                                                        "value");
                    break;
            }

            // Runs after every branch so the diagram's displayed values are reloaded from the
            // model.
            UpdateCAValues();
        }
        #endregion Clear Variable

        #region Clear Variable
        /// <summary>
        /// Clears a variable in the tray type diagram context menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TrayTypeDiagramClear_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            MenuItem menu = sender as MenuItem;

            // A string variable is cleared by setting Value to null on the bound object itself
            // rather than through a data path.
            if (menu.CommandParameter is StringVariable)
            {
                (menu.CommandParameter as StringVariable).Value = null;

            }
            else if (menu.CommandParameter is LengthVariable)
            {
                // Length variables reuse Clear_Executed, which does its own UpdateCAValues call
                // before the one below.
                Clear_Executed(sender, e);
            }
            UpdateCAValues();
        }
        #endregion Clear Variable

        /// <summary>
        /// Builds the "cxs:" moniker for a data path. For example, an expanded path containing
        /// appModelV8 comes back with that segment as appModel, prefixed by "cxs:".
        /// </summary>
        private string GetCxsItemMoniker(string dataPath)
        {
            // we need to call ExpandDataPath before making the moniker or else
            // we will not retain the case mode (historical vs version 8 vs whatever )
            return "cxs:" + ExpandDataPath(dataPath)
                .Replace("appModelV8", "appModel");
        }

        #region TrayTypeDiagram

        /// <summary>
        /// Gets the instance of the tray type diagram
        /// </summary>
        public TrayTypeDiagram TrayTypeDiagram
        {
            get
            {
                // When View is not the geometry view, the cast yields null and the getter returns
                // whatever diagram was cached before, possibly null.
                MMRadfrac_ColumnInternals_Geometry view = View as MMRadfrac_ColumnInternals_Geometry;
                if (view != null && !ReferenceEquals(_trayTypeDiagram, view.trayTypeDiagram))
                {
                    // The drag handlers are added and the context menu built only when a new
                    // diagram instance is attached, so repeated reads do not subscribe again.
                    _trayTypeDiagram = view.trayTypeDiagram;

                    // We must create our drag drop
                    // handler that hooks into the usercontrol
                    _trayTypeDiagram.DataDragStarting
                            += new EventHandler<DataDragStartingEventArgs>(_diagram_DataDragStarting);

                    // Combo editor drags get their own handler, which builds the drag data for a
                    // single string variable.
                    _trayTypeDiagram.ComBoEditorDataDragStarting 
                        += new EventHandler<ComBoEditorDataDragStartingEventArgs>
                                                                (_trayTypeDiagram_ComBoEditorDataDragStarting);

                    // The context menu is rebuilt for each newly attached diagram, since it
                    // belongs to that instance.
                    InitializeContextMenuForTrayTypeDiagram();
                }
                // Repeated reads with the same diagram instance skip the block above and return
                // the cached field.
                return _trayTypeDiagram;
            }
        }

        /// <summary>
        /// This method is called when a user tries to drag data from the tray type diagram to any other
        /// form that supports drag drop.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _trayTypeDiagram_ComBoEditorDataDragStarting(object sender, ComBoEditorDataDragStartingEventArgs e)
        {
            // The event is marked handled first, and this handler then builds the drag data and
            // starts the drag itself.
            e.Handled = true;

            // The same case file path feeds both the file XML and the selection XML below.
            string casePath = ResolvedCxsProvider.Case.CaseFullFilePath;
            var data = e.DataObject;

            // The file-format payload is added only when the helper returns a stream, so the drag
            // can go ahead with just selection and text data.
            MemoryStream stream = ClipboardHelper.GetZaldetiaFileXml(casePath, GetProductName());
            if (stream != null)
            {
                data.SetData(DataFormats.GetDataFormat("ZALDETIA File Format").Name, stream);
            }

            // The selection is a one-item collection holding the moniker of the dragged variable,
            // found by mapping its Name through DiagramVariables.
            string selectionStream =
                ClipboardHelper.GetZaldetiaSelectionXml(new System.Collections.ObjectModel.Collection<string>()
                    { GetCxsItemMoniker(GetVariablePath(e.StringVariable.Name)) }, casePath, GetProductName());

            // Like the file payload, the selection format is added only when XML was produced.
            if (selectionStream != null)
            {
                data.SetData(DataFormats.GetDataFormat("ZALDETIA Format").Name, selectionStream);
            }

            // The variable's value is also offered as plain text so targets without the custom
            // formats can accept the drop.
            string textvalue = (string)e.StringVariable.Value;
            data.SetData(DataFormats.Text, textvalue);

            // WPF's DoDragDrop does not return until the drop finishes or is cancelled, and only a
            // copy effect is allowed.
            DragDrop.DoDragDrop(sender as DependencyObject, data, DragDropEffects.Copy);
        }

        /// <summary>
        /// Generate the dataPath for a given variable name on the tray type diagram. This will return null if the 
        /// property name cannot be found
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        private string GetVariablePath(string propName)
        {
            // Checking the key first avoids a KeyNotFoundException for names that have no diagram
            // entry.
            if (DiagramVariables.ContainsKey(propName))
            {
                // For example, an entry mapping a name to CA_DIAM yields
                // "@main.Input.CA_DIAM.@option_id.@id", which is still unexpanded.
                return string.Format("@main.Input.{0}.@option_id.@id", DiagramVariables[propName]);
            }

            // Unknown names give null, and the drag handler passes that straight into
            // GetCxsItemMoniker.
            return null;
        }

        #endregion //TrayTypeDiagram
    }
}
