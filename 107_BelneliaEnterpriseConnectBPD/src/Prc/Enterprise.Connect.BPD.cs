/*
 * Typed list wrappers for price periods, price and material line items, named volume and mass
 * quantities, material properties, composition items and requested periods, each storing its items
 * in the untyped ArrayList that CollectionBase exposes as InnerList. Each class adds only a typed
 * int indexer and a typed Add, so callers read and write elements without casting, while Count,
 * Clear, RemoveAt and enumeration come from CollectionBase. Because both members go straight to
 * InnerList, CollectionBase's OnValidate, OnInsert and OnSet hooks are not run, so a null passed
 * to Add or the setter is stored as it is.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Prc
{
	public class PricePeriodCollection : System.Collections.CollectionBase
	{
		public PricePeriod this[int idx]
		{
			get
			{
				// The cast is the only type check on reads; an index outside 0 to Count-1 throws
				// ArgumentOutOfRangeException from the ArrayList.
				return ((PricePeriod)(this.InnerList[idx]));
			}
			set
			{
				// Replaces the item at an existing index; it cannot append, so setting index Count
				// throws rather than growing the list.
				this.InnerList[idx] = value;
			}
		}

		public int Add(PricePeriod value)
		{
			// Returns the zero-based position of the new item, for example 2 when two items were
			// already present.
			return this.InnerList.Add(value);
		}
	}

	public class PriceInformationLineItemCollection : System.Collections.CollectionBase
	{
		public PriceInformationLineItem this[int idx]
		{
			get
			{
				return ((PriceInformationLineItem)(this.InnerList[idx]));
			}
			set
			{
				this.InnerList[idx] = value;
			}
		}

		public int Add(PriceInformationLineItem value)
		{
			return this.InnerList.Add(value);
		}
	}
}

namespace Belnelia.EnterpriseConnect.BPD.MatlPrc
{
	/// <summary>
	/// The type and root element use the MatlPrc namespace, and with IsNullable=false a null root
	/// is not written as an xsi:nil element.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
	public class NamedVolumeQuantities : System.Collections.CollectionBase
	{
		/// <summary>
		/// XmlSerializer reads items of a CollectionBase type through this int indexer, so the
		/// Common namespace given here applies to each serialized item element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.NamedVolumeQuantity this[int idx]
		{
			get
			{
				return ((Belnelia.EnterpriseConnect.BPD.Common.NamedVolumeQuantity)(this.InnerList[idx]));
			}
			set
			{
				this.InnerList[idx] = value;
			}
		}

		/// <summary>
		/// When deserializing, XmlSerializer fills the collection by calling this public Add once
		/// per element.
		/// </summary>
		public int Add(Belnelia.EnterpriseConnect.BPD.Common.NamedVolumeQuantity value)
		{
			return this.InnerList.Add(value);
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/MatlPrc", IsNullable=false)]
	public class NamedMassQuantities : System.Collections.CollectionBase
	{
		/// <summary>
		/// Items are mass quantities from the Common namespace, the same arrangement as the volume
		/// collection above.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.NamedMassQuantity this[int idx]
		{
			get
			{
				return ((Belnelia.EnterpriseConnect.BPD.Common.NamedMassQuantity)(this.InnerList[idx]));
			}
			set
			{
				this.InnerList[idx] = value;
			}
		}

		public int Add(Belnelia.EnterpriseConnect.BPD.Common.NamedMassQuantity value)
		{
			return this.InnerList.Add(value);
		}
	}

	/// <summary>
	/// Carries no XML attributes, so its items are serialized with the namespace of whatever object
	/// holds it.
	/// </summary>
	public class MaterialPricePeriodCollection : System.Collections.CollectionBase
	{
		public MaterialPricePeriod this[int idx]
		{
			get
			{
				return ((MaterialPricePeriod)(this.InnerList[idx]));
			}
			set
			{
				this.InnerList[idx] = value;
			}
		}

		public int Add(MaterialPricePeriod value)
		{
			return this.InnerList.Add(value);
		}
	}

	public class MaterialPriceLineItemCollection : System.Collections.CollectionBase
	{
		public MaterialPriceLineItem this[int idx]
		{
			get
			{
				return ((MaterialPriceLineItem)(this.InnerList[idx]));
			}
			set
			{
				this.InnerList[idx] = value;
			}
		}

		public int Add(MaterialPriceLineItem value)
		{
			return this.InnerList.Add(value);
		}
	}

	/// <summary>
	/// Holds material properties defined in the Common namespace while the collection type itself
	/// lives in MatlPrc.
	/// </summary>
	public class MaterialPropertyCollection : System.Collections.CollectionBase
	{
		public Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty this[int idx]
		{
			get
			{
				return ((Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty)(this.InnerList[idx]));
			}
			set
			{
				this.InnerList[idx] = value;
			}
		}

		public int Add(Belnelia.EnterpriseConnect.BPD.Common.MaterialProperty value)
		{
			return this.InnerList.Add(value);
		}
	}

	public class MaterialCompositionItemCollection : System.Collections.CollectionBase
	{
		public Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem this[int idx]
		{
			get
			{
				return ((Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem)(this.InnerList[idx]));
			}
			set
			{
				this.InnerList[idx] = value;
			}
		}

		public int Add(Belnelia.EnterpriseConnect.BPD.Common.MaterialCompositionItem value)
		{
			return this.InnerList.Add(value);
		}
	}

	public class RequestedPeriodCollection : System.Collections.CollectionBase
	{
		public Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod this[int idx]
		{
			get
			{
				return ((Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod)(this.InnerList[idx]));
			}
			set
			{
				this.InnerList[idx] = value;
			}
		}

		public int Add(Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod value)
		{
			return this.InnerList.Add(value);
		}
	}

	public class MaterialPriceRequestedPeriodCollection : System.Collections.CollectionBase
	{
		public MaterialPriceRequestedPeriod this[int idx]
		{
			get
			{
				return ((MaterialPriceRequestedPeriod)(this.InnerList[idx]));
			}
			set
			{
				this.InnerList[idx] = value;
			}
		}

		public int Add(MaterialPriceRequestedPeriod value)
		{
			// As in every collection here, items are appended in call order, and that order is
			// what the indexer and enumeration return.
			return this.InnerList.Add(value);
		}
	}
}
