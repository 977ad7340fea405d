/*
 * An IconProvider subclass with only an empty constructor, so its icon list starts empty.
 */
using System.Windows.Forms;

using System.Resources;

namespace Belnelia.BELRELIO.Windows.Controls
{
	public class DBIconProvider :IconProvider
	{
		public DBIconProvider()
		{
		}
	}
}
