/*
 * Holds a point-in-time query: a value time and a stepped flag, both set once by the constructor
 * and only read through the two properties.
 */
using System;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;
namespace Belnelia.BELRELIO.DynamicData
{
	public class ValueAtQuery : IValueAtQuery 
	{
		readonly DateTime valueTime;
		readonly bool stepped;

		public ValueAtQuery(DateTime valueTime, bool stepped)
		{
			this.valueTime = valueTime;
			this.stepped = stepped;
        }

		public bool Stepped 
		{ 
			get 
			{
				return stepped;
			}
		}
		
		public DateTime ValueTime 
		{ 
			get 
			{
				return this.valueTime;
			}
		}
	}
}
