/*
 * Holds a NavBarControl reference through a settable property; the private constructor blocks
 * creating instances outside this class.
 */
using DevExpress.XtraNavBar;

namespace BelneLia.ASWXL.Forms
{
    public class MVOFactory
    {
        private NavBarControl _navbar = null;

        #region Properties

        public NavBarControl NavBar
        {
            get { return _navbar; }
            set { _navbar = value; }
        }

        #endregion

        private MVOFactory()
		{
		}

    }
}
