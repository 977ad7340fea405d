/*
 * Declares a serializable database communication layer that leaves construction to the base class
 * and describes the three data fields a database value reference needs: data type, table and
 * column.
 */
using System;

using log4net;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Class;
using System.Data.SqlClient;

namespace Belnelia.BELRELIO.DynamicData
{
	[Serializable]
	public class DatabaseSourceAdoDotNetCommLayer : DynamicDataCommunicationLayer
	{
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="builder"></param>
        public DatabaseSourceAdoDotNetCommLayer(IDynamicDataCommunicationLayerBuilder builder)
            : base(builder)
		{
		}

        public override IDataFieldAttribute[] DataFieldAttributes
        {
            // A new array and new attribute objects are built on each read; all three fields pass
            // true as the third argument.
            get { return new IDataFieldAttribute[] { 
				new DataFieldAttribute("DataType", "Datatype of the referenced value. Valid Datatypes: (Integer, Double, String)", true), 
				new DataFieldAttribute("Table", "Name of the database Table.", true), 
				new DataFieldAttribute("Column", "Name of the Column in the selected Table.", true) };
            }
        }
    }

}
