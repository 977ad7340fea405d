/*
 * Exposes one named attribute of one cache entry as an ASNAttribute, reading and writing through
 * the parent ASNCache on every access instead of holding a value. Each getter fetches the
 * FIAttribute by name and entry index, then maps its attrType to the requested form, and the typed
 * getters throw InvalidCastException on a mismatch. The Value setter keeps an Integer, Real or
 * String slot at that type; any other slot, such as Empty, takes its type from the value assigned.
 */
using System;

namespace Belnelia.ZALDETIA
{
	public class ASNCachedAttribute : ASNAttribute
	{
		public ASNCachedAttribute(ASNCache parent, string name, int index)
		{
			mParent = parent;
			mName   = name;
			mIndex  = index;
		}
		private ASNCache mParent;
		private string mName;
		private int mIndex;

		/// <summary>
		/// Only an Integer slot yields a number, so an Empty slot throws here rather than reading
		/// as zero.
		/// </summary>
		protected override int ival { get { FIAttribute attr = mParent.GetAttributeValue(mName, mIndex);
				if (attr.attrType == FIAttributeType.Integer)
					return attr.ival;
				throw new InvalidCastException(); } }
		protected override double rval { get { FIAttribute attr = mParent.GetAttributeValue(mName, mIndex); 
				if (attr.attrType == FIAttributeType.Real) 
					return attr.rval;
				throw new InvalidCastException(); } }
		/// <summary>
		/// Empty reads as an empty string here, whereas ival and rval throw for Empty.
		/// </summary>
		protected override string stval { get { FIAttribute attr = mParent.GetAttributeValue(mName, mIndex); 
				if (attr.attrType == FIAttributeType.Empty)
					return "";
				if (attr.attrType == FIAttributeType.String)
					return attr.stval;
				throw new InvalidCastException(); } }

		public override bool IsCached { get  { return true; } }
		public override AttributeType Type
		{
			get 
			{ 
				FIAttribute attr = mParent.GetAttributeValue(mName, mIndex); 
				if (attr.attrType == FIAttributeType.Empty)   return AttributeType.Empty;   
				if (attr.attrType == FIAttributeType.Integer) return AttributeType.Integer; 
				if (attr.attrType == FIAttributeType.Real)    return AttributeType.Real;    
				if (attr.attrType == FIAttributeType.String)  return AttributeType.String;  
				// Any attrType outside the four known ones is reported as Empty.
				return AttributeType.Empty;                                                  
			}
		}
		public override object Value
		{
			get
			{
				FIAttribute attr = mParent.GetAttributeValue(mName, mIndex);

				if (attr.attrType == FIAttributeType.Empty)   return null;
				if (attr.attrType == FIAttributeType.Integer) return attr.ival;
				if (attr.attrType == FIAttributeType.Real)    return attr.rval;
				if (attr.attrType == FIAttributeType.String)  return attr.stval;
				return null;
			}
			set
			{
				object o = value;
				
				if (o != null)
				{
					// Types are matched exactly with GetType, so a boxed value is not widened; for
					// example, assigning 3L to an Integer slot or 2.5f to a Real slot throws
					// InvalidCastException.
					Type t = o.GetType();
					FIAttribute attr = mParent.GetAttributeValue(mName, mIndex);
					FIAttributeType type = attr.attrType;

					if (type == FIAttributeType.Integer)
					{
						if (t != typeof(int))
							throw new InvalidCastException();

						FIAttribute nattr = new FIAttribute((int) o); 
						mParent.SetAttributeValue(mName, mIndex, nattr);
					}
					else if (type == FIAttributeType.Real)
					{
						if (t != typeof(double))
							throw new InvalidCastException();

						FIAttribute nattr = new FIAttribute((double) o); 
						mParent.SetAttributeValue(mName, mIndex, nattr);
					}
					else if (type == FIAttributeType.String)
					{
						if (t != typeof(string))
							throw new InvalidCastException();

						FIAttribute nattr = new FIAttribute((string) o); 
						mParent.SetAttributeValue(mName, mIndex, nattr);
					}
					else // treat as empty
					{
						// An untyped slot adopts int, double or string from the value, and any
						// other type, such as bool, stores an empty FIAttribute.
						FIAttribute nattr;
						if (t == typeof(int)) nattr = new FIAttribute((int) o);
						else if (t == typeof(double)) nattr = new FIAttribute((double) o);
						else if (t == typeof(string)) nattr = new FIAttribute((string) o);
						else    nattr = new FIAttribute(); 
						mParent.SetAttributeValue(mName, mIndex, nattr);
					}
				}
				else
				{
					// Null clears the slot to an empty FIAttribute, whatever type it held.
					FIAttribute nattr = new FIAttribute(); 
					mParent.SetAttributeValue(mName, mIndex, nattr);
				}
			}
		}
	}
}
