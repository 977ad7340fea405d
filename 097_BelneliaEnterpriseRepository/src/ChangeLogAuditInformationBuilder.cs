/*
 * Builds change-log audit information while enforcing length limits. The supplied application,
 * machine and user names may have at most 50 characters, and the comments and the formatted
 * signature-token XML at most 1500. The application and machine names come from the current
 * AppDomain and the environment; they are cached in static fields and copied into each instance at
 * construction. Setters and AddSignatureToken reject an oversized value before storing it, so a
 * failed call leaves the object unchanged. The copy constructor checks every field of the other
 * instance first, then throws once with all violations.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Belnelia.Enterprise.Repository
{
	public class ChangeLogAuditInformationBuilder : IChangeLogAuditInformation
	{
		#region Member Fields

		/// <summary>
		/// Process-wide caches filled on first access by GetApplicationName and GetMachineName; an
		/// empty string means the value is not yet computed.
		/// </summary>
		private static string appName = string.Empty;
		private static string machineName = string.Empty;

		private List<string> signatureTokens = new List<string>();
		private string suppliedApplicationName = string.Empty;
		private string suppliedMachineName = string.Empty;
		private string suppliedUserName = string.Empty;
		private string comments = string.Empty;
		private string myAppName;
		private string myMachineName;

		#endregion Member Fields

		#region Constructors

		/// <summary>
		/// Supplied fields start empty and there are no tokens; the limits then apply only through
		/// the setters and AddSignatureToken.
		/// </summary>
		public ChangeLogAuditInformationBuilder()
		{
			this.myAppName = GetApplicationName;
			this.myMachineName = GetMachineName;
		}

		public ChangeLogAuditInformationBuilder(IChangeLogAuditInformation changeLogAuditInfo)
		{
			// Messages are accumulated here; nothing is copied into this instance until every
			// check has passed.
			StringBuilder dataErrors = new StringBuilder();

			this.myAppName = GetApplicationName;
			this.myMachineName = GetMachineName;

			// Null and empty strings pass every check, so they are copied through unchanged.
			if (!string.IsNullOrEmpty(changeLogAuditInfo.SuppliedApplicationName) &&
				changeLogAuditInfo.SuppliedApplicationName.Length > 50)
			{
				dataErrors.AppendFormat("'SuppliedApplicationName' length of '{0}' is greater than " +
					"the limit of 50 characters.{1}", changeLogAuditInfo.SuppliedApplicationName.Length, Environment.NewLine);
			}
			if (!string.IsNullOrEmpty(changeLogAuditInfo.SuppliedMachineName) &&
				changeLogAuditInfo.SuppliedMachineName.Length > 50)
			{
				dataErrors.AppendFormat("'SuppliedMachineName' length of '{0}' is greater than the " +
					"limit of 50 characters.{1}", changeLogAuditInfo.SuppliedMachineName.Length, Environment.NewLine);
			}
			if (!string.IsNullOrEmpty(changeLogAuditInfo.SuppliedUserName) &&
				changeLogAuditInfo.SuppliedUserName.Length > 50)
			{
				dataErrors.AppendFormat("'SuppliedUserName' length of '{0}' is greater than the limit " +
					"of 50 characters.{1}", changeLogAuditInfo.SuppliedUserName.Length, Environment.NewLine);
			}
			if (!string.IsNullOrEmpty(changeLogAuditInfo.Comments) &&
				changeLogAuditInfo.Comments.Length > 1500)
			{
				dataErrors.AppendFormat("'Comments' length of '{0}' is greater than the limit of " +
					"1500 characters.{1}", changeLogAuditInfo.Comments.Length, Environment.NewLine);
			}
			if (changeLogAuditInfo.SignatureTokens != null)
			{
				// Tokens are measured in their escaped XML form, the same form AddSignatureToken
				// limits, so escaping can push short raw tokens over 1500.
				List<string> validationTokens = new List<string>();
				validationTokens.AddRange(changeLogAuditInfo.SignatureTokens);
				string tokensXml = BuildSignatureTokensXml(validationTokens);
				if (!string.IsNullOrEmpty(tokensXml) &&
					tokensXml.Length > 1500)
				{
					dataErrors.AppendFormat("'Formatted Signature Tokens' length of '{0}' is greater than the " +
						"limit of 1500 characters.", tokensXml.Length);
				}
			}
			if (dataErrors.Length > 0)
			{
				throw new InvalidOperationException(string.Format("One or more ChangeLog Audit Information " +
					"string was too long. {0}Error: {1}", System.Environment.NewLine, dataErrors.ToString()));
			}

			this.suppliedApplicationName = changeLogAuditInfo.SuppliedApplicationName;
			this.suppliedMachineName = changeLogAuditInfo.SuppliedMachineName;
			this.suppliedUserName = changeLogAuditInfo.SuppliedUserName;
			this.comments = changeLogAuditInfo.Comments;
			if (changeLogAuditInfo.SignatureTokens != null)
			{
				this.signatureTokens.AddRange(changeLogAuditInfo.SignatureTokens);
			}
		}

		#endregion Constructors

		#region Member Methods

		public void AddSignatureToken(string token)
		{
			// The limit is checked on a trial list that already holds the new token; the token is
			// added only if that passes. Example: a first token of 10 plain characters gives 17 +
			// 15 + 10 = 42 characters; with one token, an escaped length up to 1468 is accepted.
			List<string> possibleTokens = new List<string>();
			possibleTokens.AddRange(this.signatureTokens);
			possibleTokens.Add(token);
			string tokensXml = BuildSignatureTokensXml(possibleTokens);
			if (!string.IsNullOrEmpty(tokensXml) && tokensXml.Length > 1500)
			{
				throw new InvalidOperationException(string.Format("'Formatted Signature Tokens' length of " +
					"'{0}' is greater than the limit of 1500 characters.", tokensXml.Length));
			}
			this.signatureTokens.Add(token);
		}

		#endregion Member Methods

		#region Interface Methods

		public string ApplicationName
		{
			// ApplicationName and MachineName return the values captured when this instance was
			// constructed, not the live statics.
			get { return myAppName; }
		}

		public string Comments
		{
			get
			{
				return this.comments;
			}
			set
			{
				if (!string.IsNullOrEmpty(value) && value.Length > 1500)
				{
					throw new InvalidOperationException(string.Format("'Comments' length of '{0}' is greater than the " +
						"limit of 1500 characters.", value.Length));
				}
				this.comments = value;
			}
		}

		public string MachineName
		{
			get { return myMachineName; }
		}

		public string[] SignatureTokens
		{
			// Returns a copy, so callers cannot change the stored tokens without going through
			// AddSignatureToken.
			get { return signatureTokens.ToArray(); }
		}

		public string SuppliedApplicationName
		{
			get
			{
				return suppliedApplicationName;
			}
			set
			{
				if (!string.IsNullOrEmpty(value) && value.Length > 50)
				{
					throw new InvalidOperationException(string.Format("'SuppliedApplicationName' length of '{0}' is greater " +
						"than the limit of 50 characters.", value.Length));
				}
				suppliedApplicationName = value;
			}
		}

		public string SuppliedMachineName
		{
			get
			{
				return suppliedMachineName;
			}
			set
			{
				if (!string.IsNullOrEmpty(value) && value.Length > 50)
				{
					throw new InvalidOperationException(string.Format("'SuppliedMachineName' length of '{0}' is greater than " +
						"the limit of 50 characters.", value.Length));
				}
				suppliedMachineName = value;
			}
		}

		public string SuppliedUserName
		{
			get
			{
				return suppliedUserName;
			}
			set
			{
				if (!string.IsNullOrEmpty(value) && value.Length > 50)
				{
					throw new InvalidOperationException(string.Format("'SuppliedUserName' length of '{0}' is greater than " +
						"the limit of 50 characters.", value.Length));
				}
				suppliedUserName = value;
			}
		}

		public string SignatureTokensXml
		{
			// Null when no tokens have been added.
			get { return BuildSignatureTokensXml(this.signatureTokens); }
		}

		public static string GetApplicationName
		{
			get
			{
				if (String.IsNullOrEmpty(appName))
				{
					string name = AppDomain.CurrentDomain.FriendlyName;
					// Names over 50 characters are cut to their first 47 characters plus "...",
					// giving exactly 50. Example: a 60-character name becomes 47 characters
					// followed by three dots.
					if (name.Length > 50)
					{
						appName = string.Format("{0}...", name.Substring(0, 47));
					}
					else
					{
						appName = name;
					}
				}
				return appName;
			}
		}

		public static string GetMachineName
		{
			get
			{
				if (String.IsNullOrEmpty(machineName))
				{
					// Same 47-plus-"..." truncation as GetApplicationName, so the cached value
					// never exceeds 50 characters.
					string name = System.Environment.MachineName;
					if (name.Length > 50)
					{
						machineName = string.Format("{0}...", name.Substring(0, 47));
					}
					else
					{
						machineName = name;
					} 
				}
				return machineName;
			}
		}

		#endregion Interface Methods

		#region Private Methods

		/// <summary>
		/// Returns null for an empty list. Tokens are XML-escaped and null tokens written as
		/// empty elements; each token adds 15 characters of tags and the wrapper adds 17.
		/// </summary>
		private string BuildSignatureTokensXml(List<string> tokens)
		{
			if (tokens.Count > 0)
			{
				StringBuilder tokenList = new StringBuilder();
				tokenList.Append("<tokens>");
				foreach (string token in tokens)
				{
					// Escaping lengthens the output: each & becomes &amp;, which adds four
					// characters toward the 1500 limit.
					tokenList.AppendFormat("<token>{0}</token>", token == null ? "" : System.Security.SecurityElement.Escape(token));
				}
				tokenList.Append("</tokens>");
				return tokenList.ToString();
			}
			return null;
		}

		#endregion Private Methods
	}
}
