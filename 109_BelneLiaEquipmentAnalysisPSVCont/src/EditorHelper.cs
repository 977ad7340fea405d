/*
 * Attached properties and static commands that adjust Infragistics editor and grid behaviour.
 * Setting AllowSelectAll to true on a XamTextEditor or XamNumericEditor hooks its EditModeStarted
 * event, so entering edit mode selects the editor's whole text; setting it to false unhooks it.
 * Both commands take as their parameter the CellValuePresenter they act on. One selects every
 * visible cell of the grid that owns the presenter, and the other writes the first clipboard token
 * into the presenter's DataMatrix.Cell. IsInDataGrid only stores a flag, with no behaviour
 * attached here.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Microsoft.VisualBasic.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class EditorHelper
    {
        public static readonly DependencyProperty IsInDataGridProperty = DependencyProperty.RegisterAttached("IsInDataGrid", typeof(bool), typeof(EditorHelper), new PropertyMetadata(false));
        public static readonly DependencyProperty AllowSelectAllProperty = DependencyProperty.RegisterAttached("AllowSelectAll", typeof(bool), typeof(EditorHelper), new PropertyMetadata(false, new PropertyChangedCallback(AllowSelectAllChanged)));

        /// <summary>
        /// These are kept in static fields so that the same delegate instance is added and later
        /// removed; a new lambda at each change would never match on -=, and the handler would stay
        /// attached.
        /// </summary>
        private static EventHandler<EditModeStartedEventArgs> SelectAllXamTextEditorHandler = (object sender, EditModeStartedEventArgs e) => ((XamTextEditor)sender).SelectAll();
        private static EventHandler<EditModeStartedEventArgs> SelectAllXamNumericEditorHandler = (object sender, EditModeStartedEventArgs e) => ((XamNumericEditor)sender).SelectAll();

        public static bool GetIsInDataGrid(DependencyObject element)
        {
            if (element is null)
            {
                throw new ArgumentNullException("element");
            }

            return Conversions.ToBoolean(element.GetValue(IsInDataGridProperty));
        }

        public static void SetIsInDataGrid(DependencyObject element, bool value)
        {
            if (element is null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(IsInDataGridProperty, value);
        }

        public static bool GetAllowSelectAll(DependencyObject element)
        {
            if (element is null)
            {
                throw new ArgumentNullException("element");
            }

            return Conversions.ToBoolean(element.GetValue(AllowSelectAllProperty));
        }

        public static void SetAllowSelectAll(DependencyObject element, bool value)
        {
            if (element is null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(AllowSelectAllProperty, value);
        }

        /// <summary>
        /// Any element that is neither a XamTextEditor nor a XamNumericEditor is ignored, so the
        /// property has no effect on other elements.
        /// </summary>
        private static void AllowSelectAllChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var valueEditor = d as XamTextEditor;
            if (valueEditor is not null)
            {
                if ((bool)e.NewValue)
                {
                    valueEditor.EditModeStarted += SelectAllXamTextEditorHandler;
                }
                else
                {
                    valueEditor.EditModeStarted -= SelectAllXamTextEditorHandler;
                }
            }
            else
            {
                var numericEditor = d as XamNumericEditor;
                if (numericEditor is not null)
                {
                    if ((bool)e.NewValue)
                    {
                        numericEditor.EditModeStarted += SelectAllXamNumericEditorHandler;
                    }
                    else
                    {
                        numericEditor.EditModeStarted -= SelectAllXamNumericEditorHandler;
                    }
                }
            }
        }

        private static ICommand _DataMatrixSelectAllCommand = new RelayCommand<CellValuePresenter>(SelectAllCommandExecute);
        public static ICommand DataMatrixSelectAllCommand
        {
            get
            {
                return _DataMatrixSelectAllCommand;
            }
        }
        private static ICommand _DataMatrixPasteCommand = new RelayCommand<CellValuePresenter>(PasteCommandExecute, PasteCommandCanExecute);
        public static ICommand DataMatrixPasteCommand
        {
            get
            {
                return _DataMatrixPasteCommand;
            }
        }

        /// <summary>
        /// Walks every record in the grid's Records and marks each cell whose field resolves to
        /// Visible as selected, leaving cells in hidden or collapsed fields unselected. Cells that
        /// are already selected are not cleared first.
        /// </summary>
        private static void SelectAllCommandExecute(CellValuePresenter paramater)
        {
            XamDataGrid xamDataGrid = (XamDataGrid)paramater.DataPresenter;
            foreach (DataRecord record in xamDataGrid.Records)
            {
                foreach (Infragistics.Windows.DataPresenter.Cell cell in record.Cells)
                {
                    if (cell.Field.VisibilityResolved == System.Windows.Visibility.Visible)
                    {
                        cell.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Paste is allowed only when the grid has exactly one selected item, the target cell is
        /// enabled and not read-only, and the clipboard holds non-empty text. The presenter's Value
        /// must be a DataMatrix.Cell, or the cast throws.
        /// </summary>
        private static bool PasteCommandCanExecute(CellValuePresenter paramater)
        {
            DataMatrix.Cell cell = (DataMatrix.Cell)paramater.Value;
            return ((XamDataGrid)paramater.DataPresenter).SelectedItems.Count() == 1 && cell.IsEnabled && !cell.IsReadOnly && !string.IsNullOrEmpty(Clipboard.GetText());
        }

        /// <summary>
        /// Splitting on spaces and tabs keeps only the first token of a copied row. For example,
        /// "12.5\t7" gives "12.5", which parses with the current culture and is stored as the
        /// double 12.5, while "abc def" stores the string "abc".
        /// </summary>
        private static void PasteCommandExecute(CellValuePresenter paramater)
        {
            // to handle the copy/paste value form Excel
            var values = Clipboard.GetText().Split(' ', '\t');
            var value = values[0];
            double doubleVal;
            DataMatrix.Cell cell = (DataMatrix.Cell)paramater.Value;
            if (double.TryParse(value, out doubleVal))
            {
                cell.Data = doubleVal;
            }
            else
            {
                cell.Data = value;
            }
        }
    }
}
