/*
 * Represents a search query as a Windows Forms tree with condition leaves and and/or branches,
 * where each node can turn itself into a CxsSearchExpression. A condition node is built from its
 * three parts or parsed back from its display text, and legacy lowercase property names are mapped
 * to current ones. A logical node builds its expression by asking each child for its own and
 * keeping the non-null results as subexpressions, so calling it on the root yields the whole
 * query.
 */
using System.Drawing;
using System.Windows.Forms;
using BelneLia.CydaRa;

namespace BelneLia.ASWXL.VariableBrowser
{
	/// <summary>
	/// Base for every node in the query tree; on its own it is non-logical and returns no
	/// expression, so parent logical nodes skip it.
	/// </summary>
	public class QueryNode : TreeNode
	{
		public QueryNode(string text)
		{
			Text = text;
		}

		public virtual bool IsLogical
		{
			get { return false; }
		}

		public virtual CxsSearchExpression BuildSearchExpression()
		{
			return null;
		}
	}

	public class ConditionNode : QueryNode
	{
		private string _TestProperty = null;
		private string _TestValue = null;
		private string _TestOperator = null;
		/// <summary>
		/// The display text puts the value in double quotes, e.g. Name = "abc", which is the form
		/// the text-parsing constructor reads back.
		/// </summary>
		public ConditionNode(string testProperty, string testOperator, string testValue)
			: base(string.Empty)
		{
			_TestProperty = testProperty;
			_TestOperator = testOperator;
			_TestValue = testValue;
			Text = testProperty + " " + testOperator + " \"" + testValue + "\"";
		}

		public ConditionNode(string text)
			: base(text)
		{
			// An empty text leaves all three parts null.
			if (text != string.Empty)
			{
				// Text is split on single spaces; a two-word operator such as "starts with"
				// is rejoined into one token before the value is read.
				string[] components = text.Split(' ');
				if (components.Length > 2 && (components[1] == "starts" || components[1] == "ends") && components[2] == "with")
				{
					// Example: Name starts with "abc def" splits into five tokens, and merging
					// gives four: Name, starts with, "abc, def".
					string[] merged = new string[components.Length - 1];
					merged[0] = components[0];
					merged[1] = components[1] + " " + components[2];
					System.Array.Copy(components, 3, merged, 2, components.Length - 3);
					components = merged;
				}
				if (components.Length > 0)
				{
					_TestProperty = components[0];
				}
				if (components.Length > 1)
				{
					_TestOperator = components[1];
				}
				if (components.Length > 2)
				{
					string tempValue = string.Empty;
					// Value tokens are rejoined with single spaces; a single token wrapped in
					// quotes is unwrapped only if it has at least one character between them.
					for (int i = 0; i < components.Length - 2; i++)
					{
						string currentComponent = components[2 + i];
						if (currentComponent.EndsWith("\"") && currentComponent.StartsWith("\"") && currentComponent.Length > 2)
						{
							currentComponent = currentComponent.Substring(1, currentComponent.Length - 2);
						}
						if (i > 0)
						{
							tempValue += " ";
						}
						tempValue += currentComponent;
					}
					// For a multi-token value the quotes sit on the first and last tokens, so they
					// are stripped from the joined string: "abc def" becomes abc def.
					if (components.Length > 3 && tempValue.EndsWith("\"") && tempValue.StartsWith("\"") && tempValue.Length > 2)
					{
						tempValue = tempValue.Substring(1, tempValue.Length - 2);
					}
					_TestValue = tempValue;
				}
			}
			//fix old style filter
			if (!string.IsNullOrEmpty(_TestProperty))
			{
				string replace = null;
				// Only these five lowercase names are renamed; on a match, Text is rebuilt in the
				// quoted display form.
				switch (_TestProperty)
				{
					case "value":
						replace = "Value";
						break;
					case "status":
						replace = "Status";
						break;
					case "display_name":
						replace = "Name";
						break;
					case "uom":
						replace = "Units";
						break;
					case "dimension":
						replace = "Dimension";
						break;
				}
				if (replace != null)
				{
					_TestProperty = replace;
					Text = _TestProperty + " " + _TestOperator + " \"" + _TestValue + "\"";
				}
			}
		}

		public override bool IsLogical
		{
			get { return false; }
		}

		public override CxsSearchExpression BuildSearchExpression()
		{
			CxsSearchExpression searchExpression = new CxsSearchExpression();
			//handle special case for Type
			searchExpression.TestProperty = _TestProperty == "Type" ? "NodeType" : _TestProperty;
			searchExpression.TestValue = _TestValue;
			// Every condition matches case-insensitively.
			searchExpression.IgnoreCase = true;
			// This method does not set Operator for any operator text not listed here.
			switch (_TestOperator)
			{
				case "=":
					searchExpression.Operator = CxsSearchExpressionOperator.Equal;
					break;
				case "!=":
					searchExpression.Operator = CxsSearchExpressionOperator.NotEqual;
					break;
				case "contains":
					searchExpression.Operator = CxsSearchExpressionOperator.StringContains;
					break;
				case "starts with":
					searchExpression.Operator = CxsSearchExpressionOperator.StringStartsWith;
					break;
				case "ends with":
					searchExpression.Operator = CxsSearchExpressionOperator.StringEndsWith;
					break;
				case "<":
					searchExpression.Operator = CxsSearchExpressionOperator.LessThan;
					break;
				case "<=":
					searchExpression.Operator = CxsSearchExpressionOperator.LessThanOrEqual;
					break;
				case ">":
					searchExpression.Operator = CxsSearchExpressionOperator.GreaterThan;
					break;
				case ">=":
					searchExpression.Operator = CxsSearchExpressionOperator.GreaterThanOrEqual;
					break;
			}

			return searchExpression;
		}
	}

	public class LogicalNode : QueryNode
	{
		private Font _defaultFont = null;

		public LogicalNode(string text)
			: base(text)
		{
			// Bold blue text sets operator nodes apart from conditions in the tree.
			_defaultFont = new Font("Arial", 8, FontStyle.Bold);
			NodeFont = _defaultFont;
			ForeColor = Color.Blue;
		}

		public override bool IsLogical
		{
			get { return true; }
		}

		public override CxsSearchExpression BuildSearchExpression()
		{
			CxsSearchExpression searchExpression = new CxsSearchExpression();

			// The comparison ignores case, so AND or Or also work; any other text returns null,
			// and a parent logical node then drops this branch.
			string s = Text.ToLower();
			if (s == "and")
			{
				searchExpression.Operator = CxsSearchExpressionOperator.And;
			}
			else if (s == "or")
			{
				searchExpression.Operator = CxsSearchExpressionOperator.Or;
			}
			else
			{
				return null;
			}

			// The foreach casts each child to QueryNode, so every child must be one; recursion
			// descends through nested logical nodes and skips children that return null.
			foreach (QueryNode aNode in Nodes)
			{
				CxsSearchExpression subexpress = aNode.BuildSearchExpression();
				if (subexpress != null)
				{
					searchExpression.Subexpressions.Add(subexpress);
				}
			}
			return searchExpression;
		}
 	}
}
