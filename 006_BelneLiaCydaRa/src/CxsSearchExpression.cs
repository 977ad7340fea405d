using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;

namespace BelneLia.CydaRa {
	/// <summary>
	/// The CxsSearchExpression class is used to define a (sub)expression for a CxsSearchEngine search
	/// </summary>
	///
	/// <remarks>
	/// <para>The expression is, in general, composed of nested <see cref="CxsSearchExpression"/> subexpressions.
	/// Each subexpression involves a property, an operator, and a value (the arguments of the operator).
	/// The query can contain multiple subexpressions combined using operators.
	/// Each query has a single operator and zero or more subexpressions
	/// evaluated by the operator. The subexpressions are evaluated in the order that they are specified.
	/// </para>
	///
	/// <para>
	/// The count of expressions (immediate subexpressions of the current expression) should be zero if the operator
	/// is <see cref="CxsSearchExpressionOperator.Equal"/>,
	/// <see cref="CxsSearchExpressionOperator.NotEqual"/>,
	/// <see cref="CxsSearchExpressionOperator.StartsWith"/>,
	/// <see cref="CxsSearchExpressionOperator.EndsWith"/>,
	/// <see cref="CxsSearchExpressionOperator.Contains"/>,
	/// <see cref="CxsSearchExpressionOperator.Like"/>,
	/// <see cref="CxsSearchExpressionOperator.LessThan"/>,
	/// <see cref="CxsSearchExpressionOperator.LessThanOrEqual"/>,
	/// <see cref="CxsSearchExpressionOperator.GreaterThan"/>,
	/// <see cref="CxsSearchExpressionOperator.GreaterThanOrEqual"/>,
	/// or <see cref="CxsSearchExpressionOperator.IsNull"/>.
	/// Only one node property is tested by these operator types.
	/// </para>
	///
	/// <para>
	/// For the operators
	/// <see cref="CxsSearchExpressionOperator.And"/> or
	/// <see cref="CxsSearchExpressionOperator.Or"/>,
	/// the subexpressions will be evaluated together with (that is, ANDed or ORed)
	/// </para>
	///
	/// <para>
	/// Operators <see cref="CxsSearchExpressionOperator.IsOneOf"/> and
	/// <see cref="CxsSearchExpressionOperator.Between"/> require that the
	/// <see cref="TestValue"/> property contain an array of values to test.
	/// </para>
	///
	/// <para>
	/// When evaluating the node properties for test expressions, the values will be
	/// combined with the values of any higher level expressions using the operator. If a nested
	/// subexpression is false, the expressions at a higher level are not evaluated. In other words, the query
	/// is evaluated to a maximum depth of the query. If one subexpression is false, further subexpression
	/// evaluation is stopped and the matching expression returns false.
	/// </para>
	///
	/// <para>The operator and the number of subexpressions that an expression evaluates can be set only
	/// when you create the expression. If you change the operator of an expression,
	/// the method ignores any subexpressions at that level.
	/// </para>
	///
	/// <para>Do not attempt to access the operator or subexpressions if they are not valid.
	/// Accessing the Expressions property for an expression without subexpressions will generate an error.
	/// </para>
	///
	/// <para>The <see cref="TestProperty"/> property specifies the node property to test.</para>
	///
	/// <para>
	/// The TestValue property specifies the argument for the operator. For example, if the operator
	/// was <see cref="CxsSearchExpressionOperator.LessThan"/>,
	/// the TestValue would be the value to test against.
	/// </para>
	/// </remarks>
	///
	public class CxsSearchExpression : INotifyPropertyChanged {

		/// <summary>
		/// The _PropertyChangedHandlers
		/// </summary>
		private PropertyChangedEventHandler _PropertyChangedHandlers;

		/// <summary>
		/// The _Operator
		/// </summary>
		private CxsSearchExpressionOperator _Operator;

		/// <summary>
		/// The _Not
		/// </summary>
		private bool _Not;

