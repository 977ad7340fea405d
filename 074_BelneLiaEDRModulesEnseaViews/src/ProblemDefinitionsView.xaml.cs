/*
 * Shows problem definition data in a fixed page on a tab and prints its two group boxes. Each size
 * change calls LoadPage, which grows the fixed page to fit the desired size of its first child.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.EnseaViews;


namespace BelneLia.EDR.Modules.EnseaViews
{
	/// <summary>
	/// Interaction logic for ProblemDefinitionsView.xaml
	/// </summary>
	public partial class ProblemDefinitionsView : EDRTabPage, IEDRPrintable, IEDRPrintContent
	{
		public ProblemDefinitionsView()
		{
			this.InitializeComponent();
			this.SizeChanged += new System.Windows.SizeChangedEventHandler(Resize);	
		}

		public void LoadPage()
		{
			// Height always follows the child's desired height; width only grows to fit, so a page
			// that is already wider is never narrowed.
			this.fixedPage.Height = this.fixedPage.Children[0].DesiredSize.Height;
			if (this.fixedPage.Width != Double.NaN)
			{
				if (this.fixedPage.Width < this.fixedPage.Children[0].DesiredSize.Width)
				{
					this.fixedPage.Width = this.fixedPage.Children[0].DesiredSize.Width;
				}

			}
		}

		public void UnloadPage()
		{
		}

		public void PrintElements(FixedDocument fixedDocument, Size paperSize, System.Windows.Rect printableArea, Nullable<Thickness> margin, bool landscape)
		{
			List<FrameworkElement> elements = new List<FrameworkElement>();
			List<string> titles = new List<string>();
			// Elements and titles are parallel lists, one empty title per group box, printed
			// together under the heading Problem Definitions.
			elements.Add(this.GroupBox1);
			elements.Add(this.GroupBox2);
			titles.Add("");
			titles.Add("");

			PrintHelper.PrintElements(elements, titles, "Problem Definitions", fixedDocument, paperSize, printableArea, margin, null);
		}

		void Resize(object sender, EventArgs e)
		{
			this.LoadPage();
		}

	}
}
