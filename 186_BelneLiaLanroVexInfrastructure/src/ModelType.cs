/*
 * Three model kinds, Installed, Saved and New, numbered 0 to 2.
 */
namespace BelneLia.LanroVex.Infrastructure
{
	public enum ModelType
	{
		Installed,
		Saved,
		New
	}
}
