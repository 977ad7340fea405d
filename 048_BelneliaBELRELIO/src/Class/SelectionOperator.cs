/*
 * Models one selection operator of a status indicator value: a compare operator with its value
 * string, a reflected flag, and an adjust operator with its adjustor string.
 * StatusIndicatorSelectionOperator is the read-only form, built from the five-slot object array
 * that StatusIndicatorMetaDataParser produces. StatusIndicatorSelectionOperatorBuilder is the
 * editable form; it can copy another builder and can be reset with Clear.
 */
using System;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	public class StatusIndicatorSelectionOperator : IStatusIndicatorSelectionOperator
	{
		private readonly StatusIndicatorValueCompareOperator siOperator;
		private readonly string valueStr;
		private readonly StatusIndicatorValueAdjustOperator valueAdjustOperator;
		private readonly string valueAdjustor;
		private readonly bool isReflected; 
		
		/// <summary>
		/// soInfo must hold five slots in the parser's order: compare operator, value, reflected
		/// flag, adjust operator, adjustor. Slots 0, 2 and 3 are unboxed and so must not be null,
		/// and any slot of the wrong type makes the cast throw.
		/// </summary>
		public StatusIndicatorSelectionOperator(Object[] soInfo)
		{
            siOperator = (StatusIndicatorValueCompareOperator) soInfo[0];        
			valueStr = (string) soInfo[1];                                       
			isReflected = (bool) soInfo[2];                                      
            valueAdjustOperator = (StatusIndicatorValueAdjustOperator) soInfo[3];
			valueAdjustor = (string) soInfo[4];                                  
		}
		public string Value
		{
			get
			{
				return valueStr;
			}
		}
		public StatusIndicatorValueCompareOperator Operator 
		{
			get
			{
				return siOperator;
			}
		}
		public string ValueAdjustor 
		{
			get
			{
				return valueAdjustor;
			}
		}
		public bool IsReflected 
		{
			get			
			{
				return isReflected;
			}
		}
		public Object AdjustedValue(Object currentValue)
		{
			return null;
		}
		public StatusIndicatorValueAdjustOperator ValueAdjustOperator
		{
			get
			{
				return valueAdjustOperator;
			}
		}
	}


	public class StatusIndicatorSelectionOperatorBuilder : IStatusIndicatorSelectionOperatorBuilder
	{
		private readonly bool inBuilderList;
		private StatusIndicatorValueCompareOperator compareOperator;
		private bool isReflected;
		private int index;
		private string valueStr;
		private StatusIndicatorValueAdjustOperator valueAdjustOperator;
		private string valueAdjustor;
		public StatusIndicatorSelectionOperatorBuilder(bool inBuilderList) : this(null, inBuilderList)
		{
		}
		/// <summary>
		/// With a null builder the fields keep their type defaults. Otherwise every value is
		/// copied, Index included, so a collection that appends the copy must reassign Index
		/// itself.
		/// </summary>
		public StatusIndicatorSelectionOperatorBuilder(IStatusIndicatorSelectionOperatorBuilder builder, bool inBuilderList)
		{
			this.inBuilderList= inBuilderList;
			if (builder!=null)
			{
				compareOperator = builder.Operator;
				this.isReflected = builder.IsReflected;
				this.Value = builder.Value;
				this.index = builder.Index;
				this.valueAdjustOperator = builder.ValueAdjustOperator;
				this.valueAdjustor = builder.ValueAdjustor;
            }
		}
		public void Clear()
		{
			// Resets to the same defaults the parser uses when an element is absent: Equal, not
			// reflected, None, null strings, and index 0.
			compareOperator = StatusIndicatorValueCompareOperator.Equal;
			this.isReflected = false;
			this.index = 0;
			this.valueStr = null;
			this.valueAdjustOperator = StatusIndicatorValueAdjustOperator.None;
			this.valueAdjustor = null;

		}
		public string Value
		{
			get
			{
				return valueStr;
			}
			set
			{
				valueStr=value;
			}
		}
		
		public StatusIndicatorValueCompareOperator Operator 
		{
			get
			{
				return compareOperator;
			}
			set
			{
				compareOperator=value;
			}
		}	

		public string ValueAdjustor 
		{
			get
			{
				return valueAdjustor;
			}
			set
			{
				valueAdjustor=value;
			}
		}
		public bool IsReflected 
		{
			get			
			{
				return isReflected;
			}
			set
			{
				isReflected=value;
			}
		}
		/// <summary>
		/// Position in the owning collection; both Add overloads of
		/// StatusIndicatorSelectionOperatorCollection set it to the list count at the moment of
		/// adding.
		/// </summary>
		public int Index 
		{
			get			
			{
				return index;
			}
			set
			{
				index=value;
			}
		}
		public StatusIndicatorValueAdjustOperator ValueAdjustOperator
		{
			get
			{
				return valueAdjustOperator;
			}
			set
			{
				valueAdjustOperator=value;
			}
		}
	}
}
