/*
 * Holds the result of one alias lookup: the base item's name, numeric ID, GUID, identifier object
 * and type, plus the alias domain and the alias names, ID and GUID found there. Callers set values
 * through the properties and append names and errors through the two Add methods.
 * DataTransformationResponse.Serialize later reads them back to write one AliasItemSet element. A
 * zero ID or a Guid.Empty GUID counts as "not set" there, and that element is left out.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Belnelia.Enterprise;


namespace Belnelia.BELRELIO.Services
{
	public class AliasItemSet
	{
		private string requestIdentifier;
		private string transformType;
		private string odmItemName;
		private int odmItemID;
		private System.Guid odmItemGuid = System.Guid.Empty;
        private IIdentifier odmItemIdentifier;
		private string odmItemType;
		private string domainName;
		/// <summary>
		/// Names pile up in call order and duplicates are kept. AliasNames hands out a copy, so
		/// callers cannot change this list through it.
		/// </summary>
		private List<string> aliasNameList = new List<string>();
		private int aliasID;
		private System.Guid aliadGuid = System.Guid.Empty;
		private List<string> errors = new List<string>();

		public AliasItemSet()
		{
		}

		public string RequestIdentifier 
		{
			get
			{
				return this.requestIdentifier;
			}
			set
			{
				this.requestIdentifier = value;
			}
		}

		public string TransformType
		{
			get
			{
				return this.transformType;
			}
			set
			{
				this.transformType = value;
			}
		}

		public string OdmItemName 
		{
			get
			{
				return this.odmItemName;
			}
			set
			{
				this.odmItemName = value;
			}
		}

		public int OdmItemID 
		{
			get
			{
				return this.odmItemID;
			}
			set
			{
				this.odmItemID = value;
			}
		}

		public System.Guid OdmItemGuid
		{
			get
			{
				return this.odmItemGuid;
			}
			set
			{
				this.odmItemGuid = value;
			}
		}

        public IIdentifier OdmItemIdentifier
        {
            get
            {
                return this.odmItemIdentifier;
            }
            set
            {
                this.odmItemIdentifier = value;
            }
        }

		public string OdmItemType 
		{
			get 
			{
				return this.odmItemType;
			}
			set
			{
				this.odmItemType = value;
			}
		}

		public string DomainName 
		{
			get
			{
				return this.domainName;
			}
			set
			{
				this.domainName = value;
			}
		}

		public string[] AliasNames
		{
			get
			{
				// ToArray builds a new array on every read, so an empty list gives an empty array,
				// never null.
				return this.aliasNameList.ToArray();
			}
		}
		
		public void AddAliasName(string aliasName)
		{
			this.aliasNameList.Add(aliasName);
		}

		public int AliasID
		{
			get
			{
				return this.aliasID;
			}
			set
			{
				this.aliasID = value;
			}
		}

		public System.Guid AliadGuid
		{
			get
			{
				return this.aliadGuid;
			}
			set
			{
				this.aliadGuid = value;
			}
		}

		public bool AnyErrors 
		{ 
			get
			{
				// True once AddError has been called at least once, even if the message was null
				// or empty.
				return this.errors.Count > 0;
			}
		}

		public void AddError(string error)
		{
			this.errors.Add(error);
		}

		public string[] ErrorList
		{
			get
			{
				return this.errors.ToArray();
			}
		}

		public string Errors 
		{
			get
			{
				// Example: errors "x" and "y" give "x\ny", and no errors give an empty string.
				string sep = "";
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				foreach (string error in this.errors)
				{
					// The separator is written before the error and only set after the first one.
					// Because of that, the newline ends up between entries, not in front of the
					// first one.
					builder.AppendFormat("{0}{1}", sep, error);
					sep = "\n";
				}
				return builder.ToString();
			}
		}
	}
}