		/// <summary>
		/// The _TestProperty
		/// </summary>
		private string _TestProperty;

		/// <summary>
		/// The _TestValue
		/// </summary>
		private object _TestValue;

		/// <summary>
		/// The _IgnoreCase
		/// </summary>
		private bool _IgnoreCase;

		/// <summary>
		/// The _CachedData
		/// </summary>
		private object _CachedData;

		/// <summary>
		/// The _Subexpressions
		/// </summary>
		private BindingList<CxsSearchExpression> _Subexpressions;

		/// <summary>
		/// Initializes a new instance of the <see cref="CxsSearchExpression"/> class.
		/// </summary>
		public CxsSearchExpression() {
			_Subexpressions = new BindingList<CxsSearchExpression>();
		}

		/// <summary>
		///   <para>
		/// Gets or sets the operator used to test the nodes.</para>
		/// </summary>
		///
		/// <value>
		/// The Operator property is a <see cref="CxsSearchExpressionOperator"/> selected from the
		/// following list:
		///
		/// <list type="table">
		/// <listheader>
		///   <term>value</term>
		///   <description> operator description</description>
		/// </listheader>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.And</term>
		///   <description>Logical AND (all subexpressions must match)</description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.Or</term>
		///   <description>Logical OR (any of the subexpressions must match)
		///   </description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.Equal</term>
		///   <description>Equality (property value must equal TestValue)</description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.NotEqual</term>
		///   <description>Inequality (property value must not equal TestValue)</description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.StartsWith</term>
		///   <description>String prefix test (property value must start with TestValue)</description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.EndsWith</term>
		///   <description>String suffix test (property value must end with TestValue)</description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.Contains</term>
		///   <description>Substring test (property value must contain TestValue as a substring)</description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.Like</term>
		///   <description>Wildcard test (property value must match TestValue with any number of %)
		/// </description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.LessThan</term>
		///   <description>Less than (property value must be less than TestValue)
		/// </description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.LessThanOrEqual</term>
		///   <description>Less than or equal (property value must be less than or equal to TestValue)
		/// </description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.GreaterThan</term>
		///   <description>Greater (property value must be greater than TestValue)
		/// </description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.GreaterThanOrEqual</term>
		///   <description>Greater than (property value must be greater than or equal to TestValue)
		/// </description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.IsNull</term>
		///   <description>(property value is empty, usually indicating a null)
		/// </description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.IsOneOf</term>
		///   <description>(property value matches TestValue array list)
		/// </description>
		/// </item>
		///
		/// <item>
		///   <term>CxsSearchExpressionOperator.Between</term>
		///   <description>(property value is between TestValue array minimum and TestValue array maximum)
		/// </description>
		/// </item>
		/// </list>
		///
		/// <para>Some search expression operators apply to subexpressions; in that case,
		/// the <see cref="CxsSearchExpression.Operator"/> should only be set after the subexpressions have
		/// been added.
		/// </para>
		/// </value>
		public CxsSearchExpressionOperator Operator {
			get { return _Operator; }
			set {
				// Switching to any operator other than And or Or discards the subexpressions.
				// Switching to And or Or keeps those already added.
				if (value != _Operator) {
					_Operator = value;

					switch (_Operator) {
						case CxsSearchExpressionOperator.And:
						case CxsSearchExpressionOperator.Or:
							break;

						default:
							_Subexpressions.Clear();
							break;
					}

					// The cached Like regex is discarded so it is rebuilt for the new operator.
					_CachedData = null;
					NotifyPropertyChanged("Operator");
				}
			}
		}

		/// <summary>
		///   <para>
		/// Gets or sets the property of the node to test for a match.</para>
		/// </summary>
		///
		/// <value>
		/// The TestProperty property is a <see cref="string"/> that specifies the node property of the node to test.
		/// It can be any node property, such as Type or Value.
		/// </value>
		public string TestProperty {
			get { return _TestProperty; }
			set {
				if (value != _TestProperty) {
					_TestProperty = value;
					NotifyPropertyChanged("TestProperty");
				}
			}
		}

