/*
 * Builds a tree of expression nodes and serializes it as XML. Callers set a node's Type code and
 * fill the matching value field through the literal, set, property and operation methods. They
 * attach child nodes through Left, Right, Stream or the Over list, using the Create methods and
 * AddArraySlice. Write then walks the tree recursively. It appends each Over node as an <over>
 * element, then writes the node's own value as prefixed text or an op attribute chosen by Type.
 * Finally it recurses into Left and Right as <l> and <r> elements, or as source, dest and stream
 * for Type 21.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

namespace BelneLia.Modeler.ACMExpUtilities
{
    public class ACMExpExpressionWriter : IACMExpExpressionWriter
    {
        public int Type { get; set; }
        public ACMExpExpressionWriter Left { get; set; }
        public ACMExpExpressionWriter Right { get; set; }
        public ACMExpExpressionWriter Stream { get; set; }
        public List<ACMExpExpressionWriter> Over { get; set; }
        public string Property { get; set; }
        public double RealVal { get; set; }
        public bool BoolVal { get; set; }
        public int IntVal { get; set; }
        public List<int> IntSet { get; set; }
        public List<string> StringSet { get; set; }
        public string StringVal { get; set; }
        public ACMExpOpCode OpCode { get; set; }

        /// <summary>
        /// Bounds set by AddIntegerSetRange; only the Type 19 branch of Write reads them.
        /// </summary>
        public int lowlimit { get; set; }
        public int uplimit { get; set; }
     
        /// <summary>
        /// Creates the three lists up front so the Add methods and Write can use them without null
        /// checks; left and right may be null, in which case Write emits no &lt;l&gt; or &lt;r&gt;
        /// element for them.
        /// </summary>
        public ACMExpExpressionWriter(ACMExpExpressionWriter left, ACMExpExpressionWriter right, int type)
        {           
            Left = left;
            Right = right;
            Type = type;
            IntSet = new List<int>();
            StringSet = new List<string>();
            Over = new List<ACMExpExpressionWriter>();
        }
        public void RealLiteral(double val)
        {
            RealVal = val;
        }
        public void IntegerLiteral(int val)
        {
            IntVal = val;
        }

        public void StringLiteral(string val)
        {
            StringVal = val;
        }

        public void BooleanLiteral(bool val)
        {
            BoolVal = val;
        }
        /// <summary>
        /// Adds val at most once and ignores -999999, so adding 4, 4, 7 leaves IntSet as {4, 7} in
        /// insertion order.
        /// </summary>
        public void AddIntegerSetValue(int val)
        {
            if (val != -999999 && !IntSet.Contains(val))
            {
                IntSet.Add(val);
            }            
        }
        /// <summary>
        /// Overwrites both bounds on every call instead of adding to IntSet, so only the last range
        /// given is kept.
        /// </summary>
        public void AddIntegerSetRange(int lower, int upper)
        {
            this.lowlimit = lower;
            this.uplimit = upper;
        }
        /// <summary>
        /// Null, empty and repeated strings are skipped, so StringSet holds distinct non-empty
        /// values in insertion order.
        /// </summary>
        public void AddStringSetValue(string val)
        {
            if (!String.IsNullOrEmpty(val) && !StringSet.Contains(val))
            {
                StringSet.Add(val);
            }
        }
        public void PropertyPath(string path)
        {
            Property = path;
        }
        /// <summary>
        /// The cast accepts any int, including values with no named ACMExpOpCode member; Write
        /// later emits the number unchanged.
        /// </summary>
        public void Operation(int opCode)
        {
            OpCode = (ACMExpOpCode)opCode;
        }
        public void Operation(ACMExpOpCode opCode)
        {
            OpCode = opCode;
        }

        /// <summary>
        /// Replaces any existing right child with a fresh node of Type 0, which matches no branch
        /// in Write and so renders only through its own Over, Left and Right children; the caller
        /// fills it through the returned interface.
        /// </summary>
        public IACMExpExpressionWriter CreateRHS()
        {
            Right = new ACMExpExpressionWriter(null, null, 0);
            return Right;
        }
        public IACMExpExpressionWriter CreateLHS()
        {
            Left = new ACMExpExpressionWriter(null, null, 0);
            return Left;
        }
        /// <summary>
        /// Attaches the given node itself, not a copy, so later changes to that object show up in
        /// this tree's output.
        /// </summary>
        public IACMExpExpressionWriter CreateRHSExp(ACMExpExpressionWriter RightExp)
        {
            Right = RightExp;
            return Right;
        }
        public IACMExpExpressionWriter CreateLHSExp(ACMExpExpressionWriter LeftExp)
        {
            Left = LeftExp;
            return Left;
        }

        /// <summary>
        /// Slices are kept in call order and written before anything else, each inside its own
        /// &lt;over&gt; element.
        /// </summary>
        public void AddArraySlice(ACMExpExpressionWriter overset)
        {
            Over.Add(overset);
        }

        public string Write(XmlDocument document, XmlNode parent)
        {
            //Some expression types have different ways or order of storing the 
            //Left and Right formats, or none at all
            if (Over.Count > 0)
            {
                for (int x = 0; x < Over.Count(); x++)
                {
                    XmlNode overNode = document.CreateElement("over");
                    Over[x].Write(document, overNode);
                    parent.AppendChild(overNode);
                }
            }
            // Property must be non-null for this type, because StartsWith is called on it
            // directly.
            if (Type == 20) //Property
            {
                // The prefix test ignores case, so "am_vsiFoo" becomes "l*Foo", with Substring(6)
                // dropping exactly the six prefix characters.
                if (Property.StartsWith("AM_VSI", StringComparison.InvariantCultureIgnoreCase))
                {
                    //This must be a literal in the top level callback function
                    var literal = "l*" + this.Property.Substring(6);
                    parent.InnerXml += literal;
                }
                else
                {
                    var propTag = "p*" + this.Property;
                    // Appended through InnerXml, so the path is parsed as markup and must be valid
                    // XML content.
                    parent.InnerXml += propTag;
                }
            }
            else if (Type == 2) //Int
            {
                var intTag = "i*" + this.IntVal.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Assigning InnerXml replaces everything already in parent, so IntVal 42 leaves
                // exactly "i*42" even if <over> elements were just appended.
                parent.InnerXml = intTag;
            }
            else if (Type == 3) //Bool
            {
                // Invariant formatting gives "b*True" or "b*False".
                parent.InnerXml = "b*" + this.BoolVal.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (Type == 4) //Float
            {
                // Invariant culture fixes the decimal separator, so 2.5 writes "r*2.5" on every
                // locale.
                parent.InnerXml = "r*" + this.RealVal.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (Type == 5) //String
            {
                var strTag = "s*" + this.StringVal;
                // InnerText escapes markup characters, so a value such as a<b is stored as plain
                // text; the assignment also replaces any existing children.
                parent.InnerText = strTag;
            }
            else if (Type == 10) //Int Set
            {
                var intSetTag = "j*";
                for (int i = 0; i < IntSet.Count; i++)
                {
                    // The &quot; entity becomes a literal quote when parsed, so {1, 3} writes
                    // j*1"3" with a quote after every item.
                    intSetTag += IntSet[i].ToString(System.Globalization.CultureInfo.InvariantCulture) + "&quot;";
                }                   
                // An empty set writes just "j*".
                parent.InnerXml += intSetTag;
            }
            else if (Type == 13) //String Set
            {
                string strSetTag = "t*";
                for (int i = 0; i < this.StringSet.Count; i++)
                {
                    // Written through InnerText, so a raw quote gives the same text as the &quot;
                    // entity in the int-set branch: ["a","b"] writes t*a"b".
                    strSetTag += this.StringSet[i] + "\"";
                }
                // InnerText += reads the text of parent's children and sets it back as a single
                // text node, so element children appended earlier do not survive.
                parent.InnerText += strSetTag;
            }
            else if (Type == 17) //BinOp
            {
                int op = (int)this.OpCode;
                var opAtt = document.CreateAttribute("op");
                opAtt.Value = op.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Only the operator goes into the attribute, e.g. op="3" for an opcode whose value
                // is 3; the operands come from the <l> and <r> elements written after this chain.
                parent.Attributes.SetNamedItem(opAtt);
            }
            else if (Type == 19)
            {
                // For lowlimit 1 and uplimit 5 this appends the text [1":5"], each entity becoming
                // a quote character when parsed.
                var range = "[" + this.lowlimit.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&quot;:" + this.uplimit.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&quot;]";
                parent.InnerXml += range;
            }
            else if (Type == 21)
            {
                // Children go into <source>, <dest> and <stream> in that order, and the early
                // return below keeps Left and Right from being written a second time as <l> and
                // <r>.
                if (this.Left != null)
                {
                    var xmlSource = document.CreateElement("source");
                    Left.Write(document, xmlSource);
                    parent.AppendChild(xmlSource);
                }
                if (this.Right != null)
                {
                    var xmlDest = document.CreateElement("dest");
                    Right.Write(document, xmlDest);
                    parent.AppendChild(xmlDest);
                }
                if (this.Stream != null)
                {
                    var xmlDest = document.CreateElement("stream");
                    Stream.Write(document, xmlDest);
                    parent.AppendChild(xmlDest);
                }
                return parent.InnerXml;
            }
            else if (Type == 22)
            {
                // Adds only the marker text; any operands follow as <l> and <r> below.
                parent.InnerText += "m*";
            }
            // Every type except 21 reaches this point, so a node of any type can carry operands;
            // Left is always written before Right.
            if (this.Left != null)
            {
                var xmlLeft = document.CreateElement("l");
                Left.Write(document, xmlLeft);
                parent.AppendChild(xmlLeft);
            }
            if (this.Right != null)
            {
                var xmlRight = document.CreateElement("r");
                Right.Write(document, xmlRight);
                parent.AppendChild(xmlRight);
            }
            // The result is parent's serialized content, which includes any markup parent already
            // held before this call.
            return parent.InnerXml;
        }
    }
}
