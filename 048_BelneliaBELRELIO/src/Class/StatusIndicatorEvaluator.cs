/*
 * Chooses which status indicator value applies to an input value for one classed item.
 * StatusIndicatorEvaluator builds one StatusIndicatorComparer per value definition, in definition
 * order, and each comparer builds one SelectionComparer per selection operator. Each
 * SelectionComparer fixes its limit once at construction, from a literal or from a value read off
 * the item, optionally adjusted arithmetically. Evaluate takes the first comparer with any
 * matching operator and returns a StatusIndicatorValue wrapping that definition's resolved data
 * together with the input. The evaluator remembers the last match so that changes within the
 * deadband return the previous result.
 */
using System;
using System.Text;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Built in two ways: from a value definition, copying its text fields and resolving its
	/// details URI against the item, or as a wrapper that takes those fields from another value and
	/// adds the raw input value.
	/// </summary>
	internal class StatusIndicatorValue : IStatusIndicatorValue
	{
		public StatusIndicatorValue(
			IQueryProcessor	queryProcessor,
			IClassedItem item,
			IStatusIndicatorValueDefinition statusIndicatorValueDef)
		{
			this.name = statusIndicatorValueDef.Name;
			this.description = statusIndicatorValueDef.Description;
			this.imageName = statusIndicatorValueDef.ImageName;

			IUriValue statusIndicatorValueDefUri = statusIndicatorValueDef.DetailsUri;
			if(statusIndicatorValueDefUri != null && statusIndicatorValueDefUri.GetString().Length > 0)
			{
				// The URI text is resolved through the query processor against the item, and the
				// result is stored as a plain absolute URI. A null or empty definition URI leaves
				// detailsUri null.
				statusIndicatorValueDefUri = new UriValue(queryProcessor, (IRepositoryItem)item, statusIndicatorValueDefUri.GetString());
				this.detailsUri = new UriValue(null, statusIndicatorValueDefUri.GetUri().AbsoluteUri);
			}
		}

		public StatusIndicatorValue(
			IStatusIndicatorValue statusIndicatorValue,
			object inputValue)
		{
			this.statusIndicatorValue = statusIndicatorValue;
			this.inputValue = inputValue;
		}

		#region member variables
		string					name;
		string					description;
		string					imageName;
		object					inputValue;
		IUriValue				detailsUri;
		IStatusIndicatorValue	statusIndicatorValue;
		#endregion

		#region implementation of IStatusIndicatorValue
		/// <summary>
		/// Each descriptive getter prefers the wrapped value when there is one, so wrapper
		/// instances share the data the definition-based instance resolved.
		/// </summary>
		public IUriValue DetailsUri
		{
			get
			{
				if(this.statusIndicatorValue != null)
					return this.statusIndicatorValue.DetailsUri;
				else
					return this.detailsUri;
			}
		}

		public string Description
		{
			get
			{
				if(this.statusIndicatorValue != null)
					return this.statusIndicatorValue.Description;
				else
					return this.description;
			}
		}

		public string ImageName
		{
			get
			{
				if(this.statusIndicatorValue != null)
					return this.statusIndicatorValue.ImageName;
				else
					return this.imageName;
			}
		}

		public object RawValue
		{
			get{return this.inputValue;}
		}

		public string Name
		{
			get
			{
				if(this.statusIndicatorValue != null)
					return this.statusIndicatorValue.Name;
				else
					return this.name;
			}
		}
		#endregion

		public override string ToString()
		{
			// Formats as the name followed by the raw input in parentheses, for example
			// High(87.5).
			return String.Format("{0}({1})",this.Name, this.inputValue);
		}
	}

	/// <summary>
	/// Evaluates one selection operator against inputs already converted to the indicator's input
	/// type; the limit is computed once here and reused by every IsMatch call.
	/// </summary>
	internal class SelectionComparer
	{
		public SelectionComparer(
			IClassedItem item,
			System.TypeCode inputValueType,
			IStatusIndicatorSelectionOperator selectionOperator)
		{
			this.inputValueType = inputValueType;
			this.selectionOperator = selectionOperator;
			if(this.selectionOperator.Value != null && this.selectionOperator.Value.Length > 0)
			{
				// For a reflected operator, the value names a source on the item. A leading "@!"
				// is stripped; "@name" then reads class value name, and any other text is read as
				// a reflected property of that name. If nothing is found, the limit stays null and
				// IsMatch returns false unless the operator is EqualsAny.
				if(this.selectionOperator.IsReflected)
				{
					object limitVal = null;
					string stringkey;

					if(this.selectionOperator.Value.StartsWith("@!"))
						stringkey = this.selectionOperator.Value.Substring(2);
					else
						stringkey = this.selectionOperator.Value;

					if(stringkey.StartsWith("@"))
					{
						limitVal = item.ClassValueFind(stringkey.Substring(1));
					}
					else
					{
						IReflectedProperty reflectTag;
						reflectTag = new ReflectedProperty(stringkey, null, true, false, DateTime.UtcNow);
						IReflectedProperty[] props = new IReflectedProperty[]{reflectTag};
						// Here the item must implement IReflectedItem, or the cast throws
						// InvalidCastException.
						IReflectedItem ri = (IReflectedItem)item;
						IReflectedPropertyValue[] valChecks = ri.ReflectedRead(props);
						if(valChecks != null && valChecks.Length != 0)
							limitVal = valChecks[0].PropertyValue;
					}
					if(limitVal != null)
						this.limitValue = TypeCodeConverter.ConvertObject(limitVal, this.inputValueType);
				}
				else
				{
					this.limitValue = TypeCodeConverter.ConvertObject(this.selectionOperator.Value, this.inputValueType);
				}
			}

			if(this.limitValue != null)
			{
				// Arithmetic adjustment applies only to Double and Int32 inputs; for example,
				// limit 100 with Minus and adjustor "5" gives 95. For Int32, Divide truncates, so
				// 7 divided by 2 gives 3, and a zero adjustor throws DivideByZeroException, while
				// Double division by zero yields infinity.
				if(this.inputValueType == TypeCode.Double || this.inputValueType == TypeCode.Int32)
				{
					if(this.selectionOperator.ValueAdjustOperator != StatusIndicatorValueAdjustOperator.None)
					{
						object adjustVal;
						double adjVal;
						double limitVal;
						int intadjVal;
						int intlimitVal;

						adjustVal = TypeCodeConverter.ConvertObject(this.selectionOperator.ValueAdjustor,this.inputValueType);
						if(this.inputValueType == TypeCode.Double)
						{
							limitVal = (double)this.limitValue;
							adjVal = (double)adjustVal;
							switch(this.selectionOperator.ValueAdjustOperator)
							{
								case StatusIndicatorValueAdjustOperator.Plus:
									this.limitValue = limitVal + adjVal;
									break;
								case StatusIndicatorValueAdjustOperator.Minus:
									this.limitValue = limitVal - adjVal;
									break;
								case StatusIndicatorValueAdjustOperator.Multiply:
									this.limitValue = limitVal * adjVal;
									break;
								case StatusIndicatorValueAdjustOperator.Divide:
									this.limitValue = limitVal / adjVal;
									break;
							}
						}
						else 
						{
							intlimitVal = (int)this.limitValue;
							intadjVal = (int)adjustVal;
							switch(this.selectionOperator.ValueAdjustOperator)
							{
								case StatusIndicatorValueAdjustOperator.Plus:
									this.limitValue = intlimitVal + intadjVal;
									break;
								case StatusIndicatorValueAdjustOperator.Minus:
									this.limitValue = intlimitVal - intadjVal;
									break;
								case StatusIndicatorValueAdjustOperator.Multiply:
									this.limitValue = intlimitVal * intadjVal;
									break;
								case StatusIndicatorValueAdjustOperator.Divide:
									this.limitValue = intlimitVal / intadjVal;
									break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Applies the operator when val has the limit's runtime type; otherwise both are turned
		/// into strings and compared again through StringCompare, where the types then match.
		/// String ordering follows string.CompareTo, so "10" GreaterThan "9" is false. Operators
		/// missing from the switch give false; IsMatch handles EqualsAny before this point.
		/// </summary>
		bool InstanceCompare(object val, object target)
		{
			bool retVal = false;
			// An Int32 input against a Double limit fails this check and takes the string route.
			if(target.GetType().IsInstanceOfType(val))
			{
				int c;
				switch(this.selectionOperator.Operator)
				{
					case StatusIndicatorValueCompareOperator.GreaterThan:
						if(val is IComparable)
						{
							c = ((IComparable)val).CompareTo(target);
							if(c > 0)
								retVal = true;
						}
						break;
					case StatusIndicatorValueCompareOperator.GreaterThanOrEquals:
						if(val is IComparable)
						{
							c = ((IComparable)val).CompareTo(target);
							if(c >= 0)
								retVal = true;
						}
						break;
					case StatusIndicatorValueCompareOperator.Equals:
						retVal = val.Equals(this.limitValue);
						break;
					case StatusIndicatorValueCompareOperator.LessThanOrEquals:
						if(val is IComparable)
						{
							c = ((IComparable)val).CompareTo(target);
							if(c <= 0)
								retVal = true;
						}
						break;
					case StatusIndicatorValueCompareOperator.LessThan:
						if(val is IComparable)
						{
							c = ((IComparable)val).CompareTo(target);
							if(c < 0)
								retVal = true;
						}
						break;
					case StatusIndicatorValueCompareOperator.MatchesPattern:
						retVal = ReflectedPropertyEqualsQuery.StringMatchesMask(val.ToString(), target.ToString());
						break;
				}
			}
			else
			{
				retVal = StringCompare(val.ToString(), target.ToString());
			}
			return retVal;
		}

		bool StringCompare(string val, string target)
		{
			return InstanceCompare(val, target);
		}

		public bool IsMatch(
			object inputValue)
		{
			bool rtVal = false;

			// EqualsAny selects every input, even when no limit could be found.
			if(this.selectionOperator.Operator == StatusIndicatorValueCompareOperator.EqualsAny)
			    rtVal = true;
		    else
		    {
				if(this.limitValue != null)
					rtVal = InstanceCompare(inputValue,this.limitValue);
			}

			return rtVal;
		}

		#region member variables
		System.TypeCode inputValueType;
		IStatusIndicatorSelectionOperator selectionOperator;
		object limitValue;
		#endregion
	}

	/// <summary>
	/// Pairs one value definition with its selection operators. The definition matches an input
	/// when any one operator matches, so a definition with no operators is never selected.
	/// </summary>
	internal class StatusIndicatorComparer
	{
		public StatusIndicatorComparer(
			IQueryProcessor	queryProcessor,
			IClassedItem item,
			System.TypeCode				inputValueType,
			IStatusIndicatorValueDefinition	statusIndicatorValueDef)
		{
			this.inputValueType = inputValueType;
			this.statusIndicatorValue = new StatusIndicatorValue(queryProcessor, item, statusIndicatorValueDef);
			foreach(IStatusIndicatorSelectionOperator so in statusIndicatorValueDef.SelectionOperators)
			{
				scList.Add(new SelectionComparer(item, this.inputValueType, so));
			}
		}

		public bool IsSelectedStatusIndicatorValue(
			object inputValue)
		{
			foreach(SelectionComparer sc in this.scList)
			{
				if(sc.IsMatch(inputValue))
					return true;
			}
			return false;
		}

		public IStatusIndicatorValue StatusIndicatorValue(
			object inputValue)
		{
			// Each match returns a new wrapper carrying the input, while the definition's resolved
			// data is built once in the constructor.
			return new StatusIndicatorValue(this.statusIndicatorValue, inputValue);
		}

		#region member variables
		System.TypeCode		inputValueType;
		IStatusIndicatorValue				statusIndicatorValue;
		System.Collections.ArrayList		scList = new System.Collections.ArrayList();
		#endregion
	}

	public class StatusIndicatorEvaluator : IStatusIndicatorEvaluator
	{
		public StatusIndicatorEvaluator(
			IClassAttributeStatusIndicatorValue classAttributeStatusIndicatorValue,
			IQueryProcessor queryProcessor,
			IClassedItem item,
			string inputValue,
			IClassAttributeStatusIndicator classAttributeStatusIndicator)
		{
			this.classAttributeStatusIndicatorValue = classAttributeStatusIndicatorValue;
			this.inputValue = inputValue;
			inputValueType = classAttributeStatusIndicator.InputValueType;

			// A deadband is read only for Double and Int32 inputs. An Indirect deadband names its
			// source on the item, with an optional "@!" prefix stripped; otherwise the text itself
			// is converted to a double. Without a deadband, deadbandValue stays NaN, which turns
			// the deadband check off.
			if(inputValueType == System.TypeCode.Double || inputValueType == System.TypeCode.Int32)
			{
				// get deadband value
				string tdb = classAttributeStatusIndicator.Deadband;
				if(tdb != null && tdb.Length > 0)
				{
					if(classAttributeStatusIndicator.DeadbandType == StatusIndicatorDeadbandType.Indirect)
					{
						if(tdb.StartsWith("@!"))
							tdb = tdb.Substring(2);
						
						deadbandValue = ReadDeadband(item, tdb);
					}
					else
					{
						deadbandValue = (double)Belnelia.Enterprise.Repository.TypeCodeConverter.ConvertObject(tdb,System.TypeCode.Double);
					}
				}
			}

			// Comparers keep the order of the definition's values, and Evaluate returns the first
			// match, so earlier definitions win when their ranges overlap.
			foreach(IStatusIndicatorValueDefinition svDef in classAttributeStatusIndicator.StatusIndicatorValues)
				this.svList.Add(new StatusIndicatorComparer(queryProcessor, item, classAttributeStatusIndicator.InputValueType, svDef));
		}

		double ReadDeadband(
			IRepositoryItem item,
			string deadbandSource)
		{
			object deadbandValueRaw = null;	// the value as an object - this will be converted to a double
			double deadbandValue = double.NaN; // the double value of the deadband

			if(deadbandSource.StartsWith("@"))
			{
				if(item is IClassedItem)
				{
					deadbandValueRaw = ((IClassedItem)item).ClassValueFind(deadbandSource.Substring(1));
				}
			}
			else
			{
				IReflectedProperty reflectTag = new ReflectedProperty(deadbandSource, null, true, false, DateTime.UtcNow);
				IReflectedProperty[] props = new IReflectedProperty[]{reflectTag};
				IReflectedItem ri = (IReflectedItem)item;
				IReflectedPropertyValue[] valChecks = ri.ReflectedRead(props);
				if(valChecks != null && valChecks.Length != 0)
					deadbandValueRaw = valChecks[0].PropertyValue;
			}
			if(deadbandValueRaw != null)
			{
				deadbandValue = (double)TypeCodeConverter.ConvertObject(deadbandValueRaw, System.TypeCode.Double);
			}
			return deadbandValue;
		}

		#region properties
		public string InputValue
		{
			get{return this.inputValue;}
		}

		public string RawInputValue
		{
			get{return this.classAttributeStatusIndicatorValue.RawInputValue;}
		}

		bool ValueTypeSupportsDeadband
		{
			get
			{
				if(this.inputValueType == TypeCode.Double)
					return true;
				if(this.inputValueType == TypeCode.Int32)
					return true;
				return false;
			}
		}

		#endregion

		/// <summary>
		/// Takes the first sample of a valid IDataValue, or else the input itself, and converts it
		/// to the input type before any comparison.
		/// </summary>
		public IStatusIndicatorValue Evaluate(
			object inputValue)
		{
			lock(this)
			{
				object srcVal = null;
				if(inputValue is IDataValue)
				{
					IDataValue dv = (IDataValue)inputValue;
					if(dv.IsValid && dv.Samples.Length > 0)
					{
						srcVal = dv.Samples[0].Value;
					}
				}
				else
				{
					srcVal = inputValue;
				}

				if(srcVal != null)
				{
					object srcValData = TypeCodeConverter.ConvertObject(srcVal,this.inputValueType);
					// With deadband 2, a last matched value of 50 and an input of 51.5 differ by
					// 1.5, so the previous result is returned. lastEvaluatedValue is not updated
					// on this path, so a later 52.5 is measured against 50, differs by 2.5 and is
					// evaluated again.
					if(lastStatusIndicatorValue != null && this.ValueTypeSupportsDeadband && !double.IsNaN(this.deadbandValue))
					{
						double lastEvaledVal = (double)TypeCodeConverter.ConvertObject(lastEvaluatedValue,TypeCode.Double);
						double srcVal2 = (double)TypeCodeConverter.ConvertObject(srcValData, TypeCode.Double);
						double srcVal3 = Math.Abs(lastEvaledVal-srcVal2);
						if(srcVal3 <= this.deadbandValue)
							return this.lastStatusIndicatorValue;
					}
					foreach(StatusIndicatorComparer sc in this.svList)
					{	
						if(sc.IsSelectedStatusIndicatorValue(srcValData))
						{
							lastEvaluatedValue = srcValData;
							lastStatusIndicatorValue = sc.StatusIndicatorValue(srcValData);
							return lastStatusIndicatorValue;
						}
					}
				}
				// A null, invalid or unmatched input clears the remembered match, so the next call
				// cannot return early through the deadband.
				lastEvaluatedValue = null;
				lastStatusIndicatorValue = null;
				return null;
			}
		}

		/// <summary>
		/// Two evaluators are equal when their input type and input value string match; value
		/// definitions and deadband are not compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			if(obj is StatusIndicatorEvaluator)
			{
				StatusIndicatorEvaluator se = (StatusIndicatorEvaluator)obj;
				if(se.inputValueType != this.inputValueType)
					return false;
				if(se.inputValue != this.inputValue)
					return false;
				return true;
			}
			else
				return base.Equals(obj);
		}

		public override string ToString()
		{
			System.Text.StringBuilder tos = new StringBuilder();
			tos.AppendFormat("StatusIndicatorEvaluator(InputValue: '{0}')",this.inputValue);
			return tos.ToString();
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		#region member variables
		IClassAttributeStatusIndicatorValue	classAttributeStatusIndicatorValue;

		System.TypeCode			inputValueType;
		string					inputValue;
		/// <summary>
		/// The converted input that produced lastStatusIndicatorValue; both are set together on a
		/// match and cleared together otherwise.
		/// </summary>
		object					lastEvaluatedValue;
		double					deadbandValue = Double.NaN;
		IStatusIndicatorValue	lastStatusIndicatorValue;
		ArrayList				svList = new ArrayList();
		#endregion
	}
}
