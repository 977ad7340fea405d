using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;


namespace BelneLia.EDR.Modules.PlateViews
{
	public partial class MethodsFormView : EDRTabPage, IEDRPrintable, IEDRPrintContent
	{
		public MethodsFormView()
		{
			InitializeComponent();
			// Re-running LoadPage on every size change keeps the fixed page matched to its
			// content's measured size.
			this.SizeChanged += this.Resize;
		}

		/// <summary>
		/// Methods to load the EDR tabs with only the fixed pages filled with informations
		/// </summary>
		public void LoadPage()
		{
			// height is calculated with tab page visible and the 
			// height of fixedpage will be not set if not visible.
			fixedPage.Height = fixedPage.Children[0].DesiredSize.Height;
			// workaround for not visible tab pages to set the width after the page
			// is loaded because then the actual with is available.
			if (fixedPage.Width != double.NaN)
			{
				// The width only grows to fit the content and never shrinks, so a wider page set
				// earlier is kept.
				if (fixedPage.Width < fixedPage.Children[0].DesiredSize.Width)
				{
					fixedPage.Width = fixedPage.Children[0].DesiredSize.Width;
				}
			}
		}
		/// <summary>
		/// Methods to unload the contents of the EDR tabs
		/// </summary>
		public void UnloadPage()
		{
		}

		/// <summary>
		/// Method that deals with low level printing of Heat Exchanger print page
		/// </summary>
		/// <param name="fixedDocument">Fixed Document reference</param>
		/// <param name="paperSize">The total size of the paper.</param>
		/// <param name="printableArea">The printable area of the paper.</param>
		/// <param name="margin">Specifies the thickness of a frame around the printing dimension.</param>
		/// <param name="landscape"></param>
		public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
		{
            // The page is printed as a single element, with no separate pieces for its child
            // content.
            List<FrameworkElement> printElements = new List<FrameworkElement> { fixedPage };
            // Sheet names pair with print elements by index, so this list needs one entry per
            // element.
            List<string> sheetNames = new List<string>{""};
            PrintHelper.PrintElements(printElements, sheetNames, "Methods Summary", fixedDocument, paperSize, printableArea, margin);
	    }

		/// <summary>
		/// Handler for SizeChanged, hooked up in the constructor.
		/// </summary>
		private void Resize(Object sender, EventArgs e)
		{
			LoadPage();
		}
	}
}
