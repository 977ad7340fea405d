using System;
using System.IO;
using log4net.Util;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    /// <summary>
    /// Converts the pattern into the product folder below the common application data folder.
    /// </summary>
    public class LogFilePathConverter : PatternConverter
    {
        /// <summary>
        /// The log path is built from the common application data folder with the product folder
        /// added after it.
        /// </summary>
        public override void Convert( TextWriter writer, object state ){
				writer.Write( Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ) + "\\BelneLia" );
		}
    }
}
