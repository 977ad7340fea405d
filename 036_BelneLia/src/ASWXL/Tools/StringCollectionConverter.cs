using System;
using System.ComponentModel;
using System.Collections;
using System.Globalization;


namespace BelneLia.ASWXL.Tools
{
	/// <summary>
	/// Shows a collection as a short text built from its first item.
	/// </summary>
	public class StringCollectionConverter : CollectionConverter
	{		
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, 
			object value, Type destinationType)
		{
			// Return the start of the first item followed by "..." if there are any items in the collection.
			if ( (destinationType == typeof(string)) && (value is ICollection)) 
			{
				// Only the first item is looked at, so the cost does not grow with the size of the
				// collection.
				IEnumerator en = ((ICollection)value).GetEnumerator();
				// An empty collection, or a null first item, shows as an empty string.
				if (en.MoveNext() && en.Current != null)
				{
					string firstStr = en.Current.ToString();
					// The label is cut to at most 15 characters, and "..." is always appended,
					// even to short items. For example, "abc" becomes "abc...".
					return firstStr.Substring(0,Math.Min(15,firstStr.Length)) + "...";
				}
				else 
				{
					return String.Empty;
				}
			} 
			else 
				return base.ConvertTo(context, culture, value, destinationType);
		} 
	}
}
