/*
 * Collects audit details for a repository change log: caller-supplied application, machine and
 * user names, comments and signature tokens. The public fields are what gets serialized. The
 * explicit IChangeLogAuditInformation members are hidden from serialization and map onto those
 * fields, except ApplicationName and MachineName, which come from ChangeLogAuditInformationBuilder
 * rather than from the supplied values.
 */
using System.Text;
using Belnelia.Enterprise.Repository;
using System.Xml.Serialization;

namespace Belnelia.BELRELIO.Services
{
	public class AuditInformation : IChangeLogAuditInformation
	{
		/// <summary>
		/// Starts as an empty array, not null, so the Length check and the copy in
		/// AddSignatureToken work before any token has been added.
		/// </summary>
		public string[]	SignatureTokens = new string[0];
		public string	SuppliedApplicationName = string.Empty;
		public string	SuppliedMachineName = string.Empty;
		public string	SuppliedUserName = string.Empty;
		public string	Comments = string.Empty;

		public AuditInformation()
		{
		}
		#region IChangeLogAuditInformation Members

		[XmlIgnore, SoapIgnore]
		string IChangeLogAuditInformation.ApplicationName
		{
			get
			{
				return ChangeLogAuditInformationBuilder.GetApplicationName;
			}
		}

		[XmlIgnore, SoapIgnore]
		string IChangeLogAuditInformation.Comments
		{
			get
			{
				return this.Comments;
			}
			set
			{
				this.Comments = value;
			}
		}

		[XmlIgnore, SoapIgnore]
		string IChangeLogAuditInformation.MachineName
		{
			get
			{
				return ChangeLogAuditInformationBuilder.GetMachineName;
			}
		}

		[XmlIgnore, SoapIgnore]
		string[] IChangeLogAuditInformation.SignatureTokens
		{
			get
			{
				return this.SignatureTokens;
			}
		}

		/// <summary>
		/// Returns null, not an empty element, when there are no tokens. Tokens are XML-escaped,
		/// so markup characters in a token stay text.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		public string SignatureTokensXml 
		{ 
			get
			{
				if (this.SignatureTokens.Length > 0)
				{
					StringBuilder builder = new StringBuilder();
					// Example: tokens "a" and "b<c" give
					// "<tokens><token>a</token><token>b&lt;c</token></tokens>".
					builder.Append("<tokens>");
					foreach(string token in this.SignatureTokens)
					{
						builder.AppendFormat("<token>{0}</token>", System.Security.SecurityElement.Escape(token));
					}
					builder.Append("</tokens>");
					return builder.ToString();
				}
				else
				{
					return null;
				}
			}
		}

		[XmlIgnore, SoapIgnore]
		string IChangeLogAuditInformation.SuppliedApplicationName
		{
			get
			{
				return this.SuppliedApplicationName;
			}
			set
			{
				this.SuppliedApplicationName = value;
			}
		}

		[XmlIgnore, SoapIgnore]
		string IChangeLogAuditInformation.SuppliedMachineName
		{
			get
			{
				return this.SuppliedMachineName;
			}
			set
			{
				this.SuppliedMachineName = value;
			}
		}

		[XmlIgnore, SoapIgnore]
		string IChangeLogAuditInformation.SuppliedUserName
		{
			get
			{
				return this.SuppliedUserName;
			}
			set
			{
				this.SuppliedUserName = value;
			}
		}

		void IChangeLogAuditInformation.AddSignatureToken(string token)
		{
			// Arrays are fixed-size, so each add copies the tokens into an array one slot longer
			// and puts the new one at the end. Adding "y" to ["x"] gives ["x", "y"], and order and
			// duplicates are kept.
			string[] tokens = new string[this.SignatureTokens.Length + 1];
			this.SignatureTokens.CopyTo(tokens, 0);
			tokens[tokens.Length - 1] = token;
			this.SignatureTokens = tokens;
		}
		#endregion
	}
}
