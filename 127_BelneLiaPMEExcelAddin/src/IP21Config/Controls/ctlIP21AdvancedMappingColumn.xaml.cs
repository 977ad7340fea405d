/*
 * Code-behind for a mapping row that pairs an IP21 field name combo box with a column reference
 * edit. On load, the combo is filled from the current session schema's mapped field names. A
 * change to either control makes the bulk-load workflow rebuild its column advanced maps.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.PME.ExcelAddin.IP21Config.Controls
{
    /// <summary>
    /// Interaction logic for ctlIP21AdvancedMappingColumn.xaml
    /// </summary>
    public partial class ctlIP21AdvancedMappingColumn : UserControl
    {
        /// <summary>
        /// This flag is set for the duration of the LostFocus handler, so a LostFocus raised again
        /// while the handler runs is ignored instead of re-entering it.
        /// </summary>
        bool fRefEditInEdit = false;
        public ctlIP21AdvancedMappingColumn()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(ctlIP21AdvancedMappingColumn_Loaded);
            cboIP21FieldName.SelectionChanged += new SelectionChangedEventHandler(cboIP21FieldName_SelectionChanged);
            columnRefEdit.LostFocus += new RoutedEventHandler(columnRefEdit_LostFocus);

        }

        void columnRefEdit_LostFocus(object sender, EventArgs e)
        {
            if (! fRefEditInEdit)
            {
                fRefEditInEdit = true;
                columnRefEdit.Text = Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.GetRangeSelectorText(columnRefEdit.Text);
                Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.rngSelector_LostFocus(sender, e);
                Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.UpdateColumnAdvancedMaps();
                fRefEditInEdit = false;
            }
        }

        void cboIP21FieldName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Globals.ThisAddIn.IP21Config.BulkLoadWorkFlow.UpdateColumnAdvancedMaps();
        }

        void ctlIP21AdvancedMappingColumn_Loaded(object sender, RoutedEventArgs e)
        {
            // With no schema loaded, the combo gets no item source and offers no field names.
            if (Globals.ThisAddIn.IP21Config.CurrentSession.Schema != null)
            {
                this.cboIP21FieldName.ItemsSource = Globals.ThisAddIn.IP21Config.CurrentSession.Schema.DefinitionRecords.GetDefinitionMappedRecordFieldNameList();
            }
        }
        
    }
}
