/*
 * WPF code-behind for a list of mapping columns: its add handler creates a new column view model,
 * marks the current workbook's mapping as dirty and appends the item.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.PME.ExcelAddin.IP21Config.ViewModel;

namespace BelneLia.PME.ExcelAddin.IP21Config.Controls
{
    /// <summary>
    /// Interaction logic for ctlIP21AdvancedMappingColumns.xaml
    /// </summary>
    public partial class ctlIP21AdvancedMappingColumns
    {
        public ctlIP21AdvancedMappingColumns()
        {
            InitializeComponent();
        }

        private void itemsCollection_OnAdd(object sender, System.ComponentModel.HandledEventArgs e)
        {
            var vm = new IP21AdvancedMappingColumnViewModel();
            Globals.ThisAddIn.IP21Config.CurrentSession.WorkBook.IsMappingDirty = true;
            itemsCollection.Add(vm);
            // Marks the add event as handled by this code.
            e.Handled = true;
        }
    }
}
