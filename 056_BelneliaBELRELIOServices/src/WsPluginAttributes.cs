/*
 * Provides a marker attribute for plugin classes and a method attribute that carries a
 * description, argument details and whether the return is XML, all set once through the
 * constructor and read-only afterward.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	[AttributeUsage(AttributeTargets.Class, Inherited=true)]
	public sealed class WsPluginClassAttribute : System.Attribute
	{
		public WsPluginClassAttribute()
		{
		}
	}

	[AttributeUsage(AttributeTargets.Method, Inherited=true)]
	public sealed class WsPluginMethodAttribute : System.Attribute
	{
		String description;
		String argumentDetails;
		bool isReturnTypeXml;

		/// <summary>
		/// Mind the argument order: isReturnTypeXml comes before argumentDetails.
		/// </summary>
		public WsPluginMethodAttribute(String description, bool isReturnTypeXml, String argumentDetails)
		{
			this.description = description;
			this.isReturnTypeXml = isReturnTypeXml;
			this.argumentDetails = argumentDetails;
		}

		public String ArgumentDetails
		{
			get {return argumentDetails;}
		}

		public String Description
		{
			get {return description;}
		}

		public bool IsReturnTypeXml
		{
			get {return isReturnTypeXml;}
		}
	}
}
