/*
 * Code-behind for a WPF user control; its constructor only calls InitializeComponent, which loads
 * the control's layout from XAML.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    [DesignerGenerated()]
    public partial class LineSizingInputDataMatrixPart : UserControl
    {
        public LineSizingInputDataMatrixPart()
        {
            InitializeComponent();
        }
    }
}
