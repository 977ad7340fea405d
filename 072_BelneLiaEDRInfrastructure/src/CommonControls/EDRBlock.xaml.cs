/*
 * Code-behind for a control derived from EDRControlBase that only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
	public partial class EDRBlock : EDRControlBase
    {
        public EDRBlock()
        {
            this.InitializeComponent();
        }
	}
}
