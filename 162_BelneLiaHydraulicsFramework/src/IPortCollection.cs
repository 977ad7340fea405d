/*
 * Declares an enumerable port set that can be looked up by position or by direction, and saved to
 * or loaded from a file or an XML stream.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace BelneLia.Hydraulics.Framework
{
    [Guid("F04D45F5-B60D-4FE8-8358-43250E2D6278")]
	public interface IPortCollection:IEnumerable <IPort>
	{
		int Count{get;}
		IPort Item(int i);
		IPort Item(PortDirectionEnum PortType); 
		void Save(string filePath);
		void SaveAsXML(XmlTextWriter writer);
		void Open(string filePath);
		void OpenAsXML(XmlTextReader reader);

	}
}
