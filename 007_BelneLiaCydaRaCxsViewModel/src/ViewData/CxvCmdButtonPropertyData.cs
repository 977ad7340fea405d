using BelneLia.CydaRa.CxsViewModel.Internal;
using System;
using System.Xml.Linq;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
	/// <summary>
	/// Class to hold data for CxvCmdButtonProperty instances.
	/// </summary>
	public class CxvCmdButtonPropertyData : CxvEnablePromptPropertyData, IViewDataSerializable
	{
		CxvCmdButtonProperty _property;

		public CxvCmdButtonPropertyData(ICxvViewDataContainer dataContainer, CxvCmdButtonProperty property)
			: base(dataContainer, property)
		{
			_property = property;
		}

		XElement IViewDataSerializable.WriteXElement()
		{
			// It does not have any value so will not participate in Value tab of diagnostic window.
			return null;
		}

		/// <summary>
		/// Gets a variable prompt string to use for the higher level UI.
		/// </summary>
		public override string VariablePrompt
		{
			get
			{
				// An explicit prompt from the base class comes first; the localized tooltip is
				// used only when that prompt is null or empty.
				if (!String.IsNullOrEmpty(base.VariablePrompt))
				{
					return base.VariablePrompt;
				}
				//Use the tooltip property as the prompt
				return _property.ToolTipTextLocalized;
			}
		}
	}
}
