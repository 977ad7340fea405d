using System;
using Microsoft.Office.Core;

namespace BelneLia.ASWXL.Controllers
{
	using CommandBarButton = Microsoft.Office.Core.CommandBarButton;
	using CommandBarPopup = Microsoft.Office.Core.CommandBarPopup;
	using CommandBarControl = Microsoft.Office.Core.CommandBarControl;
	public partial class ConvertUnitsMenuControl
	{
		/// <summary>
		/// Ties one unit button of the popup to its menu: a click changes the selected rows to the
		/// button's unit. Disposing stops listening to the button.
		/// </summary>
		private partial class ButtonHandler
		{
			public ButtonHandler(ConvertUnitsMenuControl owner, CommandBarButton button)
			{
				this.owner = owner;
				this.button = button;
				if (this.button != null)
					this.button.Click += button_Click;
			}

			public void Dispose()
			{
				if (button != null)
				{
					button.Click -= button_Click;
					button = null;
				}
				owner = null;
				GC.SuppressFinalize(this);
			}
		}
	}
}
