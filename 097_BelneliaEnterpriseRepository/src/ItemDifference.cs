using System;
using System.Collections;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A node in a tree of field differences; children are added with AddDifference and each node
	/// knows its parent for path building and shared settings.
	/// </summary>
	public class ItemDifference : IItemDifference
	{
		#region Items for IDifference Interface
	    private ItemDifference parent;
	    private string fieldName;
        private bool convertTimesToLocal = false;
        private IDifferenceReferencedItem fieldNameFormatter;
        private IDifferenceReferencedItem oldValueReferenceInfo;
	    private object oldValue;
        private IDifferenceReferencedItem newValueReferenceInfo;
	    private object newValue;
        private string oldTypeName = string.Empty;
        private string newTypeName = string.Empty;
	    private ArrayList differences = new ArrayList();
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemDifference"/> class.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="parent">The parent.</param>
		public ItemDifference(string fieldName, ItemDifference parent)
		{
			this.fieldName = fieldName;
			this.parent = parent;
		}
		/// <summary>
		/// Evaluates the differences.
		/// </summary>
		/// <param name="queryProcessor">The query processor.</param>
        public void EvaluateDifferences(IQueryProcessor queryProcessor)
		{
		}
		/// <summary>
		/// Adds a difference.
		/// </summary>
		/// <param name="difference">The difference.</param>
		public void AddDifference(IItemDifference difference)
		{
			differences.Add(difference);
		}
		/// <summary>
		/// Gets a value indicating whether this instance has differences.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance has differences; otherwise, <c>false</c>.
		/// </value>
		public bool HasDifferences
		{
			get 
			{ 
				// A node counts as different if its own values differ or any descendant does,
				// searching depth first and stopping at the first hit.
				if (AreValuesDifferent) 
				{
					return true;
				}
				else
				{
					foreach (IItemDifference d in differences)
					{
						if (d.HasDifferences) return true;
					}				
				}
				return false;
			}
		}
		/// <summary>
		/// Gets a value indicating whether this instance has data.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance has data; otherwise, <c>false</c>.
		/// </value>
		public bool HasData
		{
			get 
			{ 
				// True when this node or any descendant holds an old or new value, even if the
				// values are equal.
				if (HasValues) 
				{
					return true;
				}
				else
				{
					foreach (IItemDifference d in differences)
					{
						if (d.HasData) return true;
					}				
				}
				return false;
			}
		}

		/// <summary>
		/// Gets the differences.
		/// </summary>
		/// <value>The differences.</value>
		public IItemDifference[] Differences
		{
			get { return (IItemDifference[]) differences.ToArray(typeof(IItemDifference)); }
		}
		/// <summary>
		/// Gets or sets the name of the field.
		/// </summary>
		/// <value>The name of the field.</value>
		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value; }
		}
		public string FormattedFieldName
        {
			get 
            {
                string formattedName = null;
                
                if (fieldNameFormatter != null)
                {
                    formattedName = fieldNameFormatter.GenerateFormatedString();
                }
                
                // An empty formatter result falls back to the raw field name just as a null one
                // does.
                if (string.IsNullOrEmpty(formattedName))
                {
                    return FieldName;
                }
                
                return formattedName;
            }
        }

        public IDifferenceReferencedItem FieldNameFormatter
        {
            get { return fieldNameFormatter; }
            set { fieldNameFormatter = value; }
        }

        public IDifferenceReferencedItem NewValueReferenceInfo
        {
            get { return newValueReferenceInfo; }
            set { newValueReferenceInfo = value; }
        }

        public bool ConvertTimesToLocal
        {
            get
            {
                // Only the root holds the flag: reads and writes on a child are forwarded up the
                // parent chain, so setting it anywhere affects the whole tree.
                if (parent != null)
                {
                    return parent.ConvertTimesToLocal;
                }
                return convertTimesToLocal;
            }
            set
            {
                if (parent != null)
                {
                    parent.ConvertTimesToLocal = value;
                }
                else
                {
                    convertTimesToLocal = value;
                }
            }
        }

        public string FormattedNewValue
        {
            get
            {
                // Reference info takes priority over the raw value; null is returned only when
                // both are null.
                if (newValueReferenceInfo != null)
                {
                    return newValueReferenceInfo.GenerateFormatedString();
                }
                else if (newValue != null)
                {
                    // Only boxed DateTime values are converted, and ToLocalTime treats an
                    // Unspecified kind as UTC.
                    if (newValue is DateTime && ConvertTimesToLocal)
                    {
                        DateTime convertedTime = (DateTime)newValue;
                        convertedTime = convertedTime.ToLocalTime();
                        return convertedTime.ToString();
                    }
                    return newValue.ToString();
                }
                else
                {
                    return null;
                }
            }
        }
		/// <summary>
		/// Gets or sets the new value.
		/// </summary>
		/// <value>The new value.</value>
		public object NewValue
		{
			get 
			{ 
                return newValue; 
            }
            set
            {
                newValue = value;
            }
		}

        public IDifferenceReferencedItem OldValueReferenceInfo
        {
            get { return oldValueReferenceInfo; }
            set { oldValueReferenceInfo = value; }
        }

        public string FormattedOldValue
        {
            get
            {
                // Same order as FormattedNewValue: reference info first, then the raw value, then
                // null.
                if (oldValueReferenceInfo != null)
                {
                    return oldValueReferenceInfo.GenerateFormatedString();
                }
                else if (oldValue != null)
                {
                    if (oldValue is DateTime && ConvertTimesToLocal)
                    {
                        DateTime convertedTime = (DateTime)oldValue;
                        convertedTime = convertedTime.ToLocalTime();
                        return convertedTime.ToString();
                    }
                    return oldValue.ToString();
                }
                else
                {
                    return null;
                }
            }
        }
		/// <summary>
		/// Gets or sets the old value.
		/// </summary>
		/// <value>The old value.</value>
		public object OldValue
		{
			get 
			{ 
                return oldValue; 
            }
            set
            {
                oldValue = value;
            }
		}

        public string OldTypeName
        {
            get { return oldTypeName; }
            set { oldTypeName = value; }
        }

        public string NewTypeName
        {
            get { return newTypeName; }
            set { newTypeName = value; }
        }
		/// <summary>
		/// Gets the full path.
		/// </summary>
		/// <value>The full path.</value>
		public string FullPath
		{
			get 
			{
				if (parent != null) 
				{
					// Joins ancestor names with dots, e.g. root "Pump" with child "Flow" gives
					// "Pump.Flow".
					return string.Format("{0}.{1}",parent.FullPath,fieldName);
				}
				else
				{
					return fieldName;
				}
			}
		}
		/// <summary>
		/// Gets a value indicating whether this instance has values.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance has values; otherwise, <c>false</c>.
		/// </value>
		public bool HasValues
		{
			get 
			{ 
				if (oldValue != null || newValue != null) 
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is different.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is different; otherwise, <c>false</c>.
		/// </value>
		public bool AreValuesDifferent
		{
			get 
			{ 
				// Both null counts as unchanged; exactly one null counts as changed.
				if (oldValue == null && newValue == null) 
				{
					return false;
				}
				if ( oldValue == null || newValue == null ) 
				{
					return true;
				}
				else if (oldValue.Equals(newValue))
				{
					return false;
				}
				return true;
			}
        }
    }
}
