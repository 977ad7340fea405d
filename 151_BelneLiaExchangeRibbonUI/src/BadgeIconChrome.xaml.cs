/*
 * Positions the badge user control on every arrange pass. It fixes the badge at 20 by 17, pins it
 * to the top-right of the arranged area, and shifts it left by an amount chosen from the button
 * type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace BelneLia.Exchange.RibbonUI
{
	/// <summary>
	/// Interaction logic for BadgeIconChrome.xaml
	/// </summary>
    public partial class BadgeIconChrome : UserControl
    {
        /// <summary>
        /// Set by the adorner before the first arrange; Events is the default.
        /// </summary>
        public RibbonButtonType RibbonButtonType = RibbonButtonType.Events;

		public BadgeIconChrome()
		{
			this.InitializeComponent();
		}

		protected override Size ArrangeOverride(Size arrangeBounds)
		{
			this.Width = 20;
			this.Height = 17;
			this.HorizontalAlignment = HorizontalAlignment.Right;
			this.VerticalAlignment = VerticalAlignment.Top;

			// So that badge is offset from icon
			TranslateTransform translate = new TranslateTransform();

            // Events badges shift 3 units left, and every other button type shifts 14.
            if (RibbonButtonType == RibbonButtonType.Events)
            {
                translate.X = -3;
                translate.Y = 0;
            }
            else
            {
                translate.X = -14;
                translate.Y = 0;
            }
			this.RenderTransform = translate;

			return base.ArrangeOverride(arrangeBounds);
		}
	}
}
