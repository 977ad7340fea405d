/*
 * Assembles a model description and outputs it as an apmlz file, an XML file, returned text, or a
 * node added to a caller's document. Callers add properties, ports, procedures, equations,
 * assignments and expressions. The expression methods register each expression under a string key,
 * and calls such as AddEquation, AddAssignment, SetLRExpression, CopyExpression and AddProcCallArg
 * refer to expressions by such keys. Submodels, structures, user ports, streams and local model
 * types are themselves IACMExpModelWriter instances, so the same calls build nested models.
 */
using System.Xml;
using System.Runtime.InteropServices;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("072CCDD1-5F1B-434E-B0C0-A4AC71A7D4B4"), ComVisible(true)]
    public interface IACMExpModelWriter
    {
        string Name { get; set; }

        string Uses { get; set; }

        bool Structure { get; set; }

        /// <summary>
        /// Plain int, so the compiler checks no range here; the same holds for the type, direction,
        /// porttype and OpCode parameters further down.
        /// </summary>
        int Type { get; set; }

        bool Reaction { get; set; }

        string Description { get; set; }

        string Author { get; set; }

        string Copywrite { get; set; }

        string ExportedVersion { get; set; }

        /// <summary>
        /// WriteApmlz and WriteXml take a file name, whereas WriteModel returns text and
        /// AddModelNode appends to a document the caller supplies.
        /// </summary>
        void WriteApmlz(string fileName);

        void WriteXml(string fileName, bool makePrivate);

        string GenerateGUID();

        void AddLibraryDependency(string libraryName);

        /// <summary>
        /// Each of the four Create methods returns a writer for a nested model. AddSubModelWriter
        /// instead accepts a writer the caller already holds.
        /// </summary>
        IACMExpModelWriter CreateSubModel(string modelType);

        IACMExpModelWriter CreateStructure(string modelname);

        IACMExpModelWriter CreateUserPort(string portname, string usesname);

        IACMExpModelWriter CreateStream(string streamname);

        void AddSubModelWriter(IACMExpModelWriter SubModel);

        void SetType(int type);

        void SetUses(string usesname);


        //#########################################
        // PropertyNode
        //#########################################
        IACMExpModelProperty AddProperty(string name, string baseType, string description);

        IACMExpModelProperty AddArray(string name, string baseType, string description, string of);

        /// <summary>
        /// The direction is a string here, while AddPortProperty takes an int direction.
        /// </summary>
        IACMExpModelProperty AddLibraryPort(string name, string baseType, string description, string dir, int porttype);

        void AddDim(string propkey, string dimkey);

        IACMExpModelProperty AddGlobal(string name, string referencedType, string description);

        IACMExpModelPort AddPortProperty(string name, string baseType, string description, string variableType, int direction);

        //#########################################
        // Equations
        //#########################################
        IACMExpEquationWriter AddEquation(string label, string Expressionkey);

        //#########################################
        // ProcCalls, ProcDefs
        //#########################################
        void AddProcCallName(string label);

        /// <summary>
        /// Registers a procedure by name, DLL, language and flags. AddProcInputArg and
        /// AddProcOutputArg take no procedure name, so the writer, not the caller, decides which
        /// procedure they extend.
        /// </summary>
        IACMProcWriter AddProc(string name, string proc, string dll, string language, bool derivs, bool properties,
                                    bool alwayscall, int compat, string source);

        void AddProcInputArg(string name, int type, int dim, bool var);

        void AddProcOutputArg(string name, int type, int dim, bool var);

        /// <summary>
        /// The label given here is the handle that AddProcCallArg, SetProcCallCompList,
        /// SetProcCallName, SetProcCallWorkspace, SetProcPrecall and SetProcPostcall use to name
        /// the call.
        /// </summary>
        IACMExpProcCallWriter AddProcCall(string label, string procname, int id, bool fort);

        void AddProcCallArg(string label, string argkey);

        void SetProcCallCompList(string label, string complistkey);

        void SetProcCallName(string label, string callname);

        //#########################################
        // AssignmentNode
        //#########################################
        IACMExpAssignmentWriter AddAssignment(string assignmentkey);

        //#########################################
        // ExpressionNode
        //#########################################

        void CopyExpression(string newkey, string oldkey);

        /// <summary>
        /// Each Add*Expression method takes a key and an int type and returns a writer for further
        /// calls. AddArraySliceExpression returns nothing and links to another key instead.
        /// </summary>
        IACMExpExpressionWriter AddEmptyExpression(string key);

        IACMExpExpressionWriter AddPropExpression(string key, int type, string propertypath);

        IACMExpExpressionWriter AddIntvalExpression(string key, int type, int intval);

        IACMExpExpressionWriter AddRealvalExpression(string key, int type, double realval);

        IACMExpExpressionWriter AddBoolvalExpression(string key, int type, bool boolval);

        IACMExpExpressionWriter AddStringvalExpression(string key, int type, string stringval);

        IACMExpExpressionWriter AddIntsetExpression(string key, int type, int intsetval);

        IACMExpExpressionWriter AddStringsetExpression(string key, int type, string stringsetval);

        /// <summary>
        /// A caller working from the enum passes its value cast to int; for example,
        /// (int)ACMExpOpCode.Mul is 21.
        /// </summary>
        IACMExpExpressionWriter AddOpExpression(string key, int type, int OpCode);

        void AddArraySliceExpression(string key, int type, string slicekey);

        IACMExpExpressionWriter AddIntsetrangeExpression(string key, int type, int lowlimit, int hilimit);

        /// <summary>
        /// Joins three existing keys: the expression named by key and the expressions named by
        /// keyleft and keyright.
        /// </summary>
        void SetLRExpression(string key, string keyleft, string keyright);

        int ExpressionSize();

        //#########################################
        // Structural If
        //#########################################
        void AddEquationRuntimeIf(string condname, string condexpkey);

        /// <summary>
        /// Conditionals are separate calls: an If call with a condition key, an optional Else, then
        /// EndIf. The order of the caller's calls therefore defines the block structure. A runtime
        /// If exists only for equations.
        /// </summary>
        void AddEquationStructuralIf(string condname, string condexpkey);

        void AddAssignmentStructuralIf(string condname, string condexpkey);

        void AddEquationElse();

        void AddAssignmentElse();

        void AddEquationEndIf();

        void AddAssignmentEndIf();

        //#########################################
        // For Loops
        //#########################################
        void AddEquationFor(string element, string forexpkey);

        /// <summary>
        /// For loops work the same way: a For call with an element name and a set-expression key
        /// opens the loop, and the matching EndFor closes it.
        /// </summary>
        void AddAssignmentFor(string element, string forexpkey);

        void AddEquationEndFor();

        void AddAssignmentEndFor();





        IACMExpModelWriter AddLocalModelType(string name);

        void AddScript(string name, string script);

        void AddModelNode(XmlDocument document, XmlNode parent);

        string WriteModel(bool makePrivate);

        /// <summary>
        /// Takes a dimension count and three length strings, xlen, ylen and zlen.
        /// AddDistributionArray takes the same values plus a base type.
        /// </summary>
        IACMExpModelProperty AddDistribution(string name, int dim, string description, string of, string xlen, string ylen, string zlen);

        IACMExpModelProperty AddDistributionArray(string name, string baseType, int dim, string description, string of, string xlen, string ylen, string zlen);

        void AddSourceLanguage(string model, int hashcode, string language);

        IACMExpModelProperty AddExternal(string name, string referencedType, string description);

        IACMExpModelProperty AddExternalArray(string name, string baseType, string description, string of);

        IACMExpModelProperty AddExternalReference(string name, string referencedType, string description);

        IACMExpVariableType AddVariableType(string name);

        IACMExpExpressionWriter AddConnectionExpression(string key, int type);

        /// <summary>
        /// Ties the connection expression named by key to the expressions named by the stream,
        /// source and destination keys.
        /// </summary>
        void SetConnectionParts(string key, string keystream, string keysource, string keydest);

        string Display { get; set; }

        IACMExpModelProperty AddVirtualReference(string name, string referencedType, string description);

        IACMExpModelProperty AddVirtualReferenceArray(string name, string baseType, string description, string of);

        IACMExpExpressionWriter AddMTSetExpression(string key, int type);

        void AddComponentsDereference(string key);

        IACMExpModelProperty AddStructRefArray(string name, string baseType, string description, string of);

        void SetProcCallWorkspace(string label, int workspace);

        void SetProcPrecall(string label);

        void SetProcPostcall(string label);

        IACMExpModelProperty AddPropertyWithUsesUOM(string name, string baseType, string description, string usesuom);
    }


}
