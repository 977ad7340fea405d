using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL
{
    #region WorkbookSurrogateSelector

    /// <summary>
    /// The ISurrogateSelector for the serialization of the ASWXL.
    /// </summary>
    /// <remarks>
    /// This doesn't really chain on any other selector.
    /// It always generates the ASWXL serialization surrogate, if the type is the Workbook.
    /// </remarks>
    internal class WorkbookSurrogateSelector : ISurrogateSelector
    {
        #region Private data

        private ISurrogateSelector _nextSelector;
        #endregion

        #region Public methods (ISurrogateSelector)

        /// <summary>
        /// Return the next ISurrogateSelector.
        /// </summary>
        /// <returns>The selector (or null if there is none).</returns>
        public ISurrogateSelector GetNextSelector()
        {
            return _nextSelector;
        }

        /// <summary>
        /// Return the ISerializationSurrogate of the given type.
        /// </summary>
        /// <param name="type">The serialized (sur)type.</param>
        /// <param name="context">The serialization context (ignored).</param>
        /// <param name="selector">Return the selector for the given type, or null of none present. Note that it won't be chained with the outer objects.</param>
        /// <returns>The selected serialization surrogate (or null if no specific surrogate is registered for this type).</returns>
        public ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
        {
            if (type == typeof(SimulationCollection))
            {
                selector = this;
                return new ASWXLSimulationCollectionSurrogate();
            }
            if (type == typeof(ASWXLData))
            {
                selector = this;
                return new ASWXLDataSurrogate();
            }
            selector = null;
            return null;
        }

        /// <summary>
        /// Chains the selector internally.
        /// Any request not handled by this selector would be sent to the chained one.
        /// </summary>
        /// <param name="selector">The chained ISurrogateSelector.</param>
        public void ChainSelector(ISurrogateSelector selector)
        {
            _nextSelector = selector;
        }
        #endregion
    }

    #endregion

    #region WorkbookSerializationBinder

    /// <summary>
    /// Creates a custom object Binder That Accepts All the required assemblies (to use with the ASWXL serializer.)
    /// </summary>
    internal class WorkbookSerializationBinder : System.Runtime.Serialization.SerializationBinder
    {
        // the System types a workbook holds, besides the add-in's own
        private static readonly PersistedTypeBinder persistedTypes = new PersistedTypeBinder(true,
            typeof(object), typeof(string), typeof(Hashtable), typeof(ArrayList), typeof(IComparer), typeof(IHashCodeProvider), typeof(IEqualityComparer),
            typeof(List<>), typeof(Dictionary<,>), typeof(KeyValuePair<,>),
            typeof(EqualityComparer<>).Assembly.GetType("System.Collections.Generic.GenericEqualityComparer`1"),
            typeof(Guid), typeof(Version), typeof(EventHandler), typeof(EventHandler<>), typeof(Type),
            typeof(Delegate).Assembly.GetType("System.DelegateSerializationHolder"),
            typeof(Delegate).Assembly.GetType("System.DelegateSerializationHolder+DelegateEntry"),
            typeof(Delegate).Assembly.GetType("System.Reflection.MemberInfoSerializationHolder"));

        private System.Runtime.Serialization.SerializationBinder defaultBinder;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="defaultBinder"></param>
        public WorkbookSerializationBinder(System.Runtime.Serialization.SerializationBinder defaultBinder)
        {
            this.defaultBinder = defaultBinder;
        }
        /// <summary>
        /// Method override to accept all required object types during serialization; a type the
        /// workbook is not saved with is refused.
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type typeToDeserialize = null;

            //skip excel interop assembly
            if (assemblyName.Contains("Microsoft.Office.Interop.Excel"))
            {
                persistedTypes.Admit(typeof(Microsoft.Office.Interop.Excel.XlLineStyle).Assembly.GetType(typeName), typeName);
                return null;
            }

            //replace old AOEXL with new ASWXL
            if (-1 != typeName.IndexOf("AOEXL"))
            {
                typeName = typeName.Replace("AOEXL", "ASWXL");
            }

            //if the assembly name still contains the old name
            if (-1 != assemblyName.IndexOf("AOEXL"))
            {
                //then check if the old name is an option of the addin assembly
                if (-1 != assemblyName.IndexOf("AOEXLAddin"))
                {
                    //in this case replace the name for the new Addin assembly name
                    assemblyName = assemblyName.Replace("AOEXLAddin", "BelneLia.ASWXL.Addin");
                }
                else
                {
                    //otherwise just replaced old name present with the new name.
                    assemblyName = assemblyName.Replace("AOEXL", "ASWXL");
                }
            }

            //skip ZALDETIA interop assembly
            if (-1 != assemblyName.IndexOf("BelneLia.ASWXL.ZALDETIA"))
            {
                assemblyName = assemblyName.Replace("BelneLia.ASWXL.ZALDETIA", "BelneLia.ASWXL.Addin");
            }
            //skip Common assembly (use the Addin assembly instead
            else if (-1 != assemblyName.IndexOf("BelneLia.ASWXL.Common"))
            {
                assemblyName = assemblyName.Replace("BelneLia.ASWXL.Common", "BelneLia.ASWXL.Addin");
            }

            // This is a fallback.
            if (defaultBinder != null)
            {
                typeToDeserialize = defaultBinder.BindToType(assemblyName, typeName);
                if (typeToDeserialize == null)
                {
                    System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();

                    string[] partAssembly = assemblyName.Split(',');
                    if (string.Compare(partAssembly[0].Trim(), executingAssembly.GetName().Name) == 0)
                    {
                        typeToDeserialize = defaultBinder.BindToType("BelneLia.ASWXL.Common", typeName);
                    }
                }
            }
            else
            {
                System.Reflection.Assembly currAssembly = AppDomain.CurrentDomain.Load(assemblyName);
                //If you have a new assembly version correct the name to find the assembly in the load list.
                string[] partAssembly = assemblyName.Split(',');

                if (string.Compare(partAssembly[0], currAssembly.GetName().Name) == 0)
                {
                    typeToDeserialize = currAssembly.GetType(typeName, false, false);
                    if (typeToDeserialize == null)
                    {
                        System.Reflection.Assembly commonAssembly = System.Reflection.Assembly.Load("BelneLia.ASWXL.Common");

                        if (currAssembly != null)
                            typeToDeserialize = commonAssembly.GetType(typeName, false, false);
                    }
                }
            }
            return persistedTypes.Admit(typeToDeserialize, typeName);
        }
    }
    #endregion

    #region PersistedTypeBinder

    /// <summary>
    /// Binds the types of a saved workbook or template and refuses every type the add-in does not
    /// write there, so a file cannot make the formatter build any other object.
    /// </summary>
    /// <remarks>
    /// Admitted are the types given (with all of the add-in's own types when asked), the
    /// primitives, the Excel enumerations, and arrays and generic instances of admitted types.
    /// </remarks>
    internal class PersistedTypeBinder : System.Runtime.Serialization.SerializationBinder
    {
        private readonly HashSet<Type> _admitted;
        private readonly bool _ownTypes;

        public PersistedTypeBinder(bool ownTypes, params Type[] admitted)
        {
            _ownTypes = ownTypes;
            _admitted = new HashSet<Type>(admitted);
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type;
            try
            {
                type = System.Reflection.Assembly.Load(assemblyName).GetType(typeName);
            }
            catch (System.IO.IOException)
            {
                // another version: by the simple name, as the formatter binds it
                string name = new System.Reflection.AssemblyName(assemblyName).Name;
                System.Reflection.Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
                type = (loaded ?? System.Reflection.Assembly.Load(name)).GetType(typeName);
            }
            return Admit(type, typeName);
        }

        /// <summary>Returns the type when it is admitted, else throws.</summary>
        internal Type Admit(Type type, string typeName)
        {
            if (type == null || !IsAdmitted(type))
                throw new SerializationException(string.Format("Type {0} is not read from saved data.", typeName));
            return type;
        }

        private bool IsAdmitted(Type type)
        {
            if (type.IsArray)
                return IsAdmitted(type.GetElementType());
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
                return IsAdmitted(type.GetGenericTypeDefinition()) && type.GetGenericArguments().All(IsAdmitted);
            return type.IsPrimitive || _admitted.Contains(type)
                || (type.IsEnum && type.Assembly == typeof(Microsoft.Office.Interop.Excel.XlLineStyle).Assembly)
                || (_ownTypes && type.Assembly == typeof(Workbook).Assembly);
        }
    }

    #endregion

    #region WorkbookSerializationHelper

    /// <summary>
    /// A special (surrogate) object to be serialized instead of the Worbook object.
    /// It doesn't serialize anything, because the unserialization will call the Workbook's own method to restore it's state.
    /// </summary>
    [Serializable]
    internal sealed class WorkbookSerializationHelper : IObjectReference, ISerializable
    {
        #region Private Member

        private Workbook _thisRef;

        #endregion

        #region Constructor

        /// <summary>
        /// Construct the surrogate static object during serialization
        /// </summary>
        public WorkbookSerializationHelper()
        {
        }

        /// <summary>
        /// A method called during object "re-hydration"
        /// </summary>
        /// <param name="info">The object containing the serialized data</param>
        /// <param name="context">The serialization context, passed to Deserialized method</param>
        internal WorkbookSerializationHelper(SerializationInfo info, StreamingContext context)
        {
            PersistContext persist = context.Context as PersistContext;
            if (null == persist)
                throw new SerializationException(Global.GetString("AswNoSerialize", Global.TgtResStr.exception, this));

            _thisRef = persist.Root as Workbook;
            if (null == _thisRef)
                throw new SerializationException(Global.GetString("AswNoSerialize", Global.TgtResStr.exception, this));

            PersistAssist.Deserialize(_thisRef, info, context);
        }

        /// <summary>
        /// Gets the real object initialized with data from the serialized object. Used in the deserialization process.
        /// </summary>
        /// <param name="context">The serialization context (ignored).</param>
        /// <returns>The ASWXL Workbook object (with the updated data)</returns>
        public object GetRealObject(StreamingContext context)
        {
            return _thisRef;
        }

        #endregion

        #region Public Methods and Operators

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {}

        #endregion
    }

    #endregion
}
