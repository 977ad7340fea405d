/*
 * WPF user control whose code-behind holds no logic beyond loading its XAML layout through
 * InitializeComponent in the constructor.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    [DesignerGenerated()]
    public partial class LineSizingInputRD : UserControl
    {
        public LineSizingInputRD()
        {
            InitializeComponent();
        }
    }
}
