using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;

using Belnelia.Enterprise.Repository.Query;
namespace Belnelia.Enterprise.Repository
{
	public interface IChangeLogAuditInformation
	{
		void AddSignatureToken(string token);
		string ApplicationName { get; }
		string Comments { get; set; }
		string MachineName { get; }
		string[] SignatureTokens { get; }
		string SuppliedApplicationName { get; set; }
		string SuppliedMachineName { get; set; }
		string SuppliedUserName { get; set; }
		string SignatureTokensXml { get; }
	}
}
