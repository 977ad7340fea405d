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
	/// <summary>
	/// How a builder applies a value to an array property.
	/// </summary>
	public enum ArrayAction
	{
		Default,
		Set,
		Add,
		Modify,
		Delete,
		Clear,
		SelectedElements,
	}
}