		/// <summary>
		///   <para>Gets or sets the requirement that the expression is <b>false</b>.</para>
		/// </summary>
		///
		/// <value>
		/// The <see cref="BelneLia.CydaRa.CxsSearchExpression.Not"/> property indicates that the test specified in the expression
		/// is <b>false</b>, and should be negated. The default is <b>false</b>.
		/// </value>
		public bool Not {
			get { return _Not; }
			set {
				if (value != _Not) {
					_Not = value;
					NotifyPropertyChanged("Not");
				}
			}
		}

		/// <summary>
		///   <para>Gets or sets the requirement that string comparison ignore case.</para>
		/// </summary>
		///
		/// <value>
		/// The <see cref="BelneLia.CydaRa.CxsSearchExpression.IgnoreCase"/> property indicates that the test will be performed without considering case as determined by the CultureInfo property of the CxsSearchEngine that performs the search.
		/// The default is <b>false</b>.
		/// </value>
		public bool IgnoreCase {
			get { return _IgnoreCase; }
			set {
				if (value != _IgnoreCase) {
					_IgnoreCase = value;
					NotifyPropertyChanged("IgnoreCase");
				}
			}
		}

		/// <summary>
		///   <para>Gets or sets the values to evaluate in the expression.</para>
		/// </summary>
		///
		/// <value>
		/// The TestValue property is an object (it can contain all fundamental types
		/// such as <see cref="int"/>,
		/// <see cref="float"/>, or
		/// <see cref="string"/>, so it can be an <see cref="int"/>, a <see cref="float"/>,
		/// or a <see cref="string"/>) that contains the value, or array of values, to be used as the
		/// argument of the operator.
		/// <para/>
		/// The Operator and the values of the TestValue property together create a test of a node property.
		/// </value>
		public object TestValue {
			get { return _TestValue; }
			set {
				// This is reference comparison on object. A newly boxed equal value still counts
				// as a change and clears the cache.
				if (value != _TestValue) {
					_TestValue = value;
					// The regex cache depends on TestValue, so it is dropped here.
					_CachedData = null;
					NotifyPropertyChanged("TestValue");
				}
			}
		}

		/// <summary>
		///   <para>Gets the subexpressions belonging to this expression.</para>
		/// </summary>
		///
		/// <value>
		/// The Subexpressions property contains the zero, one or more subexpressions of
		/// an expression. If the expression operator <see cref="BelneLia.CydaRa.CxsSearchExpressionOperator.And"/> or <see cref="BelneLia.CydaRa.CxsSearchExpressionOperator.Or"/> is used, the query
		/// contains multiple subexpressions. All other operators use a single property and
		/// test value and the subexpressions collection is empty.
		/// </value>
		public BindingList<CxsSearchExpression> Subexpressions {
			get { return _Subexpressions; }
		}

		/// <summary>
		/// Collect the properties required by the node subexpressions.
		/// </summary>
		/// <param name="requiredProperties">The required properties.</param>
		public void CollectRequiredProperties(List<string> requiredProperties) {
			switch (_Operator) {
				case CxsSearchExpressionOperator.And:
				case CxsSearchExpressionOperator.Or:
					foreach (CxsSearchExpression subexpression in _Subexpressions) {
						subexpression.CollectRequiredProperties(requiredProperties);
					}
					break;

				default:
					if (!string.IsNullOrEmpty(_TestProperty)) {
						// BinarySearch requires the list to be sorted by the default comparer, and
						// inserting at the complement keeps it sorted. For example, adding
						// "ProgId" to [HasChildren, IsLeaf, IsLink] returns ~3, so it is inserted
						// at 3.
						int index = requiredProperties.BinarySearch(_TestProperty);
						if (index < 0) {
							requiredProperties.Insert(~index, _TestProperty);
						}
					}
					break;
			}
		}

