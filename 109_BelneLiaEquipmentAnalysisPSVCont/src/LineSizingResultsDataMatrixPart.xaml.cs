/*
 * Code-behind for a WPF user control; the constructor adds no state or handlers, only
 * InitializeComponent, which builds the elements declared in XAML.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    [DesignerGenerated()]
    public partial class LineSizingResultsDataMatrixPart : UserControl
    {
        public LineSizingResultsDataMatrixPart()
        {
            InitializeComponent();
        }
    }
}
