/*
 * Builds one expression node. Literal, set-value, property-path and operation calls fill the node,
 * and the CreateLHS and CreateRHS families attach operand writers. Write emits the node as XML
 * under a parent node and also returns a string.
 */
using System.Xml;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("51D1D3F2-315C-4B53-93C3-5DF48500504F"), ComVisible(true)]
    public interface IACMExpExpressionWriter
    {
        void RealLiteral(double val);

        void IntegerLiteral(int val);

        void BooleanLiteral(bool val);

        void StringLiteral(string val);

        void AddIntegerSetValue(int val);

        void AddIntegerSetRange(int lower, int upper);

        void AddStringSetValue(string val);

        void PropertyPath(string path);

        void Operation(ACMExpOpCode opCode);

        /// <summary>
        /// Takes a raw integer, so the compiler does not check values outside ACMExpOpCode; for
        /// example, (int)ACMExpOpCode.Add is 19.
        /// </summary>
        void Operation(int opCode);

        IACMExpExpressionWriter CreateRHS();

        IACMExpExpressionWriter CreateLHS();

        /// <summary>
        /// These variants take the concrete ACMExpExpressionWriter class but return the interface,
        /// so the class and the interface must stay in step.
        /// </summary>
        IACMExpExpressionWriter CreateRHSExp(ACMExpExpressionWriter RightExp);

        IACMExpExpressionWriter CreateLHSExp(ACMExpExpressionWriter LeftExp);

        void AddArraySlice(ACMExpExpressionWriter overset);

        string Write(XmlDocument document, XmlNode parent);
    }
}
