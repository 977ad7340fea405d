using System;
using System.Collections.Generic;

namespace BelneLia.ASWXL
{
	/// <summary>An ordered list of types (one per file type offered in a file dialog).</summary>
	public class TypeArray : List<Type>
	{
	}
}
