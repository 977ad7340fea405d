// Stand-in for DevExpress.Data (namespace DevExpress.Data.Filtering): filter criteria as a small expression tree.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator { }
    public enum GroupOperatorType { And, Or }
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override string ToString() { return "[" + PropertyName + "]"; }
    }
    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() { return "'" + Value + "'"; }
    }
    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        public override string ToString() { return LeftOperand + " " + OperatorType + " " + RightOperand; }
    }
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public override string ToString() { return "(" + string.Join(" " + OperatorType + " ", Operands.Select(o => o.ToString())) + ")"; }
    }
}