		/// <summary>
		/// Determines whether the node matches the search expression.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture info (used to perform string comparison).</param>
		/// <returns>
		///   <c>true</c> if [the node matches the search expression] otherwise, <c>false</c>.
		/// </returns>
		public bool MatchNode(CxsNode node, CultureInfo cultureInfo) {
			// Every case overwrites this initial value.
			bool result = !_Not;

			// Operator
			switch (_Operator) {
				case CxsSearchExpressionOperator.And:
					result = MatchAnd(node, cultureInfo);
					break;

				case CxsSearchExpressionOperator.Or:
					result = MatchOr(node, cultureInfo);
					break;

				case CxsSearchExpressionOperator.Equal:
					// Equal passes Not through unchanged, while NotEqual inverts it, so the same
					// comparison serves both.
					result = MatchEqual(node, _Not, _TestValue, cultureInfo);
					break;

				case CxsSearchExpressionOperator.NotEqual:
					result = MatchEqual(node, !_Not, _TestValue, cultureInfo);
					break;

				case CxsSearchExpressionOperator.StartsWith:
					result = MatchStartsWith(node, cultureInfo);
					break;

				case CxsSearchExpressionOperator.EndsWith:
					result = MatchEndsWith(node, cultureInfo);
					break;

				case CxsSearchExpressionOperator.Contains:
					result = MatchContains(node, cultureInfo);
					break;

				case CxsSearchExpressionOperator.Like:
					result = MatchLike(node, cultureInfo);
					break;

				case CxsSearchExpressionOperator.LessThan:
				case CxsSearchExpressionOperator.GreaterThan:
					result = MatchLTOrGT(node, _Operator, _Not, _TestValue, cultureInfo);
					break;

				case CxsSearchExpressionOperator.LessThanOrEqual:
					// Less-or-equal is evaluated as not greater-than. For example, node 5 and test
					// 5 give greater-than false, which negated yields true.
					result = MatchLTOrGT(node, CxsSearchExpressionOperator.GreaterThan,
									!_Not, _TestValue, cultureInfo);
					break;

				case CxsSearchExpressionOperator.GreaterThanOrEqual:
					// Greater-or-equal is evaluated as not less-than.
					result = MatchLTOrGT(node, CxsSearchExpressionOperator.LessThan,
									!_Not, _TestValue, cultureInfo);
					break;

				case CxsSearchExpressionOperator.IsNull:
					result = MatchIsNull(node, cultureInfo);
					break;

				case CxsSearchExpressionOperator.IsOneOf:
					result = MatchIsOneOf(node, cultureInfo);
					break;

				case CxsSearchExpressionOperator.Between:
					result = MatchBetween(node, cultureInfo);
					break;

				default:
					Trace.WriteLine("Operator not implemented for CxsSearchExpression");
					// An unhandled operator yields false, or true when Not is set.
					result = _Not;
					break;

			}

			return result;
		}

		/// <summary>
		/// Determines whether the matching any child of the search expression
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture information.</param>
		/// <returns>
		/// null if this expression has nothing to say;
		/// true if one of the subexpressions could match;
		/// false if there is no way the subexpressions could match.
		/// </returns>
		public bool? CouldMatchChildren(CxsNode node, CultureInfo cultureInfo) {
			if (node == null) {
				// A null node is never descended.
				return false;
			}

			bool? r = null;

			// Operator
			switch (_Operator) {
				// Only And and Or give an opinion. Leaf operators return null, which the engine
				// treats as permission to descend.
				case CxsSearchExpressionOperator.And:
					r = CouldMatchChildrenAnd(node, cultureInfo);
					break;

				case CxsSearchExpressionOperator.Or:
					r = CouldMatchChildrenOr(node, cultureInfo);
					break;
			}

			return r;
		}

