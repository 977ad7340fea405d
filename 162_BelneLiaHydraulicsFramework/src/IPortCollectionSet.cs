/*
 * Declares write-only sizing, plus creation and placement of ports by index.
 */
using System;
using System.Runtime.InteropServices;
 

namespace BelneLia.Hydraulics.Framework
{
    [Guid("A0BA5395-27C4-4F49-A29E-8ADA289E59C3")]
	public interface IPortCollectionSet
	{
		int Count{set;}
		void CreateNewPort(int i);
		void PutPort(int i, IPort port);
	}
}
