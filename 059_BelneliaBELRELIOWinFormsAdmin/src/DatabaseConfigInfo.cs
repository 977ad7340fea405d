/*
 * Bundles a database configuration with error and status message strings, both of which start
 * empty rather than null.
 */
using System;
using System.Windows.Forms;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
	/// <summary>
	/// Summary description for DatabaseConfigInfo.
	/// </summary>
	public class DatabaseConfigInfo
	{
		public DatabaseConfigInfo()
		{
		}

        /// <summary>
        /// Left null until a caller assigns it.
        /// </summary>
        public Belnelia.BELRELIO.WorkspaceAdmin.DataBaseConfig DatabaseConfig;
        public String ErrorMessage = "";
        public String StatusMessage = "";
    }
}
