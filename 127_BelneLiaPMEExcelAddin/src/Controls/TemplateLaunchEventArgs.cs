/*
 * Event data holding the name of a template to launch, set once at construction.
 */
namespace BelneLia.PME.ExcelAddin.Controls
{
	public class TemplateLaunchEventArgs
	{
		string m_strTemplateName = string.Empty;

		public TemplateLaunchEventArgs( string templateName )
		{
			m_strTemplateName = templateName;
		}

		public string TemplateName
		{
			get
			{
				return m_strTemplateName;
			}
		}
	}
}
