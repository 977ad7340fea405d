/*
 * Keeps grdbSSNozzleDomes inside the view on every resize by capping its maximum width and height
 * at the view's new size minus 30 in each dimension.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    using System.CodeDom.Compiler;
    using System.Windows.Markup;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.EDR.Infrastructure.CommonControls;


    /// <summary>
    /// DomesBeltsView.xaml 的互動邏輯
    /// </summary>
    public partial class DomesBeltsView : EDRTabPage
    {
        public DomesBeltsView()
        {
            this.InitializeComponent();
            this.SizeChanged += DomesBeltsView_SizeChanged;
        }

        private void DomesBeltsView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // For a new size of 100 by 20, MaxWidth becomes 70. The height result of -10 is
            // clamped to 0, because WPF rejects negative maximum sizes.
            double width = e.NewSize.Width - 30;
            double height = e.NewSize.Height - 30;

            if (width > 0)
            {
                this.grdbSSNozzleDomes.MaxWidth = width;
            }
            else
            {
                this.grdbSSNozzleDomes.MaxWidth = 0;
            }

            if (height > 0)
            {
                this.grdbSSNozzleDomes.MaxHeight = height;
            }
            else
            {
                this.grdbSSNozzleDomes.MaxHeight = 0;
            }


        }
    }
}
