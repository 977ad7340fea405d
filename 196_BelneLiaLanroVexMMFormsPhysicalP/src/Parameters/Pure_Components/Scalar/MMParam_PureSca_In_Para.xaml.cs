/*
 * Code-behind for a scalar parameter tab page. It sets the view model type, builds the XAML
 * layout, and then replaces the selection grid's data retriever with a nested subclass. That
 * subclass adjusts each cell value as it is retrieved: a blank value in column 1 blocks entry, and
 * numeric text in any later column becomes a double.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.Scalar
{
    [ProgId("MMParam_PureSca.MMParam_PureSca_In_Para")]
    public partial class MMParam_PureSca_In_Para : MMTabPage
    {
        public MMParam_PureSca_In_Para()
        {
            this.ViewModelType = typeof(MMParam_PureSca_In_Para_ViewModel);
            this.InitializeComponent();
            // This must run after InitializeComponent, because grdSelection is created when the
            // XAML is loaded.
            this.grdSelection.DataRetriever = new InternalDataRetriver();
        }

        private class InternalDataRetriver : WritableViewModelDataRetriever
        {
            protected override void PreviewCellValueRetrieved(DataRetrieverQuickValueData data, int rowIndex, int columnIndex)
            {
                if (columnIndex == 1)
                {
                    // A non-string value also gives null from the as-cast and so blocks entry, as
                    // do null, empty and whitespace-only text.
                    if (data.Value == null || string.IsNullOrWhiteSpace(data.Value as string))
                    {
                        data.CanEnter = false;
                    }
                }
                else if (columnIndex > 1)
                {
                    // Column 0 falls through both branches and is left unchanged.
                    string text = data.Value as string;
                    double number;

                    // Double.TryParse with no culture argument uses the current culture. "1.5"
                    // becomes 1.5 where the decimal separator is a dot, while text such as "abc"
                    // stays a string.
                    if (text != null && Double.TryParse(text, out number))
                    {
                        data.Value = number;
                    }
                }
            }
        }
    }

    #pragma warning restore
}
