/*
 * Each setter takes its value by reference, so a template can read the caller's value and
 * overwrite it.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public interface IPlotWizardTemplate
	{
		void SetCaption(ref string caption);
		
		void SetMinHeight(ref double minHeight);
		
		void SetMinWidth(ref double minWidth);
		
		void SetDefaultHeight(ref double defaultHeight);
		
		void SetDefaultWidth(ref double defaultWidth);
	}
}
