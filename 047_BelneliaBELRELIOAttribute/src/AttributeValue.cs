/*
 * Holds one attribute value as a definition ID, a raw value, a unit ID and a point in time. The
 * definition and unit are resolved lazily through the query processor when only their IDs were
 * supplied. Lookups are made at timeBegin, and timespan elements are reduced to their state at
 * that time. Equality and hashing use the IDs, the time and the value, not the resolved objects.
 */
using System;
using System.Reflection;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.UOM;
namespace Belnelia.BELRELIO.Attribute
{
	public sealed class AttributeValue : IAttributeValue
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeValue));
		private readonly IQueryProcessor queryProcessor;

		private readonly int attributeDefinitionID;
		private readonly IAttributeDefinition attributeDefinition;
		private readonly object attributeValue;

		private readonly int uomID;
		private readonly IUOM uom;

		private readonly DateTime timeBegin;

		public AttributeValue(DateTime timeBegin, IQueryProcessor queryProcessor, int attributeDefinitionID, object attributeValue, int uomID)
		{
			// Zero is rejected as a definition ID, but a uomID of zero is accepted and means no
			// unit, as the UOM getter shows.
			if (attributeDefinitionID == 0)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"Constructor", new InvalidIDException(attributeDefinitionID));

			this.timeBegin = timeBegin;
			this.queryProcessor = queryProcessor;
			this.attributeDefinitionID = attributeDefinitionID;
			this.attributeValue = attributeValue;
			this.uomID = uomID;
		}
		/// <summary>
		/// dictionaryEntry holds exactly three items: the definition (an object or an int ID), the
		/// value, and the unit (an IUOM, an int ID or null).
		/// </summary>
		public AttributeValue(DateTime timeBegin, IQueryProcessor queryProcessor, object[] dictionaryEntry)
		{
			if (dictionaryEntry == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"Constructor", new ArgumentNullException("dictionaryEntry"));
			if (dictionaryEntry.Length != 3)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"Constructor", new ArgumentException("dictionaryEntry.Length != 3"));

			this.timeBegin = timeBegin;
			this.queryProcessor = queryProcessor;
			if (dictionaryEntry[0] is IAttributeDefinition)
			{
				this.attributeDefinition = (IAttributeDefinition)dictionaryEntry[0];
				this.attributeDefinitionID = this.attributeDefinition.ID;
			}
			else
				this.attributeDefinitionID = (int)dictionaryEntry[0];

			this.attributeValue = dictionaryEntry[1];

			// A null third entry leaves uomID at its default of zero, so UOM later returns null.
			if (dictionaryEntry[2] != null)
			{
				if (dictionaryEntry[2] is IUOM)
				{
					this.uom = (IUOM)dictionaryEntry[2];
					this.uomID = this.uom.ID;
				}
				else
					this.uomID = (int)dictionaryEntry[2];
			}
		}

		/// <summary>
		/// Returns the item of itemType with that ID as of timeBegin, and throws
		/// QueryEvaluationException when there is no query processor or the lookup yields null.
		/// </summary>
		private object Find(Type itemType, int id)
		{
			ITimeTypeQualifiedIdentifier query = new TimeTypeQualifiedIdentifier(itemType, id, timeBegin);
			if (queryProcessor != null)
			{
				object item = queryProcessor.Find(query);
				if (item is ITimespanElement)
					item = ((ITimespanElement)item).At(timeBegin);
				if (item != null)
					return item;
			}
			throw LogHelper.Throwing(diagnosticLog, Level.Info, null,
					"Find", new QueryEvaluationException(query));
		}
		public IAttributeDefinition AttributeDefinition
		{
			get
			{
				if (attributeDefinition != null)
				{
					// A held definition is re-read at timeBegin; if At returns null, the
					// definition is looked up by its ID instead.
					ITimespanElement te = attributeDefinition.At(timeBegin);
					if (te != null)
						return (IAttributeDefinition)te;
				}
				return (IAttributeDefinition)Find(typeof(IAttributeDefinition), attributeDefinitionID);
			}
		}
		public int AttributeDefinitionID
		{
			get { return attributeDefinitionID; }
		}
		public object Value
		{
			get { return attributeValue; }
		}
		public string Name
		{
			// This can throw through Find when the definition cannot be resolved; ToString catches
			// that case.
			get { return AttributeDefinition.Name; }
		}
		public IUOM UOM
		{
			get
			{
				if (uom != null)
					return uom;
				if (uomID == 0)
					return null;
				return (IUOM)Find(typeof(IUOM), uomID);
			}
		}
		public int UOMID
		{
			get { return uomID; }
		}

		public override bool Equals(object other)
		{
			if (other == null)
				return false;
			if (object.ReferenceEquals(this, other))
				return true;
			if (other is AttributeValue)
			{
				AttributeValue av = (AttributeValue)other;
				// Values are compared by reference first and then with Equals, so two null values
				// count as equal.
				return this.attributeDefinitionID == av.AttributeDefinitionID &&
					this.uomID == av.UOMID &&
					this.timeBegin == av.timeBegin &&
					(this.attributeValue == av.Value ||
					(attributeValue != null && attributeValue.Equals(av.Value)));
			}
			return false;
		}
		public override int GetHashCode()
		{
			// Combines the same fields that Equals compares, so equal objects get equal hashes; a
			// null value adds nothing.
			int result = 17;
			result = 37 * result + attributeDefinitionID;
			result = 37 * result + timeBegin.GetHashCode();
			result = 37 * result + uomID;
			result *= 37;
			if (attributeValue != null)
				result += attributeValue.GetHashCode();
			return result;
		}

		public static bool IsSupportedValueType(Type valueType)
		{
			return valueType == typeof(double) ||
				valueType == typeof(string) ||
				valueType == typeof(int) ||
				valueType == typeof(IIdentifier) ||
				valueType == typeof(IUriAttribute);
		}
		public static bool IsValidDefaultValue(Type valueType, object defaultValue)
		{
			Type type = valueType;
			// An IUriAttribute default must be given as a string, because only string instances
			// pass this check for that type.
			if (valueType == typeof(IUriAttribute))
				type = typeof(string);
			return type.IsInstanceOfType(defaultValue);
		}

		public static bool IsValidValueType(Type valueType, object attributeValue)
		{
			// Unlike the default-value check, this accepts both IUriAttribute instances and
			// strings for IUriAttribute.
			if (valueType.IsInstanceOfType(attributeValue))
				return true;
			if (valueType == typeof(IUriAttribute) && attributeValue is string)
				return true;
			return false;
		}

		public override string ToString()
		{
			try
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(this.Name);
				sb.Append(" = ");
				if (this.Value == null)
					sb.Append("null");
				else
					sb.Append(this.Value.ToString());
				if (uomID != 0)
				{
					sb.Append(" ");
					sb.Append(UOM.Name);
				}
				return sb.ToString();
			}
			catch
			{
				// Falls back to raw IDs when the Name or UOM lookup throws; for example,
				// definition 5, value 3.2 and unit 12 give "Attribute[ID=5] = 3.2 12".
				System.Text.StringBuilder sb = new System.Text.StringBuilder("Attribute[ID=");
				sb.Append(this.attributeDefinitionID.ToString());
				sb.Append("] = ");
				if (this.Value == null)
					sb.Append("null");
				else
					sb.Append(this.Value.ToString());
				if (this.UOMID != 0)
				{
					sb.Append(" ");
					sb.Append(this.UOMID.ToString());
				}
				return sb.ToString();
			}
		}
	}
}
