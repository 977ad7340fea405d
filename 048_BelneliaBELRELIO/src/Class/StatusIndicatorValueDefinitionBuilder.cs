/*
 * Editable form of a status indicator value, holding the name, description, image, details URI and
 * sort index, plus its own selection-operator collection. The copy constructor copies each field
 * from another builder and deep-copies its selection operators.
 * StatusIndicatorValueBuilderCollection uses that constructor when adding an entry and then
 * overwrites SortIndex.
 */
using System.ComponentModel;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Class
{
	public class StatusIndicatorValueDefinitionBuilder : IStatusIndicatorValueDefinitionBuilder
	{
		private IStatusIndicatorSelectionOperatorCollection selectionOperatorCollection;
		private readonly bool inBuilderList;
		private int sortIndex;
		private IUriValue detailsUri;
		private string description;
		private string name;
		private string imageName;
		public StatusIndicatorValueDefinitionBuilder(bool inBuilderList) : this(null, inBuilderList)
		{
		}
		public StatusIndicatorValueDefinitionBuilder(IStatusIndicatorValueDefinitionBuilder source, bool inBuilderList)
		{
			this.inBuilderList= inBuilderList;
			// Created before the null check because the collection copies the source's operators
			// itself and is empty for a null source, so SelectionOperators is never null.
			this.selectionOperatorCollection = new StatusIndicatorSelectionOperatorCollection(source);
			if (source!=null)
			{
				this.sortIndex=source.SortIndex;
				this.name = source.Name;
				this.description= source.Description;
				this.imageName = source.ImageName;
				if (source.DetailsUri!=null)
				{
					// Rebuilt from the URI string with a null query processor, so the copy does
					// not hold the source's UriValue object.
					this.detailsUri=new UriValue(null, source.DetailsUri.GetString());
				}
            }
		}
		public int SortIndex 
		{
			get
			{
				return sortIndex;
			}
			set
			{
				sortIndex=value;
			}
		}
		public IUriValue DetailsUri 
		{
			get
			{
				return detailsUri;
			}
			set
			{
				detailsUri=value;
			}
		}
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description=value;
			}
		}
		public IStatusIndicatorSelectionOperatorCollection SelectionOperators
		{
			get
			{
				return selectionOperatorCollection;
			}
		}
		public string ImageName
		{
			get
			{
				return imageName;
			}
			set
			{
				imageName=value;
			}
		}
		/// <summary>
		/// The operator collection is cleared in place, not replaced, so a reference obtained
		/// earlier from SelectionOperators stays valid and now sees an empty list.
		/// </summary>
		public void Clear()
		{
			this.name=null;
			this.description=null;
			this.imageName=null;
			this.detailsUri=null;
			this.selectionOperatorCollection.Clear();
			this.sortIndex=0;
		}
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name=value;
			}
		}
	}
}