		/// <summary>
		///   <para>
		/// Notification reporting that the value of a property has changed.</para>
		/// </summary>
		///
		/// <value>
		/// The PropertyChanged event is raised when the value of one of the
		/// <see cref="BelneLia.CydaRa.CxsSearchExpression"/> properties has changed. This event is required to implement the INotifyPropertyChanged interface.
		/// </value>
		///
		///
		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				_PropertyChangedHandlers += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				_PropertyChangedHandlers -= value;
			}
		}


		/// <summary>
		/// Notify the specified property has changed.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		private void NotifyPropertyChanged(string propertyName) {
			// Invoke the PropertyChangedHandlers, if any
			if (_PropertyChangedHandlers != null) {
				_PropertyChangedHandlers.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Evaluate the subexpressions of this expression together with logical OR
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture used for string comparisons</param>
		/// <returns>returns <c>true</c> if any subexpression evaluates as true,
		/// or <c>false</c> if all subexpressions evaluate as false</returns>
		private bool MatchOr(CxsNode node, CultureInfo cultureInfo) {
			// With no subexpressions Or yields false, or true with Not. Evaluation stops at the
			// first match.
			bool result = _Not;

			foreach (CxsSearchExpression subexpression in _Subexpressions) {
				if (subexpression.MatchNode(node, cultureInfo)) {
					result = !_Not;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Evaluate the subexpressions together with logical AND
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture used for string comparisons.</param>
		/// <returns></returns>
		private bool MatchAnd(CxsNode node, CultureInfo cultureInfo) {
			// With no subexpressions And yields true, or false with Not. Evaluation stops at the
			// first mismatch.
			bool result = !_Not;

			foreach (CxsSearchExpression subexpression in _Subexpressions) {
				if (!subexpression.MatchNode(node, cultureInfo)) {
					result = _Not;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Determines whether the node property has a value equal the test value.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="not">if set to <c>true</c> the comparison is negated (logical NOT).</param>
		/// <param name="testValue">The test value.</param>
		/// <param name="cultureInfo">The culture used for string comparison.</param>
		/// <returns><c>true</c>
		/// if the node property has a value equal the test value,
		/// otherwise <c>false</c>.</returns>
		private bool MatchEqual(CxsNode node, bool not, object testValue, CultureInfo cultureInfo) {
			bool result = not;

			try {
				// Values are compared as strings through ToString. A null property reads as empty,
				// so it equals a null or empty test value.
				object nodeProperty = node.GetProperty(_TestProperty);
				string nodeValue = string.Empty;

				if (nodeProperty != null) {
					nodeValue = nodeProperty.ToString();
				}

				string compValue = string.Empty;

				if (testValue != null) {
					compValue = testValue.ToString();
				}

				// The comparison is culture-aware and uses IgnoreCase under the engine's culture.
				if (string.Compare(nodeValue, compValue, _IgnoreCase, cultureInfo) == 0) {
					result = !not;
				}
				else {
					result = not;
				}

			}
			catch (CxsException) {
				result = not;
			}

			return result;
		}

		/// <summary>
		/// Determines whether node property's value is NULL.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture info (should be invariant since we are comparing to "Null" which is language and culture invariant).</param>
		/// <returns>
		/// <c>true</c> if node property's value is NULL,
		/// otherwise <c>false</c>.</returns>
		private bool MatchIsNull(CxsNode node, CultureInfo cultureInfo) {
			if (cultureInfo == null) {
				cultureInfo = CultureInfo.CurrentCulture;
			}

			try {
				object nodeValue = node.GetProperty(_TestProperty);

				// IsNull tests only for a null reference. An empty string does not count.
				if (nodeValue == null) {
					return !_Not;
				}
				else {
					return _Not;
				}
			}
			catch (CxsException) {
				return _Not;
			}
		}

		/// <summary>
		/// Determines whether node property's value contains the test value as its starting characters.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture info (used for string comparison).</param>
		/// <returns><c>true</c>
		/// if node property's value contains the test value as its starting characters,
		/// otherwise <c>false</c>.</returns>
		private bool MatchStartsWith(CxsNode node, CultureInfo cultureInfo) {
			bool result;

			try {
				object nodeProperty = node.GetProperty(_TestProperty);
				string nodeValue = string.Empty;

				if (nodeProperty != null) {
					nodeValue = nodeProperty.ToString();
				}

				string compValue = string.Empty;

				if (_TestValue != null) {
					compValue = _TestValue.ToString();
				}

				if (nodeValue.Length < compValue.Length) {
					result = _Not;
				}

				// Only the first compValue.Length characters of the node value are compared.
				int compareResult = string.Compare(nodeValue, 0, compValue, 0, compValue.Length, _IgnoreCase, cultureInfo);

				if (compareResult == 0) {
					result = !_Not;
				}
				else {
					result = _Not;
				}
			}
			catch (CxsException) {
				result = _Not;
			}

			return result;
		}

		/// <summary>
		/// Determines whether node property's value contains the test value as its trailing characters.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture info (used for string comparison).</param>
		/// <returns><c>true</c>
		/// if node property's value contains the test value as its trailing characters,
		/// otherwise <c>false</c></returns>
		private bool MatchEndsWith(CxsNode node, CultureInfo cultureInfo) {
			bool result;

			try {
				object nodeProperty = node.GetProperty(_TestProperty);
				string nodeValue = string.Empty;

				if (nodeProperty != null) {
					nodeValue = nodeProperty.ToString();
				}

				string compValue = string.Empty;

				if (_TestValue != null) {
					compValue = _TestValue.ToString();
				}

				if (nodeValue.Length < compValue.Length) {
					result = _Not;
				}
				else {
					// The offset aligns the tail. For example, "Feed 1" with "d 1" compares from
					// index 3.
					int compareResult = string.Compare(nodeValue, (nodeValue.Length - compValue.Length), compValue, 0, compValue.Length, _IgnoreCase, cultureInfo);

					if (compareResult == 0) {
						result = !_Not;
					}
					else {
						result = _Not;
					}
				}
			}
			catch (CxsException) {
				result = _Not;
			}

			return result;
		}

		/// <summary>
		/// Determines whether node property's value contains the test value as a substring.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture info (used for string comparison).</param>
		/// <returns><c>true</c>
		/// if node property's value contains the test value as a substring,
		/// otherwise <c>false</c></returns>
		private bool MatchContains(CxsNode node, CultureInfo cultureInfo) {
			bool result = _Not;

			try {
				object nodeProperty = node.GetProperty(_TestProperty);
				string nodeValue = string.Empty;

				if (nodeProperty != null) {
					nodeValue = nodeProperty.ToString();
				}

				string compValue = string.Empty;

				if (_TestValue != null) {
					compValue = _TestValue.ToString();
				}

				if (nodeValue.Length < compValue.Length) {
					result = _Not;
				}
				else {
					int upper = (nodeValue.Length - compValue.Length);
					result = _Not;
					// Every start offset from 0 to upper is tried. For example, lengths 10 and 3
					// give 8 offsets.
					for (int i = 0; i <= upper; i++) {
						int compareResult = string.Compare(nodeValue, i, compValue, 0, compValue.Length, _IgnoreCase, cultureInfo);

						if (compareResult == 0) {
							result = !_Not;
						}
					}

				}
			}
			catch (CxsException) {
				result = _Not;
			}

			return result;
		}

		/// <summary>
		/// Determines whether node property's value matches a regular expression with wildcards
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture info  (used for string comparisons).</param>
		/// <returns><c>true</c>
		/// if node property's value matches a regular expression with wildcards,
		/// otherwise <c>false</c></returns>
		private bool MatchLike(CxsNode node, CultureInfo cultureInfo) {
			bool result = _Not;

			try {
				Regex regEx = _CachedData as Regex;
				if (regEx == null) {
					// An empty pattern builds no regex, so the node never matches (true when Not
					// is set).
					string test = _TestValue != null ? _TestValue.ToString() : string.Empty;
					if (!string.IsNullOrEmpty(test)) {
						StringBuilder builder = new StringBuilder();
						builder.Append("");
						// A % becomes .*, and other regex characters in the test value keep their
						// regex meaning. Only the end is anchored. For example, "%In" becomes
						// ".*In$", which finds any value ending in "In".
						builder.Append(test.Replace("%", ".*"));
						builder.Append("$");
						RegexOptions regOpts = RegexOptions.None;
						// This is a reference check, so only the InvariantCulture instance itself
						// adds CultureInvariant.
						if (cultureInfo == CultureInfo.InvariantCulture) {
							regOpts |= RegexOptions.CultureInvariant;
						}
						if (_IgnoreCase) {
							regOpts |= RegexOptions.IgnoreCase;
						}
						regEx = new Regex(builder.ToString(), regOpts);
						// The regex is reused for every node until Operator or TestValue changes.
						_CachedData = regEx;
					}
				}

				if (regEx != null) {
					object nodeValue = node.GetProperty(_TestProperty);
					string nodeValueString = string.Empty;

					if (nodeValue != null) {
						nodeValueString = nodeValue.ToString();
					}

					if (regEx.Match(nodeValueString).Success) {
						result = !_Not;
					}
					else {
						result = _Not;
					}
				}
				else {
					result = _Not;
				}
			}
			catch (CxsException) {
				result = _Not;
			}

			return result;
		}

		/// <summary>
		/// Determines whether node property is less than or greater than test value.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="opType">Type of the op.</param>
		/// <param name="not">if set to <c>true</c> the result is negated (logical NOT).</param>
		/// <param name="testValue">The test value.</param>
		/// <param name="cultureInfo">The culture info (used for string and number comparisons).</param>
		/// <returns><c>true</c>
		/// if node property is less than or greater than the test value,
		/// otherwise <c>false</c>.</returns>
		private bool MatchLTOrGT(CxsNode node, CxsSearchExpressionOperator opType, bool not,
															object testValue, CultureInfo cultureInfo) {
			bool result = not;

			try {
				object nodeValue = node.GetProperty(_TestProperty);

				if (nodeValue == null) {
					result = not;
				}
				else if (nodeValue.GetType() == typeof(double) || nodeValue.GetType() == typeof(int)) {
					// convert values to double and compare them
					double val1 = Convert.ToDouble(nodeValue, cultureInfo);

					double? val2 = null;

					if (testValue is double || testValue is int) {
						val2 = Convert.ToDouble(testValue, cultureInfo);
					}
					else if (testValue is string) {
						// A string test value is parsed with the engine's culture, so decimal
						// separators follow that locale.
						val2 = Double.Parse(testValue as string, cultureInfo);
					}

					if (val2 == null) {
						result = not;
					}
					else if (opType == CxsSearchExpressionOperator.LessThan) {
						if (val1 < val2.Value) {
							result = !not;
						}
						else {
							result = not;
						}
					}
					else if (opType == CxsSearchExpressionOperator.GreaterThan) {
						if (val1 > val2.Value) {
							result = !not;
						}
						else {
							result = not;
						}
					}
					else {
						result = not;
					}
				}
				else {
					// compare them as strings
					string strValue1 = string.Empty;

					if (nodeValue != null) {
						strValue1 = nodeValue.ToString();
					}

					string strValue2 = string.Empty;

					if (testValue != null) {
						strValue2 = testValue.ToString();
					}

					// String ordering is culture-aware and honours IgnoreCase.
					int compareResult = string.Compare(strValue1, strValue2, _IgnoreCase, cultureInfo);

					if (opType == CxsSearchExpressionOperator.LessThan) {
						if (compareResult < 0) {
							result = !not;
						}
						else {
							result = not;
						}
					}
					else if (opType == CxsSearchExpressionOperator.GreaterThan) {
						if (compareResult > 0) {
							result = !not;
						}
						else {
							result = not;
						}
					}
					else {
						result = not;
					}
				}

			}
			catch (CxsException) {
				result = not;
			}

			return result;
		}

		/// <summary>
		/// Determines whether node property's value matches the test value.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture info (used for string to number comparisons).</param>
		/// <returns>
		/// <c>true</c> if node property's value matches the test value, otherwise <c>false</c>.</returns>
		private bool MatchIsOneOf(CxsNode node, CultureInfo cultureInfo) {
			bool result = _Not;

			try {
				Array values = _TestValue as Array;

				if (values != null) {
					int upper = values.Length;

					for (int i = 0; i < upper; i++) {
						// Each element is compared with Equal semantics and no negation, and Not
						// is applied once to the outcome. A TestValue that is not an array yields
						// false, or true with Not.
						if (MatchEqual(node, false, values.GetValue(i), cultureInfo)) {
							result = !_Not;
							break;
						}
					}
				}

			}
			catch (CxsException) {
				result = _Not;
			}

			return result;
		}


		/// <summary>
		/// Determines whether the node property's value is between the test values.
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture info  (used for string to number comparisons).</param>
		/// <returns><c>true</c>
		/// if the node property's value is between the test values,
		/// otherwise <c>false</c></returns>
		private bool MatchBetween(CxsNode node, CultureInfo cultureInfo) {
			bool result = _Not;

			try {
				Array values = _TestValue as Array;

				if (values != null) {
					object val1 = null;
					object val2 = null;

					if (values.Length > 0) {
						val1 = values.GetValue(0);
					}

					if (values.Length > 1) {
						val2 = values.GetValue(1);
					}

					// Element 0 acts as an exclusive upper bound and element 1 as an exclusive
					// lower bound. For example, {10, 2} matches 5 but not 2 or 10. A missing
					// element is null and makes its test false.
					if (MatchLTOrGT(node, CxsSearchExpressionOperator.LessThan,
									false, val1, cultureInfo)
									&& MatchLTOrGT(node, CxsSearchExpressionOperator.GreaterThan,
									false, val2, cultureInfo)) {
						result = !_Not;
					}
					else {
						result = _Not;
					}
				}
			}
			catch (CxsException) {
				result = _Not;
			}

			return result;
		}

		/// <summary>
		/// Determines whether matching any child of the search expression of and type
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture information.</param>
		/// <returns>
		///   <c>true</c> if [is couldmatchchildrenandtest the specified node]; otherwise, <c>false</c>.
		/// </returns>
		private bool? CouldMatchChildrenAnd(CxsNode node, CultureInfo cultureInfo) {
			bool? r = null;
			foreach (CxsSearchExpression subexpression in _Subexpressions) {
				bool? sr = subexpression.CouldMatchChildren(node, cultureInfo);
				if (sr.HasValue) {
					if (!sr.Value) {
						// Any subexpression that rules out children makes the result equal to Not,
						// false unless negated.
						r = _Not;
						break;
					}
					else {
						// The result becomes true only when some subexpression says true and none
						// says false. If all say null, it stays null.
						r = true;
					}
				}
			}
			return r;
		}

		/// <summary>
		/// Determines whether matching any child of the search expression of or type
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="cultureInfo">The culture information.</param>
		/// <returns>
		///   <c>true</c> if [is couldmatchchildrenortest the specified node]; otherwise, <c>false</c>.
		/// </returns>
		private bool? CouldMatchChildrenOr(CxsNode node, CultureInfo cultureInfo) {
			bool? r = null;
			foreach (CxsSearchExpression subexpression in _Subexpressions) {
				// Any null answer makes the result null. Otherwise the result is true (inverted by
				// Not) if any subexpression says true.
				r = _Not;
				bool? sr = subexpression.CouldMatchChildren(node, cultureInfo);
				if (!sr.HasValue) {
					r = null;
					break;
				}
				if (sr.Value) {
					r = !_Not;
				}
			}
			return r;
		}
	}

}
