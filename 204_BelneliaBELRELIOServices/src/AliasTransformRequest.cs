/*
 * Carries one parsed alias request: the identifier and its normalized type, the mapped
 * transformation and the text it came from, the alias domain, the item type and any errors found
 * while reading it. DataTransformationRequest fills it during parsing and records problems through
 * AddError instead of throwing.
 */
using System.Text;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.Services
{
	public class AliasTransformRequest
	{
		private string identifier;
		private string identifierType;
		private string transformationType;
		private string originalTransformType;
		private string aliasDomain;
		private string itemType;
		private List<string> errors = new List<string>();

		public AliasTransformRequest()
		{
		}

		public string Identifier {
			
			get {
				
				return identifier;
			}
			set {
				
				identifier = value;
			}
		}
		
		public string IdentifierType {
			
			get {
				
				return identifierType;
			}
			set {
				
				identifierType = value;
			}
		}
		
		public string OriginalTransformType {
			
			get {
				
				return originalTransformType;
			}
			set {

                originalTransformType = value;
			}
		}

		public string TransformationType {
			
			get {
				
				return transformationType;
			}
			set {
				
				transformationType = value;
			}
		}
		
		public string AliasDomain {
			
			get {
				
				return aliasDomain;
			}
			set {
				
				aliasDomain = value;
			}
		}
        
        public string ItemType {
			
			get {
				
				return itemType;
			}
			set {
				
				itemType = value;
			}
		}

		public bool AnyErrors 
		{ 
			get
			{
				return this.errors.Count > 0;
			}
		}

		public void AddError(string error)
		{
			this.errors.Add(error);
		}

		public string Errors 
		{
			get
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				foreach (string error in this.errors)
				{
					// Unlike AliasItemSet.Errors, every message is followed by a newline, so
					// errors "x" and "y" give "x\ny\n" with a trailing newline.
					builder.AppendFormat("{0}\n", error);
				}
				return builder.ToString();
			}
		}
	}
}
