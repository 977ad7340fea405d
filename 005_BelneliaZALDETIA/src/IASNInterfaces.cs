using System;
using System.Collections;

namespace Belnelia.ZALDETIA
{
	public interface IASNNode
	{
		IDictionary Attributes { get; }
		IASNContainer CreateClipboardContainer();
		event EventHandler DataChanged;
		event EventHandler Deleted;
	}

	public interface IASNContainer
	{
		Array GetAttribute(string attrname);
		string SetAttribute(string attrname, Array values);
		event EventHandler DataChanged;
		event EventHandler Deleted;
	}

	public interface IASNNodeLink
	{
	}

	public interface IASNContainerLink
	{
	}

	public interface IASNSMSolve
	{
	}

	public interface IASNDynamicSolve
	{
	}

	public interface IASNMessageSupport
	{
	}
}
