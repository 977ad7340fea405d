/*
 * Read-only status indicator value built from one svInfo array produced by
 * StatusIndicatorMetaDataParser. Its selection-operator arrays become
 * StatusIndicatorSelectionOperator objects, and its URI text becomes a UriValue tied to the given
 * query processor.
 */
using System;
using System.ComponentModel;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Collections;

namespace Belnelia.BELRELIO.Class
{
	public class StatusIndicatorValueDefinition : IStatusIndicatorValueDefinition
	{
		private readonly string	name;
		private readonly int sortIndex;
		private readonly IUriValue  detailsUri;
		private readonly string description;
		private ArrayList soList=new ArrayList();
		private readonly string imageName;
		
		/// <summary>
		/// A null URI text in slot 3 leaves DetailsUri null, and a null slot 4 leaves no operators;
		/// each operator array must meet the StatusIndicatorSelectionOperator constructor's slot
		/// rules.
		/// </summary>
		public StatusIndicatorValueDefinition(IQueryProcessor queryProcessor, object[] svInfo, int sortIndex)
		{
			this.name        = (string)svInfo[0];
			this.description = (string)svInfo[1];
			this.imageName = (string)svInfo[2];
            if (svInfo[3] != null)
			{
				this.detailsUri =new UriValue(queryProcessor, (string)svInfo[3]);
			}
			if (svInfo[4] != null)
			{
				IStatusIndicatorSelectionOperator si;
				foreach(Object[] soInfo in (ArrayList)svInfo[4])
				{
					si= new StatusIndicatorSelectionOperator(soInfo);
					soList.Add(si);	
				};

			}
			this.sortIndex = sortIndex;
		}
		
		public int SortIndex 
		{
			get
			{
				return sortIndex;
			}
		}

		public IUriValue DetailsUri 
		{
			get
			{
				return detailsUri;
			}
		}

 		public string Description
		{
			get
			{
				return description;
			}
		}

		public IStatusIndicatorSelectionOperator[] SelectionOperators
		{
			get
			{
				// A new array is built on each call, so changes callers make to it do not reach
				// this definition's list.
				return (IStatusIndicatorSelectionOperator[])soList.ToArray(typeof(IStatusIndicatorSelectionOperator));
			}
		}
		
		public string ImageName
		{
			get
			{
				return imageName;
			}
		}
		
		public string Name
		{
			get
			{
				return name;
			}
		}
	}
}
