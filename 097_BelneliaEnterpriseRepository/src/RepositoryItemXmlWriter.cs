/*
 * Abstract XML writer base: subclasses supply the handled type and namespace, and the default
 * WriteXml only casts its object.
 */
using Belnelia.Enterprise;
using log4net;
using System;
using System.Xml;


namespace Belnelia.Enterprise.Repository
{
  public abstract  class RepositoryItemXmlWriter:IXmlWriter
    {

	   public abstract Type SupportedType
		{
			get;
		}

		public abstract string NamespaceURI
		{
			get;
		}

		///<summary>Writes the XML to the writer.</summary>
		public virtual void WriteXml(XmlWriter writer, object obj)
		{
			// A non-null object not implementing IRepositoryItem throws InvalidCastException here.
			IRepositoryItem o = (IRepositoryItem)obj;
		}
       
    }
}
