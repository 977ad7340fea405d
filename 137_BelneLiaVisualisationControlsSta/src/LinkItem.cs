using System;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.StartPage
{
	/// <summary>
	/// A link with an image shown by the sidebars; clicking it runs ClickAction.
	/// </summary>
	public class LinkItem
	{
		public string Text { get; set; }
		public ImageSource ImageSource { get; set; }
		public Action<LinkItem> ClickAction { get; set; }
	}
}
