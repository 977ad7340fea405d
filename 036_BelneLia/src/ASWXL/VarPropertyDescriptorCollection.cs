using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// The property descriptors that the variables of a collection offer as columns, in the order they
	/// were added; a clone has its own list of the same descriptors.
	/// </summary>
	[Serializable]
	public class VarPropertyDescriptorCollection : List<PropertyDescriptor>, ICloneable
	{
		public object Clone()
		{
			VarPropertyDescriptorCollection copy = new VarPropertyDescriptorCollection();
			copy.AddRange(this);
			return copy;
		}
	}
}
