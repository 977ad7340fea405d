using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace BelneLia.Modeler.ACMExpUtilities
{
    /// <summary>
    /// Collects one model, structure, port or stream definition in memory and writes it out as XML.
    /// Child writers from the Create methods share this writer's manager and are written as
    /// siblings of this node, never nested inside it.
    /// </summary>
    internal class NewModelWriter : IACMExpModelWriter
    {
        /// <summary>
        /// The ordinals are the integer values stored in Type, so a value passed to SetType must
        /// match them. Type 0 is Model.
        /// </summary>
        enum ModelTypes
        {
            Model,
            Structure,
            Port,
            Stream
        };
        /// <summary>
        /// These ordinals are stored in Item1 of the assignment and equation tuples, and
        /// AddModelNode switches on them. Reordering the members changes which element a recorded
        /// statement turns into.
        /// </summary>
        enum StatementTypes
        {
            // Assignment Block
            AssignType,
            // Equation Block
            EquationType,
            // Structural If
            StructuralifType,
            // Runtime If
            RuntimeifType,
            // Else
            ElseType,
            // End If
            EndifType,
            // For
            ForType,
            // End For
            EndforType,
            // Procedure
            ProcType
        };

        private ModelLibraryManager manager;               // parent Library Manager
        /// <summary>
        /// These static lists are shared by every writer instance. WriteXml creates them and sets
        /// them to null again, so names are only de-duplicated during a WriteXml call.
        /// </summary>
        internal static List<string> exportedModels;               // List of exported models
        internal static List<string> exportedTypes;                // List of exported types

        #region Model Properties
        public string Name { get; set; }
        public bool Structure { get; set; }
        public int Type { get; set; }
        public bool Reaction { get; set; }
        public string Description { get; set; }
        public string Author { get; set; }
        public string Copywrite { get; set; }
        public string ExportedVersion { get; set; }
        public string Uses { get; set; }
        public string Acmf { get; set; }
        public string Display { get; set; }
        #endregion 

        #region member data
        Dictionary<string, string> scripts = new Dictionary<string, string>();
        List<string> libraries = new List<string>();
        List<IACMExpModelWriter> localmodels = new List<IACMExpModelWriter>();
        List<IACMExpVariableType> localtypes = new List<IACMExpVariableType>();
        Dictionary<string, ACMProcWriter> procs = new Dictionary<string, ACMProcWriter>();
        List<ACMExpModelPort> ports = new List<ACMExpModelPort>();
        Dictionary<string, ACMExpModelProperty> properties = new Dictionary<string, ACMExpModelProperty>();
        Dictionary<string, ACMExpProcCallWriter> proccalls = new Dictionary<string, ACMExpProcCallWriter>();
        // Assignments are identified by a structural if index or an equation reference
        List<Tuple<int, string, string>> assignments = new List<Tuple<int, string, string>>();
        // Equations are identified by a structural if index or an equation reference
        List<Tuple<int, string, string>> equations = new List<Tuple<int, string, string>>();
        Dictionary<string, ACMExpExpressionWriter> expressions = new Dictionary<string, ACMExpExpressionWriter>();
        Dictionary<string, Tuple<int, string>> acmf = new Dictionary<string, Tuple<int, string>>();
        #endregion

        #region construction

        public NewModelWriter(ModelLibraryManager creator)
        {
            manager = creator;
            // Type 0 is ModelTypes.Model, so a writer whose type is never set is written as a
            // "model" element.
            Type = 0;
        }

        #endregion

        /// <summary>
        /// Write the model included fully contained local objects
        /// </summary>
        /// <param name="fileName"></param>
        public void WriteApmlz(string fileName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Write the model 
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="makePrivate"></param>
        public void WriteXml(string fileName, bool makePrivate)
        {
            // Fresh lists for each export, so a model written by an earlier WriteXml call is not
            // skipped in this one.
            exportedModels = new List<string>();
            exportedTypes = new List<string>();
            XmlDocument document = new XmlDocument();
            XmlDeclaration declaration = document.CreateXmlDeclaration("1.0", null, null);
            declaration.Encoding = "UTF-8";
            declaration.Standalone = "yes";
            document.AppendChild(declaration);
            XmlNode root = document.CreateElement("library");
            XmlNode attribute = document.CreateAttribute("version");
            // An empty or null ExportedVersion falls back to the default library version.
            if (String.IsNullOrEmpty(ExportedVersion))
                attribute.Value = "35.0";
            else
                attribute.Value = ExportedVersion;
            root.Attributes.SetNamedItem(attribute);
            attribute = document.CreateAttribute("guid");
            // A new GUID is generated on every call, so writing the same model twice gives files
            // that differ in this attribute.
            attribute.Value = System.Guid.NewGuid().ToString();
            root.Attributes.SetNamedItem(attribute);
            attribute = document.CreateAttribute("exposes");
            attribute.Value = Name;
            root.Attributes.SetNamedItem(attribute);
            // This fills root with this model followed by all local submodels and types, because a
            // non-null parent makes AddModelNode recurse.
            AddModelNode(document, root);
            // Both lists are reset before the save. Later AddModelNode or WriteModel calls outside
            // WriteXml then do no name de-duplication.
            exportedModels = null;
            exportedTypes = null;
            document.AppendChild(root);
            // The file must be saved before encoding, because the encoder works on the file on
            // disk rather than on the document.
            document.Save(fileName);

            // Encode the file if necessary
            if (makePrivate)
            {
                HelperFuncs hf = new HelperFuncs();
                hf.EncodeModel(fileName, "acmexp");
            }

        }
        
        /// <summary>
        /// Generate a new GUID
        /// </summary>
        /// <returns></returns>
        public string GenerateGUID()
        {
            return System.Guid.NewGuid().ToString();
        }

        #region Library

        /// <summary>
        /// Add the name of the library on which this library depends 
        /// </summary>
        /// <param name="libraryName">Name of the library including version</param>
        public void AddLibraryDependency(string libraryName)
        {
            // Keeps the first occurrence of each name, and the order of first addition, so each
            // lib element appears once.
            if (!libraries.Contains(libraryName))
                libraries.Add(libraryName);
        }
        /// <summary>
        /// Create local submodel writer of type model. Only valid in this library
        /// </summary>
        /// <param name="modelname">Name of the local model</param>
        /// <returns>Created model manager</returns>
        public IACMExpModelWriter CreateSubModel(string modelname)
        {
            // Each new writer is registered in localmodels at creation, so it is exported even if
            // the caller never adds it anywhere else.
            NewModelWriter model = new NewModelWriter(manager);
            model.Name = modelname;
            model.Type = (int)ModelTypes.Model;
            localmodels.Add(model);
            return model;
        }
        /// <summary>
        /// Create local submodel writer of type structure. Only valid in this library
        /// </summary>
        /// <param name="modelname">Name of the local structure</param>
        /// <returns>Created model manager</returns>
        public IACMExpModelWriter CreateStructure(string modelname)
        {
            NewModelWriter model = new NewModelWriter(manager);
            model.Name = modelname;
            model.Type = (int)ModelTypes.Structure;
            localmodels.Add(model);
            return model;
        }
        /// <summary>
        /// Create local submodel writer of type port. Only valid in this library
        /// </summary>
        /// <param name="portname">Name of the local port type</param>
        /// <param name="usesname">Name of the type on which this element is based</param>
        /// <returns>Created model manager</returns>
        public IACMExpModelWriter CreateUserPort(string portname, string usesname)
        {
            NewModelWriter model = new NewModelWriter(manager);
            model.Name = portname;
            model.Type = (int)ModelTypes.Port;
            model.Uses = usesname;
            localmodels.Add(model);
            return model;
        }
        /// <summary>
        /// Create new local model elements. Only valid in this library
        /// </summary>
        /// <param name="streamname"></param>
        /// <returns></returns>
        public IACMExpModelWriter CreateStream(string streamname)
        {
            NewModelWriter model = new NewModelWriter(manager);
            model.Name = streamname;
            model.Type = (int)ModelTypes.Stream;
            localmodels.Add(model);
            return model;
        }

        /// <summary>
        /// Add previously created model writer elements. This adds all fully contained
        /// elements and can be used when porting code to the new framework
        /// </summary>
        /// <param name="SubModel"></param>
        public void AddSubModelWriter(IACMExpModelWriter SubModel)
        {
            // There is no duplicate check here. A writer added twice is only written once during
            // WriteXml, because its name is then already in exportedModels.
            localmodels.Add(SubModel);
        }
        /// <summary>
        /// Add Variable Definition Elements
        /// </summary>
        /// <returns></returns>
        public IACMExpVariableType AddVariableType(string name)
        {
            ACMExpVariableType vartype = new ACMExpVariableType(name);
            localtypes.Add(vartype);
            return vartype;
        }
        /// <summary>
        /// Set the export type of the created file
        /// </summary>
        /// <param name="type"></param>
        public void SetType(int type)
        {
            Type = type;
        }

        #endregion
        #region Model Framework and Structural export

        /// <summary>
        /// Set the base type of the current Model or Structure
        /// </summary>
        /// <param name="usesname">Name of the model we are extending</param>
        public void SetUses(string usesname)
        {
            Uses = usesname;
        }

        /// <summary>
        /// Add an assignable property on this model or structure
        /// </summary>
        /// <param name="name">Name of the new property</param>
        /// <param name="baseType">Type of the property</param>
        /// <param name="description">Description string of this property</param>
        public IACMExpModelProperty AddProperty(string name, string baseType, string description)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, baseType, description);
            // The first property added under a name wins. For a duplicate name the new object is
            // still returned, but it is not stored, so changes made to it are never written.
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            
            return prop;
        }
        /// <summary>
        /// Add an assignable property on this model or structure
        /// </summary>
        /// <param name="name">Name of the new property</param>
        /// <param name="baseType">Type of the property - (UOM or Value)</param>
        /// <param name="description">Description string of this property</param>
        /// <param name="usesuom">Name of the property we will use for UOM</param>
        public IACMExpModelProperty AddPropertyWithUsesUOM(string name, string baseType, string description, string usesuom)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, baseType, description);
            prop.UseUomOf = usesuom;
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);

            return prop;
        }

        /// <summary>
        /// Add an assignable array of Enums or Values
        /// </summary>
        /// <param name="name">Name of the new array property</param>
        /// <param name="baseType">Base Type of the array</param>
        /// <param name="description">Description string of this array</param>
        /// <param name="of">Expression key - translated at the end to the number of arguments in the set</param>
        public IACMExpModelProperty AddArray(string name, string baseType, string description, string of)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, baseType, description, of);
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }
        /// <summary>
        /// Add an assignable array of Structs
        /// </summary>
        /// <param name="name">Name of the new array</param>
        /// <param name="baseType">Base Type of this array</param>
        /// <param name="description">Description string of this array</param>
        /// <param name="of">Expression key - translated at the end to the number of arguments in the set</param>
        public IACMExpModelProperty AddStructRefArray(string name, string baseType, string description, string of)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, baseType, description, of);
            prop.Type = ACMExpModelProperty.PropType.ArrayOfRef;
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }
        /// <summary>
        /// Add a port property in a model or structure
        /// </summary>
        /// <param name="name">Name of the port element</param>
        /// <param name="baseType">Base type on which this port element is based</param>
        /// <param name="description">Description string of the port property</param>
        /// <param name="dir">Direction of the port. Either in or out</param>
        /// <param name="porttype">Port type of the port property. One of:
        /// InletPort = 0, OutletPort = 1, InletOutletPort = 2, PressurePort = 3, HeatPort = 4, SignalInputPort = 5,
        /// SignalOutputPort = 6, ReferencedPort = 7, ExplicitPort = 8, StreamPort = 9, MatrixPort = 10
        /// </param>
        public IACMExpModelProperty AddLibraryPort(string name, string baseType, string description, string dir, int porttype)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, baseType, description, dir, porttype);
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }
        /// <summary>
        /// Add Distribution properties in a model or structure
        /// </summary>
        /// <param name="name">Name of the distribution property</param>
        /// <param name="dim">Dimension of the distribution property. Can be 1, 2, 3</param>
        /// <param name="description">Description string of the distribution property</param>
        /// <param name="of">Name of the variable the distribution should hold</param>
        /// <param name="xlen">Number of values in the distribution x dimension</param>
        /// <param name="ylen">Number of values in the distribution y dimension</param>
        /// <param name="zlen">Number of values in the distribution z dimension</param>
        public IACMExpModelProperty AddDistribution(string name, int dim, string description, string of, string xlen, string ylen, string zlen)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, dim, description, of, xlen, ylen, zlen);
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }
        /// <summary>
        /// Add an array of distribution properties in a model or structure
        /// </summary>
        /// <param name="name">Name of the distribution property</param>
        /// <param name="dim">Dimension of the distribution property. Can be 1, 2, 3</param>
        /// <param name="description">Description string of the distribution property</param>
        /// <param name="of">Name of the variable the distribution should hold</param>
        /// <param name="xlen">Number of values in the distribution x dimension</param>
        /// <param name="ylen">Number of values in the distribution y dimension</param>
        /// <param name="zlen">Number of values in the distribution z dimension</param>
        public IACMExpModelProperty AddDistributionArray(string name, string baseType, int dim, string description, string of, string xlen, string ylen, string zlen)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, baseType, dim, description, of, xlen, ylen, zlen);
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }
        
        /// <summary>
        /// Add a dimension element for a previously created distribution element
        /// Distributions created with AddDistribution have an explcit one dimension
        /// called NDX. If this is a 1D distribution - it will get updated to be the created value rather
        /// than the NDX value.
        /// </summary>
        /// <param name="propkey">Property key returned when the distribution was created</param>
        /// <param name="dimkey">Expression key of the value for this dimension</param>
        public void AddDim(string propkey, string dimkey)
        {
            // An unknown property key or dimension key is ignored silently, and no dimension is
            // added.
            if (properties.ContainsKey(propkey))
                if (expressions.ContainsKey(dimkey))
                    properties[propkey].AddDim(expressions[dimkey]);

        }
        /// <summary>
        /// Add a global variable in a model or structure
        /// </summary>
        /// <param name="name">Name of the global Variable</param>
        /// <param name="referencedType">Type of the global reference</param>
        /// <param name="description">Description string of the global reference</param>
        public IACMExpModelProperty AddGlobal(string name, string referencedType, string description)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, referencedType, description);
            prop.Type = ACMExpModelProperty.PropType.Global;
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }
        /// <summary>
        /// Add an external reference - Hidden property
        /// </summary>
        /// <param name="name">Name of the external reference</param>
        /// <param name="referencedType">Base Referenced Type</param>
        /// <param name="description">Description string of this reference</param>
        public IACMExpModelProperty AddExternal(string name, string referencedType, string description)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, referencedType, description);
            prop.Type = ACMExpModelProperty.PropType.External;
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }
        /// <summary>
        /// Add an external array reference - Hidden property
        /// </summary>
        /// <param name="name">Name of the external array reference</param>
        /// <param name="baseType">Base Referenced array Type</param>
        /// <param name="description">Description string of this array reference</param>
        /// <param name="of">Expression key - translated at the end to the number of arguments in the set</param>
        public IACMExpModelProperty AddExternalArray(string name, string baseType, string description, string of)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, baseType, description, of);
            prop.Type = ACMExpModelProperty.PropType.ExternalArray;
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }

        /// <summary>
        /// Add a reference - Hidden property
        /// </summary>
        /// <param name="name">Name of the reference</param>
        /// <param name="referencedType">Base Referenced Type</param>
        /// <param name="description">Description string of this reference</param>
        public IACMExpModelProperty AddExternalReference(string name, string referencedType, string description)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, referencedType, description);
            prop.Type = ACMExpModelProperty.PropType.ExternalReference;
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }

        /// <summary>
        /// Add an virtual reference - Hidden property
        /// </summary>
        /// <param name="name">Name of the reference</param>
        /// <param name="referencedType">Base Referenced Type</param>
        /// <param name="description">Description string of this reference</param>
        public IACMExpModelProperty AddVirtualReference(string name, string referencedType, string description)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, referencedType, description);
            prop.Type = ACMExpModelProperty.PropType.VirtualReference;
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }

        /// <summary>
        /// Add an array virtual reference - Hidden property
        /// </summary>
        /// <param name="name">Name of the reference</param>
        /// <param name="baseType">Base Referenced Type</param>
        /// <param name="description">Description string of this reference</param>
        /// <param name="of">Expression key - translated at the end to the number of arguments in the set</param>
        public IACMExpModelProperty AddVirtualReferenceArray(string name, string baseType, string description, string of)
        {
            ACMExpModelProperty prop = new ACMExpModelProperty(name, baseType, description, of);
            prop.Type = ACMExpModelProperty.PropType.VirtualReferenceArray;
            if (!properties.ContainsKey(name))
                properties.Add(name, prop);
            return prop;
        }

        /// <summary>
        /// Add a port variable in a model or structure - Hidden Port Element
        /// </summary>
        /// <param name="name">Name of the port property</param>
        /// <param name="baseType">Base type of the port property</param>
        /// <param name="description">Description string of the port property</param>
        /// <param name="variableType">Variable type of the port element. See IAcmExpEnumeratedTypes</param>
        /// <param name="direction">Direction of the port element. See IACMExpEnumeratedTypes</param>
        public IACMExpModelPort AddPortProperty(string name, string baseType, string description, string variableType, int direction)
        {
            ACMExpModelPort prop = new ACMExpModelPort(name, baseType, description, variableType, direction);
            ports.Add(prop);
            return prop;
        }
        #endregion
        #region Equations

        /// <summary>
        /// Add an equation block inside a model or structure. The equations are made up of a 
        /// hierarchy of blocks. All expressions must have been added before an assignment block can be added.
        /// </summary>
        /// <param name="label">Assignment label. If this is an equation block that depends on an
        /// IF, use the same label as the IF</param>
        /// <param name="Expressionkey">Expression in the equation block. This is either an IF, FOR or Equality</param>
        public IACMExpEquationWriter AddEquation(string label, string Expressionkey)
        {
            // The indexer throws KeyNotFoundException if the expression key has not been added
            // yet. This is why expressions must exist before the equation is added. Only the label
            // and key are recorded; the block is rebuilt from the current expression when the
            // model is written.
            ACMExpEquationWriter block = new ACMExpEquationWriter(label, expressions[Expressionkey]);
            equations.Add(new Tuple<int, string, string>((int)StatementTypes.EquationType, label, Expressionkey));
            return block;
        }

        /// <summary>
        /// Create a procedure call to procedures in the glue layer
        /// </summary>
        /// <param name="name">Name of the procedure</param>
        /// <param name="proc">Procedure to call</param>
        /// <param name="dll">DLL where the call is located</param>
        /// <param name="language">Language - default FORTRAN90</param>
        /// <param name="derivs">Does this procedure have derivatives </param>
        /// <param name="properties">Is this a properties procedure</param>
        /// <param name="alwayscall">Always call this procedure</param>
        /// <param name="compat">Compatibility value - default 1</param>
        /// <param name="source">Source of this procedure</param>
        /// <returns></returns>
        public IACMProcWriter AddProc(string name, string proc, string dll, string language, 
            bool derivs, bool properties, bool alwayscall, int compat, string source)
        {
            ACMProcWriter element = new ACMProcWriter(name, proc, dll, language, derivs, properties, alwayscall, compat, source);
            // Dictionary.Add throws ArgumentException for a duplicate procedure name. The property
            // methods, in contrast, keep the first entry.
            procs.Add(name, element);
            return element;
        }
        /// <summary>
        /// Add a procedure input arguments. The procedure must already exist
        /// </summary>
        /// <param name="name">Name of the procedure</param>
        /// <param name="type">Type of the input any of AcmVariableRoles</param>
        /// <param name="dim">Number of entries Dimension or IO based on type</param>
        /// <param name="var">Are there conditional inputs to this procedure</param>
        public void AddProcInputArg(string name, int type, int dim, bool var)
        {
            if (procs.ContainsKey(name))
                procs[name].AddInput(type, dim, var);
        }

        /// <summary>
        /// Add a procedure input arguments. The procedure must already exist
        /// </summary>
        /// <param name="name">Name of the procedure</param>
        /// <param name="type">Type of the input any of AcmVariableRoles</param>
        /// <param name="dim">Number of entries Dimension or IO based on type</param>
        /// <param name="var">Are there conditional outputs from this procedure</param>
        public void AddProcOutputArg(string name, int type, int dim, bool var)
        {
            if (procs.ContainsKey(name))
                procs[name].AddOutput(type, dim, var);
        }
        /// <summary>
        /// Add a procedure calling block that executes a previously condefined procedure in the framework layer
        /// </summary>
        /// <param name="label">Label for this proc call</param>
        /// <param name="procname">Name of the procedure to call</param>
        /// <param name="id">Unique id for this call. At least 1000</param>
        /// <param name="fort">Does the procedure have an native fortran side</param>
        public IACMExpProcCallWriter AddProcCall(string label, string procname, int id, bool fort)
        {
            // A later call with the same label replaces the earlier one. The ProcType entry
            // recorded by AddProcCallName then writes the latest call.
            ACMExpProcCallWriter procecall = new ACMExpProcCallWriter(label, procname, id, fort);
            if (!proccalls.ContainsKey(label))
               proccalls.Add(label, procecall);
            else
                proccalls[label] = procecall;
            return procecall;
        }
        /// <summary>
        /// Add Procedure call arguments to a previously created procedure call block
        /// </summary>
        /// <param name="label">Procedure call label to which we are adding arguments</param>
        /// <param name="argkey">Expression key of the procedure call arguments</param>
        public void AddProcCallArg(string label, string argkey)
        {
            // Both the label and the argument key must already exist. Otherwise nothing is added
            // and no error is raised.
            if (proccalls.ContainsKey(label))
                if (expressions.ContainsKey(argkey))
                    proccalls[label].AddArg(argkey, expressions[argkey]);
        }
        /// <summary>
        /// Set the complist expression of a procedure call for this label
        /// </summary>
        /// <param name="label">Label for this procedure call</param>
        /// <param name="complistkey">Expression key for the complist</param>
        public void SetProcCallCompList(string label, string complistkey)
        {
            if (proccalls.ContainsKey(label))
                if (expressions.ContainsKey(complistkey))
                    proccalls[label].SetCompList(complistkey, expressions[complistkey]);
        }
        /// <summary>
        /// Set the call name for this procedure call - used for label Arithmetic to generate a mathematical name
        /// </summary>
        /// <param name="label">Label for this procedure call</param>
        /// <param name="callname">Name to use</param>
        public void SetProcCallName(string label, string callname)
        {
            if (proccalls.ContainsKey(label))
                proccalls[label].SetCallName(callname);
        }
        /// <summary>
        /// Set the workspace value for this procedure call
        /// </summary>
        /// <param name="label">Label for this procedure call</param>
        /// <param name="workspace">Value of the workspace</param>
        public void SetProcCallWorkspace(string label, int workspace)
        {
            if (proccalls.ContainsKey(label))
                proccalls[label].SetWorkspace(workspace);
        }
        /// <summary>
        /// This Procedure modifies inputs and must be called in the pre-calculatation phase
        /// </summary>
        /// <param name="label">Name of the procedure</param>
        public void SetProcPrecall(string label)
        {
            // This looks up a procedure defined with AddProc, not a procedure call label. An
            // unknown name is ignored.
            if (procs.ContainsKey(label))
                procs[label].Precall = true;
        }
        /// <summary>
        /// This Procedure modifies outputs and must be called in the post calculation phase
        /// </summary>
        /// <param name="label">Name of the procedure</param>
        public void SetProcPostcall(string label)
        {
            if (procs.ContainsKey(label))
                procs[label].Postcall = true;

        }

        /// <summary>
        /// Add a call tracker back to the equation block when one is created. This allows the system
        /// to generate complex call blocks for procedures
        /// </summary>
        /// <param name="label"></param>
        public void AddProcCallName(string label)
        {
            // This records only the label, in equation order. The call body is looked up in
            // proccalls when the model is written, so the call can be defined or replaced
            // afterwards.
            equations.Add(new Tuple<int, string, string>((int)StatementTypes.ProcType, label, ""));
        }

        #endregion

        #region Assignments
        /// <summary>
        /// Add an assignment block to assign property values to equations
        /// </summary>
        /// <param name="assignmentkey">Expression Key of the assignment block</param>
        public IACMExpAssignmentWriter AddAssignment(string assignmentkey)
        {
            // This throws KeyNotFoundException if the key does not exist yet. Only the key is
            // recorded, and writing builds a new block from whatever expression is under the key
            // at that time, not from the object returned here.
            ACMExpAssignmentWriter block = new ACMExpAssignmentWriter(expressions[assignmentkey]);
            assignments.Add(new Tuple<int, string, string>((int)StatementTypes.AssignType,"",assignmentkey));
            return block;
        }

        #endregion

        #region Control
        /// <summary>
        /// Add an If block in the Assignment Hierarchy. This is used to create Control of Structure
        ///  based on the current port configuration
        /// </summary>
        /// <param name="condname">Label of the If Block</param>
        /// <param name="condexpkey">Expression Key of conditional expression</param>
        public void AddEquationStructuralIf(string condname, string condexpkey)
        {
            // Conditional and loop statements are flat markers in a list, not nested objects. The
            // caller must add the matching else, endif and endfor entries in order, because
            // nothing here checks that they balance.
            equations.Add(new Tuple<int, string, string>((int)StatementTypes.StructuralifType, condname, condexpkey));
        }

        /// <summary>
        /// Add an If block in the Assignment Hierarchy. This is used to create Control of Structure
        ///  based on the current port configuration
        /// </summary>
        /// <param name="condname">Label of the If Block</param>
        /// <param name="condexpkey">Expression Key of conditional expression</param>
        public void AddAssignmentStructuralIf(string condname, string condexpkey)
        {
            assignments.Add(new Tuple<int, string, string>((int)StatementTypes.StructuralifType, condname, condexpkey));
        }
        /// <summary>
        /// Add a runtime IF block in the Assignment hierarchy. This is used to create runtime
        /// IF blocks based on some condition that can change. Lowers to a MATLAB Style IF
        /// </summary>
        /// <param name="condname">Name of the If Block</param>
        /// <param name="condexpkey">Expression Key of the Runtime If</param>
        public void AddEquationRuntimeIf(string condname, string condexpkey)
        {
            equations.Add(new Tuple<int, string, string>((int)StatementTypes.RuntimeifType, condname, condexpkey));
        }
        /// <summary>
        /// Add an IF-ELSE pair to the Assignment
        /// </summary>
        public void AddEquationElse()
        {
            equations.Add(new Tuple<int, string, string>((int)StatementTypes.ElseType, "", ""));
        }
        /// <summary>
        /// Add an IF-ELSE pair to the Assignment
        /// </summary>
        public void AddAssignmentElse()
        {
            assignments.Add(new Tuple<int, string, string>((int)StatementTypes.ElseType, "", ""));
        }
        /// <summary>
        /// Add an End If Block in the Assignment Hierarchy. 
        /// </summary>
        public void AddEquationEndIf()
        {
            equations.Add(new Tuple<int, string, string>((int)StatementTypes.EndifType, "", ""));
        }
        /// <summary>
        /// Add an End If Block in the Assignment Hierarchy. 
        /// </summary>
        public void AddAssignmentEndIf()
        {
            assignments.Add(new Tuple<int, string, string>((int)StatementTypes.EndifType, "", ""));
        }

        /// <summary>
        /// Adds a For structure in the Assignment Hierarchy
        /// </summary>
        /// <param name="element">the property for each iteration</param>
        /// <param name="forexpkey">the set of objects for the iteration</param>
        public void AddEquationFor(string element, string forexpkey)
        {
            equations.Add(new Tuple<int, string, string>((int)StatementTypes.ForType, element, forexpkey));
        }

        /// <summary>
        /// Adds a For structure in the Assignment Hierarchy
        /// </summary>
        /// <param name="element">the property for each iteration</param>
        /// <param name="forexpkey">the set of objects for the iteration</param>
        public void AddAssignmentFor(string element, string forexpkey)
        {
            assignments.Add(new Tuple<int, string, string>((int)StatementTypes.ForType, element, forexpkey));
        }
        /// <summary>
        /// Adds an End For to the Assignment Hierarchy
        /// </summary>
        public void AddEquationEndFor()
        {
            equations.Add(new Tuple<int, string, string>((int)StatementTypes.EndforType, "", ""));
        }
        /// <summary>
        /// Adds an End For to the Assignment Hierarchy
        /// </summary>
        public void AddAssignmentEndFor()
        {
            assignments.Add(new Tuple<int, string, string>((int)StatementTypes.EndforType, "", ""));
        }
        #endregion

        #region Expressions

        /// <summary>
        /// Add a Local Model or Structure definition. only valid where the expression is
        ///  a variable of type model
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IACMExpModelWriter AddLocalModelType(string name)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Set the Left and Right parts of an expression in the expression tree
        /// </summary>
        /// <param name="key">Expression tree key for the parent</param>
        /// <param name="keyleft">Key for the left element of the expression</param>
        /// <param name="keyright">Key for the right element of the expression</param>
        public void SetLRExpression(string key, string keyleft, string keyright)
        {
            // The parent key must exist, or the indexer throws. A child key that is empty or
            // unknown is skipped, and the parent keeps its earlier Left or Right.
            ACMExpExpressionWriter parent = expressions[key];
            if (!string.IsNullOrEmpty(keyleft))
                if (expressions.ContainsKey(keyleft))
                {
                    ACMExpExpressionWriter left = expressions[keyleft];
                    parent.Left = left;
                }

            if (!string.IsNullOrEmpty(keyright))
                if (expressions.ContainsKey(keyright))
                {
                    ACMExpExpressionWriter right = expressions[keyright];
                    parent.Right = right;
                }
        }
        /// <summary>
        /// Copy the current value of an expression key to a new expression key
        /// </summary>
        /// <param name="newkey">New Key</param>
        /// <param name="oldkey">Key to copy</param>
        public void CopyExpression(string newkey, string oldkey)
        {
            if (expressions.ContainsKey(oldkey))
            {
                // The new key points to the same object, not to a copy. Changes made through
                // either key affect both, but a later replacement under oldkey does not change
                // newkey.
                if (!expressions.ContainsKey(newkey))
                    expressions.Add(newkey, expressions[oldkey]);
                else
                    expressions[newkey] = expressions[oldkey];
            }
        }
        /// <summary>
        /// Add an expression value key for an integer literal
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="intval"></param>
        public IACMExpExpressionWriter AddIntvalExpression(string key, int type, int intval)
        {
            // The scalar Add methods replace any existing entry under the key. Keys copied earlier
            // still point to the old object.
            ACMExpExpressionWriter value = new ACMExpExpressionWriter(null, null, type);
            value.IntegerLiteral(intval);
            if (!expressions.ContainsKey(key))
                expressions.Add(key, value);
            else
                expressions[key] = value;
            return value;
        }
        /// <summary>
        /// Add a property expression
        /// </summary>
        /// <param name="key">Expression key</param>
        /// <param name="type">Type of the value</param>
        /// <param name="propertypath">Full property identifier</param>
        public IACMExpExpressionWriter AddPropExpression(string key, int type, string propertypath)
        {
            ACMExpExpressionWriter value = new ACMExpExpressionWriter(null, null, type);
            value.PropertyPath(propertypath);
            if (!expressions.ContainsKey(key))
                expressions.Add(key, value);
            else
                expressions[key] = value;
            return value;
        }

        /// <summary>
        /// Add an expression value key for a Real Literal
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="realval"></param>
        public IACMExpExpressionWriter AddRealvalExpression(string key, int type, double realval)
        {
            ACMExpExpressionWriter value = new ACMExpExpressionWriter(null, null, type);
            value.RealLiteral(realval);
            if (!expressions.ContainsKey(key))
                expressions.Add(key, value);
            else
                expressions[key] = value;
            return value;
        }

        /// <summary>
        /// Add an expression value key for an boolean literal
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="boolval"></param>
        public IACMExpExpressionWriter AddBoolvalExpression(string key, int type, bool boolval)
        {
            ACMExpExpressionWriter value = new ACMExpExpressionWriter(null, null, type);
            value.BooleanLiteral(boolval);
            if (!expressions.ContainsKey(key))
                expressions.Add(key, value);
            else
                expressions[key] = value;
            return value;
        }

        /// <summary>
        /// Add an expression value key for a string enumeration literal
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="stringval"></param>
        public IACMExpExpressionWriter AddStringvalExpression(string key, int type, string stringval)
        {
            ACMExpExpressionWriter value = new ACMExpExpressionWriter(null, null, type);
            value.StringLiteral(stringval);
            if (!expressions.ContainsKey(key))
                expressions.Add(key, value);
            else
                expressions[key] = value;
            return value;   
        }

        /// <summary>
        /// Add an integer set expression
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="intsetval"></param>
        public IACMExpExpressionWriter AddIntsetExpression(string key, int type, int intsetval)
        {
            // Set entries accumulate under one key. For example, calls with 1, 2 and 3 on the same
            // key give a single set of three values. The type given is only used when the key is
            // new.
            ACMExpExpressionWriter set;
            if (!expressions.ContainsKey(key))
            {
                set = new ACMExpExpressionWriter(null, null, type);
                set.AddIntegerSetValue(intsetval);
                expressions.Add(key, set);
            }
            else
            {
                set = expressions[key];
                set.AddIntegerSetValue(intsetval);
            }
            return set;
        }

        /// <summary>
        /// Add a set of string Enumeration literals to an expression. Create the set if it doesnt exist.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="stringsetval"></param>
        public IACMExpExpressionWriter AddStringsetExpression(string key, int type, string stringsetval)
        {
            ACMExpExpressionWriter set;
            if (!expressions.ContainsKey(key))
            {
                set = new ACMExpExpressionWriter(null, null, type);
                set.AddStringSetValue(stringsetval);
                expressions.Add(key, set);
            }
            else
            {
                set = expressions[key];
                set.AddStringSetValue(stringsetval);
            }
            return set;   
        }
        /// <summary>
        /// Add a Mathematical Term 
        /// </summary>
        /// <param name="key">Expression key of the term</param>
        /// <param name="type">Type of the term</param>
        public IACMExpExpressionWriter AddMTSetExpression(string key, int type)
        {
            // An existing entry is returned unchanged, and its type is not updated.
            ACMExpExpressionWriter set;
            if (!expressions.ContainsKey(key))
            {
                set = new ACMExpExpressionWriter(null, null, type);
                expressions.Add(key, set);
            }
            else
            {
                set = expressions[key];
            }
            return set;   
        }
        /// <summary>
        /// Add an operation expression key
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="OpCode"></param>
        public IACMExpExpressionWriter AddOpExpression(string key, int type, int OpCode)
        {
            ACMExpExpressionWriter op = new ACMExpExpressionWriter(null, null, type);
            op.Operation(OpCode);
            if (!expressions.ContainsKey(key))
                expressions.Add(key, op);
            else
                expressions[key] = op;
            return op;
        }
        /// <summary>
        /// Add an Array Dereference operation expression key. Create the key if it doesnt exist
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="slicekey"></param>
        public void AddArraySliceExpression(string key, int type, string slicekey)
        {
            if (!expressions.ContainsKey(key))
            {
                ACMExpExpressionWriter op = new ACMExpExpressionWriter(null, null, type);
                // slicekey must already exist, or the indexer throws. Repeated calls on the same
                // key add further slices to the same expression.
                op.AddArraySlice(expressions[slicekey]);
                expressions.Add(key, op);
            }
            else
                expressions[key].AddArraySlice(expressions[slicekey]);
        }

        /// <summary>
        /// Add an integer Range operation expression key
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        /// <param name="lowlimit"></param>
        /// <param name="hilimit"></param>
        public IACMExpExpressionWriter AddIntsetrangeExpression(string key, int type, int lowlimit, int hilimit)
        {
            ACMExpExpressionWriter op = new ACMExpExpressionWriter(null, null, type);
            op.AddIntegerSetRange(lowlimit, hilimit);
            if (!expressions.ContainsKey(key))
                expressions.Add(key, op);
            else
                expressions[key] = op;
            return op;
        }
        /// <summary>
        /// Add an empty expression key to the expression list. This can be used for
        /// cross script referencing of objects.
        /// </summary>
        /// <param name="key"></param>
        public IACMExpExpressionWriter AddEmptyExpression(string key)
        {
            // This replaces any existing entry with a node of type None. It can be filled or
            // referenced later under the same key.
            ACMExpExpressionWriter op = new ACMExpExpressionWriter(null, null, (int)AcmExpObjectType.None);
            if (!expressions.ContainsKey(key))
                expressions.Add(key, op);
            else
                expressions[key] = op;
            return op;
        }
        /// <summary>
        /// Add a connection expression. These capture connection between ports
        /// </summary>
        /// <param name="key"></param>
        /// <param name="type"></param>
        public IACMExpExpressionWriter AddConnectionExpression(string key, int type)
        {
            ACMExpExpressionWriter op = new ACMExpExpressionWriter(null, null, type);
            if (!expressions.ContainsKey(key))
                expressions.Add(key, op);
            else
                expressions[key] = op;
            return op;
        }
        /// <summary>
        /// Set the parts of a connection. Connections are specual. they are binary with both parts 
        /// optional. If a source is not specified, this is a default input connection. If only the
        /// source is specified, this is a default output connection
        /// </summary>
        /// <param name="key"></param>
        /// <param name="keystream"></param>
        /// <param name="keysource"></param>
        /// <param name="keydest"></param>
        public void SetConnectionParts(string key, string keystream, string keysource, string keydest)
        {
            // The connection key must exist, or the indexer throws. Each part is optional, and a
            // missing or unknown key leaves that part as it was.
            ACMExpExpressionWriter connection = expressions[key];

            if (!string.IsNullOrEmpty(keystream))
                if (expressions.ContainsKey(keystream))
                {
                    ACMExpExpressionWriter stream = expressions[keystream];
                    connection.Stream = stream;
                }

            if (!string.IsNullOrEmpty(keysource))
                if (expressions.ContainsKey(keysource))
                {
                    ACMExpExpressionWriter source = expressions[keysource];
                    connection.Left = source;
                }

            if (!string.IsNullOrEmpty(keydest))
                if (expressions.ContainsKey(keydest))
                {
                    ACMExpExpressionWriter dest = expressions[keydest];
                    connection.Right = dest;
                }
        }

        /// <summary>
        /// API call to translate an expression referencing a CompList to one that references the COMPONENTS array of
        /// an objects
        /// </summary>
        /// <param name="key"></param>
        public void AddComponentsDereference(string key)
        {
            if (expressions.ContainsKey(key))
            {
                // The key is rebound to a new SubId node with the original expression as Left and
                // a COMPONENTS property as Right. Other keys that shared the original still see
                // the bare expression, and calling this twice wraps the expression twice.
                ACMExpExpressionWriter original = expressions[key];
                ACMExpExpressionWriter op = new ACMExpExpressionWriter(null, null, (int)AcmExpObjectType.Ids);
                ACMExpExpressionWriter term = new ACMExpExpressionWriter(null, null, (int)AcmExpObjectType.Property);
                op.OpCode = ACMExpOpCode.SubId;
                term.Property = "COMPONENTS";
                expressions[key] = op;
                op.Left = original;
                op.Right = term;                
            }
        }

        #endregion 

        /// <summary>
        /// Write scripts into the model
        /// </summary>
        /// <param name="name">Name of the script</param>
        /// <param name="script">Source of the script</param>
        public void AddScript(string name, string script)
        {
            // The first script stored under a name wins, and later ones with the same name are
            // ignored.
            if (!scripts.ContainsKey(name))
                scripts.Add(name, script);
        }

        /// <summary>
        /// The number of expression tree nodes in the created model
        /// </summary>
        /// <returns></returns>
        public int ExpressionSize()
        {
            // For a dictionary this is the same as Count: one entry per key, even when several
            // keys share one node.
            return expressions.Count();
        }

        public void AddSourceLanguage(string model, int hashcode, string language)
        {
            // Only the first source for each model name is kept, with its hash and language.
            if (!acmf.ContainsKey(model))
                acmf.Add(model,new Tuple<int, string> (hashcode, language));
        }
        /// <summary>
        /// The parent is null here, so only this model's own node is produced, with no declaration,
        /// no library wrapper and no local submodels or types.
        /// </summary>
        public string WriteModel(bool makePrivate)
        {
            XmlDocument document = new XmlDocument();
            AddModelNode(document, null);
            return document.InnerXml;
        }

        /// <summary>
        /// Make this object as a component in the export file rather than a root node
        /// </summary>
        /// <param name="document"></param>
        /// <param name="parent"></param>
        public void AddModelNode(XmlDocument document, XmlNode parent)
        {
            // De-duplication by Name only happens while WriteXml has the list set. A second writer
            // with the same name is then skipped entirely, including its submodels.
            if (exportedModels != null)
            {
                if (exportedModels.Contains(this.Name))
                    return;
                exportedModels.Add(this.Name);
            }

            XmlNode root;
            // Any Type outside the four known values is written as an "Undefined" element instead
            // of failing.
            if (Type == (int)ModelTypes.Model)
                root = document.CreateElement("model");
            else if (Type == (int)ModelTypes.Structure)
                root = document.CreateElement("struct");
            else if (Type == (int)ModelTypes.Port)
                root = document.CreateElement("port");
            else if (Type == (int)ModelTypes.Stream)
                root = document.CreateElement("stream");
            else
                root = document.CreateElement("Undefined");
            XmlNode attribute = document.CreateAttribute("name");
            attribute.Value = Name;
            root.Attributes.SetNamedItem(attribute);
            // add a display name if required
            if (!string.IsNullOrEmpty(Display) && Display != Name)
            {
                attribute = document.CreateAttribute("display");
                attribute.Value = Display;
                root.Attributes.SetNamedItem(attribute);
            }
            //Uses only for models
            if (!String.IsNullOrEmpty(Uses))
            {
                attribute = document.CreateAttribute("uses");
                attribute.Value = Uses;
                root.Attributes.SetNamedItem(attribute);
            }
            // Process the list of Procedures
            //Write the procedures
            foreach (KeyValuePair<string, ACMProcWriter> kvp in procs)
            {
                // Output order is procedures, properties, assignments, equations, references,
                // scripts, and then sources.
                kvp.Value.Write(document, root);
            }
            //Write the properties
            XmlNode props = document.CreateElement("properties");
            // Port elements are written before the keyed properties, all in insertion order.
            foreach (ACMExpModelPort port in ports)
                port.Write(document, props);
            foreach (KeyValuePair<string, ACMExpModelProperty> kvp in properties)
            {
                kvp.Value.Write(document, props);
            }
            root.AppendChild(props);

            //Write assignments and Equations
            XmlNode assignblock = document.CreateElement("assignments");

            // Each statement is resolved against the current expressions when writing. An entry
            // whose key is missing is dropped, but its else, endif or endfor markers are still
            // written.
            for (int i = 0; i < assignments.Count();i++)
            {
                Tuple<int, string, string> assignment = assignments[i];
                int type = assignment.Item1;
                switch (type)
                {
                    case (int)StatementTypes.AssignType:
                        if (expressions.ContainsKey(assignment.Item3))
                        {
                            ACMExpAssignmentWriter block = new ACMExpAssignmentWriter(expressions[assignment.Item3]);
                            // This writes the expression currently under the key. A replacement
                            // made after AddAssignment is what ends up in the file.
                            block.Write(document, assignblock);
                        }
                        break;
                    case (int)StatementTypes.StructuralifType:
                        if (expressions.ContainsKey(assignment.Item3))
                        {
                            ACMExpExpressionWriter condexp = expressions[assignment.Item3];
                            // Create the If block
                            XmlNode condNode = document.CreateElement("stif");

                            XmlNode condAttribute = document.CreateAttribute("name");
                            condAttribute.Value = assignment.Item2;
                            condNode.Attributes.SetNamedItem(condAttribute);

                            condexp.Write(document, condNode);

                            assignblock.AppendChild(condNode);
                        }
                        break;
                    case (int)StatementTypes.ElseType:
                        XmlNode elseNode = document.CreateElement("else");
                        assignblock.AppendChild(elseNode);
                        break;
                    case (int)StatementTypes.EndifType:
                        XmlNode endifNode = document.CreateElement("endif");
                        assignblock.AppendChild(endifNode);
                        break;
                    case (int)StatementTypes.ForType:
                        if (expressions.ContainsKey(assignment.Item3))
                        {
                            ACMExpExpressionWriter forexp = expressions[assignment.Item3];
                            // Create the For block
                            XmlNode forNode = document.CreateElement("for");
                            XmlNode forAttribute = document.CreateAttribute("element");
                            forAttribute.Value = assignment.Item2;
                            forNode.Attributes.SetNamedItem(forAttribute);
                            XmlNode iterNode = document.CreateElement("in");
                            forexp.Write(document, iterNode);
                            forNode.AppendChild(iterNode);
                            assignblock.AppendChild(forNode);
                        }
                        break;
                    case (int)StatementTypes.EndforType:
                        XmlNode endforNode = document.CreateElement("endfor");
                        assignblock.AppendChild(endforNode);
                        break;
                    default:
                        break;
                }
            }
            root.AppendChild(assignblock);
            XmlNode equationblock = document.CreateElement("equations");
            for (int i = 0; i < equations.Count(); i++)
            {
                Tuple<int, string, string> equation = equations[i];
                int type = equation.Item1;
                switch (type)
                {
                    // Assignment entries are never added to the equation list. They are skipped
                    // here so they cannot produce output.
                    case (int)StatementTypes.AssignType:
                        continue;
                    case (int)StatementTypes.EquationType:
                        if (expressions.ContainsKey(equation.Item3))
                        {
                            ACMExpExpressionWriter expr = expressions[equation.Item3];
                            ACMExpEquationWriter block = new ACMExpEquationWriter(equation.Item2, expr);
                            block.Write(document, equationblock);
                        }
                        break;
                    case (int)StatementTypes.StructuralifType:
                        if (expressions.ContainsKey(equation.Item3))
                        {
                            ACMExpExpressionWriter condexp = expressions[equation.Item3];
                            // Create the If block
                            XmlNode condNode = document.CreateElement("stif");

                            XmlNode condAttribute = document.CreateAttribute("name");
                            condAttribute.Value = equation.Item2;
                            condNode.Attributes.SetNamedItem(condAttribute);

                            condexp.Write(document, condNode);

                            equationblock.AppendChild(condNode);
                        }
                        break;
                    case (int)StatementTypes.RuntimeifType:
                        if (expressions.ContainsKey(equation.Item3))
                        {
                            ACMExpExpressionWriter condexp = expressions[equation.Item3];
                            // Create the If block
                            XmlNode condNode = document.CreateElement("rtif");

                            XmlNode condAttribute = document.CreateAttribute("name");
                            condAttribute.Value = equation.Item2;
                            condNode.Attributes.SetNamedItem(condAttribute);

                            condexp.Write(document, condNode);

                            equationblock.AppendChild(condNode);
                        }
                        break;
                    case (int)StatementTypes.ElseType:
                        XmlNode elseNode = document.CreateElement("else");
                        equationblock.AppendChild(elseNode);
                        break;
                    case (int)StatementTypes.EndifType:
                        XmlNode endifNode = document.CreateElement("endif");
                        equationblock.AppendChild(endifNode);
                        break;
                    case (int)StatementTypes.ForType:
                        if (expressions.ContainsKey(equation.Item3))
                        {
                            ACMExpExpressionWriter forexp = expressions[equation.Item3];
                            // Create the For block
                            XmlNode forNode = document.CreateElement("for");
                            XmlNode forAttribute = document.CreateAttribute("element");
                            forAttribute.Value = equation.Item2;
                            forNode.Attributes.SetNamedItem(forAttribute);
                            XmlNode iterNode = document.CreateElement("in");
                            forexp.Write(document, iterNode);
                            forNode.AppendChild(iterNode);
                            equationblock.AppendChild(forNode);
                        }
                        break;
                    case (int)StatementTypes.EndforType:
                        XmlNode endforNode = document.CreateElement("endfor");
                        equationblock.AppendChild(endforNode);
                        break;
                    case (int)StatementTypes.ProcType:
                        // A label with no call defined under it produces no output.
                        if (proccalls.ContainsKey(equation.Item2))
                        {
                            proccalls[equation.Item2].Write(document, equationblock);
                        }
                        break;
                    default:
                        break;
                }
                
            }
            root.AppendChild(equationblock);

            // Write the library porting references
            XmlNode refnode = document.CreateElement("references");
            foreach (string lib in libraries)
            {
                XmlNode libnode = document.CreateElement("lib");
                libnode.InnerText = lib;
                refnode.AppendChild(libnode);
            }
            root.AppendChild(refnode);
            XmlNode scriptnode = document.CreateElement("scripts");
            // The scripts element is always written, even when it is empty. Sources are written
            // only when there is at least one.
            foreach (KeyValuePair<string, string> kvp in scripts)
            {
                XmlNode snode = document.CreateElement("script");
                XmlNode attrname = document.CreateAttribute("name");
                attrname.Value = kvp.Key;
                snode.Attributes.SetNamedItem(attrname);
                snode.InnerText = kvp.Value;
                scriptnode.AppendChild(snode);
            }
            root.AppendChild(scriptnode);
            
            // Write the ACMF source
            if (acmf.Count > 0)
            {
                XmlNode sourcenode = document.CreateElement("sources");
                foreach (KeyValuePair<string, Tuple<int,string>> kvp in acmf)
                {
                    XmlNode snode = document.CreateElement("source");
                    XmlNode attrname = document.CreateAttribute("name");
                    // The name joins the model and its hash with a space, as in "Pump 42" or "Pump
                    // -7". The invariant culture keeps the digits and minus sign independent of
                    // locale.
                    attrname.Value = kvp.Key + " " + kvp.Value.Item1.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    snode.Attributes.SetNamedItem(attrname);
                    // CDATA keeps the source text as it is, without escaping characters such as
                    // '<' or '&'.
                    System.Xml.XmlCDataSection cdat = document.CreateCDataSection(kvp.Value.Item2);
                    snode.AppendChild(cdat);
                    sourcenode.AppendChild(snode);
                }
                root.AppendChild(sourcenode);
            }

            // A null parent makes this node the document element. Local submodels and types are
            // then not written at all.
            if (parent == null)
                document.AppendChild(root);
            else
            {
                parent.AppendChild(root);

                // Local submodels
                foreach (IACMExpModelWriter model in localmodels)
                {
                    // Submodels and types are appended to the parent after this model, so they
                    // follow it as siblings in the file.
                    model.AddModelNode(document, parent);
                }

                // Local types
                foreach (IACMExpVariableType local in localtypes)
                {
                    local.AddVarNode(document, parent);
                }


            }
        }
    }
}
