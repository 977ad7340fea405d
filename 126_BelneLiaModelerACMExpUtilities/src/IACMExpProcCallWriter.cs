/*
 * Holds one procedure call: its label, call names, id, argument expressions and component-list
 * expression, which can be written as XML. Unlike its neighbouring interfaces, it declares no Guid
 * or ComVisible attribute, and it exposes a generic List.
 */
using System.Collections.Generic;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    public interface IACMExpProcCallWriter
    {
        string Label { get; set; }

        string Callname { get; set; }

        string Proccallname { get; set; }

        int Id { get; set; }

        List<ACMExpExpressionWriter> Args { get; set; }

        ACMExpExpressionWriter CompList { get; set; }

        void AddArg(string argkey, ACMExpExpressionWriter Arg);

        void SetCompList(string complistkey, ACMExpExpressionWriter complist);

        void SetCallName(string callname);

        void Write(XmlDocument document, XmlNode parent);
    }
}
