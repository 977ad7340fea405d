/*
 * Serves as the abstract repository base for items that carry class attribute values, resolving
 * those attributes into referenced properties and building collections of dynamic data definitions
 * from them. Class definitions come from one of three places: a class repository joined through
 * Join, this repository itself when it can answer class queries, or a class repository fetched
 * once through the controller's component services and cached. Property resolution reads an item's
 * class attribute value and turns methods, dynamic values and status indicators into parameters on
 * a resolved-property builder, recursing for methods that reference other methods. Building a data
 * definition collection first selects class attributes, either all dynamic ones or those whose
 * dotted paths match filter masks, then scans the repository's classed items and adds one
 * definition per unique key. Created collections can be registered by ID in a hashtable and asked
 * to request their data.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.DataDefinition;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Class
{
    /// <summary>
    /// A repository for Belnelia.BELRELIO.Class.IClassableItem and Belnelia.BELRELIO.Class.IClassDefinition
    /// </summary>
    [Serializable()]
    public abstract class ClassedItemRepositoryBase : RepositoryBase, IClassedItemRepository
    {
        /// <summary/>
        public ClassedItemRepositoryBase(RepositoryBase source, bool copy) : base(source, copy)
        {
            // checkingCachedRepos is a thread-static field, so this assignment resets the re-entry
            // guard used by CheckCachedRepos only for the thread running the constructor.
            checkingCachedRepos = false;
        }

        /// <summary/>
        public ClassedItemRepositoryBase(IRepositoryController controller) : base(controller)
        {
            checkingCachedRepos = false;
        }

        /// <summary/>
        protected ClassedItemRepositoryBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Nothing of this class is read from info, so after deserialization the cached and
            // joined class repositories and the collection registry start out null.
            checkingCachedRepos = false;
        }

        /// <summary/>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)] 
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes only what the base class writes; the class repository fields and the
            // registered data definition collections are not stored in info.
            base.GetObjectData(info, context);
        }


        /// <summary/>
        public override void Join(IQueryProcessor[] others)
        {
            // Looks for the first class repository that can answer ITypeQualifiedIsClassQuery for
            // IClassDefinition. When one is found, it replaces any joined repository and the
            // cached one is dropped, so class lookups go to the joined repository from then on. If
            // none qualifies, both fields keep their previous values.
            foreach (IQueryProcessor aProcessor in others)
            {
                if ((aProcessor is IClassRepository)  
                    && (aProcessor.CanProcess(typeof(ITypeQualifiedIsClassQuery), typeof(IClassDefinition))))
                {
                    // save the joined Class Manager Off
                    classRepository = null;
                    joinedClassRepository = (IClassRepository)aProcessor;
                    break;
                }
            }

            // let the base class handle all the joins
            base.Join(others);
        }

        /// <summary/>
        public override void Join(JoinedProcessorActions action, IQueryProcessor[] others)
        {
            // Disconnect drops both class repositories no matter what others holds. For the other
            // actions, only the first qualifying class repository in others matters.
            if (action == JoinedProcessorActions.Disconnect)
            {
                classRepository = null;
                joinedClassRepository = null;
            }
            else
            {
                foreach (IQueryProcessor aProcessor in others)
                {
                    if ((aProcessor is IClassRepository)
                        && (aProcessor.CanProcess(typeof(ITypeQualifiedIsClassQuery), typeof(IClassDefinition))))
                    {
                        // save the joined Class Manager off
                        if (action == JoinedProcessorActions.Clear)
                        {
                            // Clear forgets both repositories only when others contains a
                            // qualifying class repository; with none, the current ones remain.
                            classRepository = null;
                            joinedClassRepository = null;
                            break;
                        }

                        // Add and Connect install the qualifying processor as the joined
                        // repository. Any other action leaves both fields unchanged, and the loop
                        // stops at the first match either way.
                        if (action == JoinedProcessorActions.Add || action == JoinedProcessorActions.Connect)
                        {
                            classRepository = null;
                            joinedClassRepository = (IClassRepository)aProcessor;
                        }
                        break;
                    }
                }
            }

            // let the base class handle the joins
            base.Join(action, others);
        }

        /// <summary/>
        protected override ILog DiagnosticLog
        {
            // Every instance shares one static log4net logger created for this type.
            get { return diagnosticLog; }
        }

        /// <summary/>
        internal IRepository CachedClassRepository
        {
            // Null until GetCachedClassDefinitionRepository has fetched a class repository through
            // the component services, and reset to null by each Join that finds or clears a class
            // repository.
            get { return classRepository; }
        }

        /// <summary>
        /// Find a IClassDefinition by its ID
        /// </summary>
        /// <param name="classDefinitionID"></param>
        /// <returns></returns>
        public IClassDefinition FindClassDefinition(int classDefinitionID)
        {
            // When a class repository has been fetched and cached, the ID is looked up directly in
            // its Classes collection. Otherwise the lookup goes through this repository's own
            // Find, with an identifier qualified by the IClassDefinition type.
            if (classRepository != null)
            {
                return (IClassDefinition)classRepository.Classes.Find(classDefinitionID);
            }
            ITypeQualifiedIdentifier query = new TypeQualifiedIdentifier(typeof(IClassDefinition), classDefinitionID);
            return (IClassDefinition)Find(query);
        }

        /// <summary/>
        public override object CheckCachedRepos(IQuery key)
        {
            // The thread-static flag guards against re-entry: while a lookup is in progress on
            // this thread, a nested call returns null instead of fetching the class repository and
            // searching again. The finally block clears the flag even when Find throws.
            if (!checkingCachedRepos)
            {
                try
                {
                    checkingCachedRepos = true;

                    // Yields null when this repository itself handles class queries or a class
                    // repository has been joined, so the query is forwarded only to a class
                    // repository fetched through the component services.
                    IClassRepository cachedClassDefinitionRepository = GetCachedClassDefinitionRepository();
                    if (cachedClassDefinitionRepository != null)
                    {
                        return cachedClassDefinitionRepository.Find(key);
                    }
                }
                finally
                {
                    checkingCachedRepos = false;
                }
            }
            // Reached both when re-entered and when no cached class repository exists; null means
            // nothing was found in a cached repository.
            return null;
        }

        /// <summary/>
        protected  override void ResolvePropertyName(IRepositoryItem item, IResolvedPropertyBuilder builder)
        {
            // The item is cast to IClassedItem and searched for a class attribute value named by
            // builder.PropertyName. A failed cast or any error during resolution is not thrown; it
            // is reported through builder.ResolveError with builder.Name and the exception
            // message.
            try
            {
                // Try class Attribute
                IClassAttributeValue cav = ((IClassedItem)item).ClassAttributeValueFind(builder.PropertyName);
                ResolveReferencedProperty(item, builder, cav);
            }
            catch (Exception e)
            {
                builder.ResolveError = string.Format("Caught Error while resolving Property '{0}'. Error: {1}", builder.Name, e.Message);
            }
        }

        /// <summary/>
        protected void ResolveReferencedProperty(IRepositoryItem item, IResolvedPropertyBuilder builder, IClassAttributeValue cav)
        {
            // Fills the builder according to the kind of class attribute value. A null value
            // leaves the builder untouched, so no referenced property type is set here.
            if (cav != null)
            {
                // A method resolves to a calculation: its calculation ID is recorded, and one
                // parameter is added to the builder for each of its parameter values, in their
                // order.
                if (cav is IClassAttributeMethod)
                {
                    // a method always resolves to class attribute value for now
                    IClassAttributeMethod cat = (IClassAttributeMethod)cav;

                    // One parameter builder is reused for all parameters and cleared at the start
                    // of each iteration, so settings from the previous parameter do not carry over
                    // into the next CreateParameter call.
                    IResolvedPropertyParameterBuilder paramBldr = new ResolvedPropertyParameterBuilder();

                    // Strictly Class Attribute Value
                    builder.ReferencedPropertyType = typeof(IClassAttributeMethod);
                    builder.CalculationID = cat.CalculationDefinitionID;
                    foreach (IParameterValueBuilder par in cat.ParameterValues)
                    {
                        paramBldr.Clear();
                        paramBldr.Name = par.Name;
                        // A reflected parameter names its source by prefix. '@!' keeps the full
                        // name, prefix included, as a reflected property. '@' points at another
                        // class attribute of the same item. A name with no prefix is used as-is as
                        // a reflected property of the item. The '@!' test runs first because such
                        // names also start with '@'.
                        if (par.ReflectedProperty)
                        {
                            if (par.ReflectedPropertyName.StartsWith("@!"))
                            {
                                // I'm defining my own external key
                                paramBldr.ReferencedProperty = par.ReflectedPropertyName;
                                paramBldr.ParameterType = typeof(IReflectedProperty);
                            }
                            else if (par.ReflectedPropertyName.StartsWith("@"))
                            {

                                // For '@Speed' the referenced name is 'Speed', which is looked up
                                // among the item's class attribute values.
                                string referencedName = par.ReflectedPropertyName.Substring(1);
                                paramBldr.ReferencedProperty = referencedName;
                                IClassAttributeValue cav2;
                                cav2 = ((IClassedItem)item).ClassAttributeValueFind(par.ReflectedPropertyName.Substring(1));
                                // A referenced method is resolved into its own nested resolved
                                // property, which becomes this parameter's metadata, so one
                                // calculation can feed another.
                                if (cav2 is IClassAttributeMethod)
                                {
                                    paramBldr.ParameterType = typeof(IClassAttributeMethod);

                                    paramBldr.Metadata = ResolveReferenceCalculation(item, builder, referencedName,(IClassAttributeMethod)cav2);
                                }
                                else
                                {
                                    // A referenced value that holds a dynamic definition is passed
                                    // as metadata together with its unique key. Any other value is
                                    // treated as a reflected property under the stripped name.
                                    object aClassValue = cav2.Value;
                                    if (aClassValue is IDynamicDefinition)
                                    {

                                        paramBldr.ParameterType = typeof(IDynamicDefinition);

                                        // set the resolved Class Attribute Value
                                        paramBldr.Metadata = aClassValue;
                                        paramBldr.UniqueKey = cav2.UniqueKey;
                                    }
                                    else
                                    {
                                        paramBldr.ParameterType = typeof(IReflectedProperty);
                                    }
                                }
                            }
                            else
                            {
                                paramBldr.ReferencedProperty = par.ReflectedPropertyName;
                                paramBldr.ParameterType = typeof(IReflectedProperty);
                            }
                        }
                        else
                        {
                            // A non-reflected parameter carries its constant value and is typed as
                            // object.
                            paramBldr.ParameterValue = par.Value;
                            paramBldr.ParameterType = typeof(object);
                        }

                        builder.AddParameter(paramBldr.CreateParameter());
                    }
                }
                else if (cav is DynamicClassAttributeValue)
                {
                    // set the class attribute value
                    builder.PropertyValue = cav.Value;
                    // A dynamic class attribute value becomes the property value itself, typed as
                    // IDynamicDefinition, with no parameters added.
                    builder.ReferencedPropertyType = typeof(IDynamicDefinition);
                }
                else if (cav is ClassAttributeStatusIndicatorValue)
                {
                    // A status indicator value is cast to the evaluator and stored as the property
                    // value. Its InputValue string then decides the single 'InputValue' parameter
                    // added below.
                    IStatusIndicatorEvaluator siClass = (IStatusIndicatorEvaluator)cav.Value;
                    // set the class attribute value
                    builder.PropertyValue = siClass;
                    builder.ReferencedPropertyType = typeof(IStatusIndicatorEvaluator);

                    string inputValue = siClass.InputValue;
                    object inputVal = null;
                    if (!string.IsNullOrEmpty(inputValue))
                    {
                        // An '@!' prefix is stripped and resolution continues with the rest of the
                        // name. So '@!Temp' is read as the reflected property 'Temp', while
                        // '@!@Temp' becomes '@Temp' and is taken from the class values.
                        if (inputValue.StartsWith("@!"))
                        {
                            // I'm defining my own external key
                            inputValue = inputValue.Substring(2);
                        }

                        if (inputValue.StartsWith("@"))
                        {
                            // An '@' name is looked up among the item's class values with the
                            // prefix removed, so '@Level' reads the class value 'Level'.
                            inputVal = ((IClassedItem)item).ClassValueFind(inputValue.Substring(1));
                        }
                        else
                        {
                            // A plain name is read as the item's current reflected value. One
                            // reflected property is built for it, the item is cast to
                            // IReflectedItem, and the first returned value, if any, is used.
                            IReflectedProperty prop = new ReflectedProperty(inputValue, null, true, false, DateTime.UtcNow);
                            IReflectedProperty[] props = new IReflectedProperty[]{ prop };

                            IReflectedItem ric = (IReflectedItem)item;
                            IReflectedPropertyValue[] propValues = ric.ReflectedRead(props);
                            if (propValues != null && propValues.Length > 0)
                            {
                                inputVal = propValues[0].PropertyValue;
                            }
                        }

                        // Only a non-null input value produces the parameter. A null value, like
                        // an empty InputValue string, sets ResolveError instead.
                        if (inputVal != null)
                        {
                            IResolvedPropertyParameterBuilder paramBldr = new ResolvedPropertyParameterBuilder();

                            paramBldr.Name = "InputValue";
                            // A dynamic definition is passed as metadata. Any other value is
                            // referenced by name, using inputValue after any '@!' prefix was
                            // removed, so an '@' prefix is still part of that name.
                            if (inputVal is IDynamicDefinition)
                            {
                                paramBldr.ParameterType = typeof(IDynamicDefinition);
                                paramBldr.Metadata = inputVal;
                            }
                            else
                            {
                                paramBldr.ReferencedProperty = inputValue;
                                paramBldr.ParameterType = typeof(IReflectedProperty);
                            }

                            builder.AddParameter(paramBldr.CreateParameter());
                        }
                        else
                        {
                            builder.ResolveError = string.Format("Value referenced StatusIndicatorValue '{0}' is 'Null'.", builder.Name);
                        }
                    }
                    else
                    {
                        builder.ResolveError = string.Format("StatusIndicatorValue InputValue property referenced by '{0}' is 'Null'.", builder.Name);
                    }
                }
                else
                {
                    // Any other kind of class attribute value is treated as a reflected property,
                    // with no value or parameters set here.
                    builder.ReferencedPropertyType = typeof(IReflectedProperty);
                }
            }
        }

        /// <summary>
        /// Builds a separate resolved property for a method referenced by another method's
        /// parameter. It takes the referenced attribute name plus the parent's component type and
        /// item identifier, resolves the method through ResolveReferencedProperty, and returns the
        /// finished property. Nested references are resolved the same way, one level per call.
        /// </summary>
        private IResolvedProperty ResolveReferenceCalculation(IRepositoryItem item, IResolvedPropertyBuilder parentProperty, string propertyName, IClassAttributeMethod classAttributeMethod)
        {
            IResolvedPropertyBuilder prop = new ResolvedProperty();
            prop.Name = propertyName;
            prop.ComponentType = parentProperty.ComponentType;
            prop.ItemIdentifier = parentProperty.ItemIdentifier;
            // set the resolved Class Attribute Value
            ResolveReferencedProperty(item, prop, classAttributeMethod);
            return prop.CreateResolvedProperty();
        }

        /// <summary>
        /// Get a cached IClassRepository
        /// </summary>
        private IClassRepository GetCachedClassDefinitionRepository()
        {
            // Returns a class repository only when this repository cannot answer class-definition
            // queries and none has been joined. A cached repository is reused; otherwise one is
            // fetched through the controller's component services and kept in classRepository for
            // later calls.
            IClassRepository cachedClassRepository = null;

            if (!CanProcess(typeof(ITypeQualifiedIsClassQuery), typeof(IClassDefinition)))
            {
                if (joinedClassRepository == null)
                {
                    if (classRepository != null)
                    {
                        cachedClassRepository = classRepository;
                    }
                    else
                    {
                        // The identity query locates a component among the controller's component
                        // services; a result that is not an IRepositoryController is ignored and
                        // null is returned.
                        IIdentityQuery query = new IdentityQuery("", 130000, Guid.Empty, "");
                        // Without a controller or without component services, nothing is fetched
                        // and null is returned. The cast assumes the controller derives from
                        // ComponentBase.
                        if (Controller != null && ((ComponentBase)Controller).ComponentServices != null)
                        {
                            try
                            {
                                // A QueryEvaluationException from the lookup is swallowed, leaving
                                // the cache empty so the next call tries again.
                                object obj = ((ComponentBase)Controller).ComponentServices.Find(query);
                                if (obj != null && obj is IRepositoryController)
                                {
                                    IRepositoryController classController = (IRepositoryController)obj;
                                    IAllItemQuery qry = AllItemQuery.CreateQuery();
                                    // Asks the found controller for a repository covering all
                                    // items and treats it as a class repository; the cast throws
                                    // if it is not one.
                                    cachedClassRepository = (IClassRepository)classController.GetRepository(qry,true);
                                    // Cached so later calls skip the service lookup until a Join
                                    // clears it.
                                    classRepository = cachedClassRepository;

                                }
                            }
                            catch (QueryEvaluationException)
                            {
                            }
                        }
                    }
                }
            }
            return cachedClassRepository;
        }

        /// <summary>
        /// Get a Class Repository that can be used to validate a GUID vs. ID for either a class or an attribute
        /// </summary>
        /// <returns></returns>
        public IClassRepository GetValidationClassDefinitionRepository()
        {
            // Prefers the joined class repository. It falls back to the cached or freshly fetched
            // one, which is itself null when this repository can answer class queries.
            IClassRepository cachedClassDefinitionRepository = joinedClassRepository;
            if (cachedClassDefinitionRepository == null)
            {
                cachedClassDefinitionRepository = GetCachedClassDefinitionRepository();
            }
            return cachedClassDefinitionRepository;
        }

        /// <summary>
        /// Class Specific Query Factory
        /// </summary>
        public IClassedItemQueryFactory ClassedItemQueryFactory
        {
            get
            {
                // Builds a new factory on every access, passing this repository twice along with
                // the controller's component services. The controller must be present and derive
                // from ComponentBase.
                return new ClassedItemQueryFactory(this,((ComponentBase)Controller).ComponentServices, this);
            }
        }

        /// <summary>
        /// Return the QueryFactory that should be used for this Repository
        /// </summary>
        public override Belnelia.Enterprise.Repository.Query.IRepositoryQueryFactory QueryFactory
        {
            get
            {
                // A controller's query factory takes precedence; the class-specific factory is
                // used only when there is no controller.
                if (Controller != null)
                {
                    return base.Controller.QueryFactory;
                }

                return this.ClassedItemQueryFactory;
            }
        }

        /// <summary>
        /// Walks a class embedded through a reference attribute, adding each dynamic attribute
        /// under its dotted path from the root class cd and recursing into further references. For
        /// root attribute 'Pump' referencing a class with dynamic attribute 'Flow', the path is
        /// 'Pump.Flow', and its unique ID is looked up on cd. Classes without dynamic data are
        /// skipped entirely.
        /// </summary>
        private void AddDynamicClassAttributes(IClassDefinition cd, IClassDefinition embeddedClassDef, string baseName, Hashtable list)
        {
            if (embeddedClassDef.ContainsDynamicData())
            {
                foreach (IClassAttributeDefinition cad in embeddedClassDef.ClassAttributeDefinitions)
                {
                    string classAttributePath = String.Format("{0}.{1}", baseName, cad.Name);
                    if (typeof(IDynamicDefinition).IsAssignableFrom(cad.ValueType))
                    {
                        // Unique IDs key the hashtable, so an attribute reached along two paths
                        // that resolve to the same ID is added only once, the first time.
                        int uniqueID = cd.LookupClassAttributeUniqueID(classAttributePath);
                        if (!list.Contains(uniqueID))
                        {
                            SelectedClassAttribute sca = new SelectedClassAttribute(cd, cad, classAttributePath, uniqueID);
                            list.Add(uniqueID, sca);
                        }
                    }
                    else if (cad.ReferencedClassID != 0)
                    {
                        // This is a reference to another class
                        // Let's find out what class it is
                        IClassDefinition referencedClass = cad.ReferencedClass;
                        if (referencedClass != null)
                        {
                            AddDynamicClassAttributes(cd, referencedClass, classAttributePath, list);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Collects every dynamic class attribute across the available class definitions, including
        /// those reached through reference attributes, with no filter applied. Definitions come
        /// from this repository when it is itself a class repository, otherwise from
        /// GetValidationClassDefinitionRepository. With no repository the result is an empty array.
        /// </summary>
        private SelectedClassAttribute[] FindAllDynamicClassAttributes()
        {
            IClassRepository repository;
            Hashtable list = new Hashtable();

            // Get Class definitions to search
            if (this is IClassRepository)
            {
                repository = (IClassRepository)this;
            }
            else
            {
                repository = GetValidationClassDefinitionRepository();
            }


            if (repository != null)
            {
                foreach (IClassDefinition classDef in repository.Classes)
                {
                    // Classes without dynamic data are skipped without inspecting their
                    // attributes.
                    if (classDef.ContainsDynamicData())
                    {
                        foreach (IClassAttributeDefinition cad in classDef.ClassAttributeDefinitions)
                        {
                            // A top-level attribute is either a plain attribute, added if its
                            // value type is a dynamic definition, or a reference, whose target
                            // class is walked with the attribute name as the base path.
                            if (cad.ReferencedClassID == 0)
                            {
                                if (typeof(IDynamicDefinition).IsAssignableFrom(cad.ValueType))
                                {
                                    int uniqueID = classDef.LookupClassAttributeUniqueID(cad.Name);
                                    if (!list.Contains(uniqueID))
                                    {
                                        SelectedClassAttribute sca = new SelectedClassAttribute(classDef, cad, cad.Name, uniqueID);
                                        list.Add(uniqueID, sca);
                                    }
                                }
                            }
                            else
                            {
                                // This is a reference to another class
                                // Let's find out what class it is
                                IClassDefinition cd = (IClassDefinition)cad.ReferencedClass;
                                if (cd != null)
                                {
                                    AddDynamicClassAttributes(classDef, cd, cad.Name, list);
                                }
                            }
                        }
                    }
                }
            }

            // The array follows the hashtable's enumeration order, not the order in which the
            // attributes were found.
            SelectedClassAttribute[] selectedClassAttributes = new SelectedClassAttribute[list.Count];
            list.Values.CopyTo(selectedClassAttributes, 0);
            return selectedClassAttributes;
        }

        /// <summary>
        /// With no class names and no filters, every class is selected. Otherwise a class is
        /// selected by an exact match against a classNames key or by matching any filter key as a
        /// mask.
        /// </summary>
        private bool IsSelectedClass(IClassDefinition classDef, Hashtable classNames, Hashtable filters)
        {
            if (classNames.Count > 0 || filters.Count > 0)
            {
                if (classNames.Contains(classDef.Name))
                {
                    return true;
                }

                foreach (DictionaryEntry de in filters)
                {
                    if (ReflectedPropertyEqualsQuery.StringMatchesMask(classDef.Name, (string)de.Key))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// classNames maps a class name to a list of split path arrays, and entry index + 1 of an
        /// array must equal the attribute name exactly. Filters hold lists of split path arrays
        /// whose entry at index is a class mask. A path that ends there selects every attribute; a
        /// longer path must also match the attribute name against the next entry. For index 0 and
        /// filter {'Pump*', 'Flow*'}, class 'PumpA' with attribute 'FlowRate' is selected.
        /// </summary>
        private bool IsSelectedAttribute(IClassDefinition classDef, IClassAttributeDefinition classAttributeDef, int index, Hashtable classNames, Hashtable filters)
        {
            ArrayList aNames = (ArrayList)classNames[classDef.Name];
            if (aNames != null)
            {
                foreach (string[] cNames in aNames)
                {
                    if (cNames.Length > index + 1)
                    {
                        if (classAttributeDef.Name == cNames[index + 1])
                        {
                            // Selected because his name matches directly
                            return true;
                        }
                    }
                }
            }

            foreach (ArrayList arFilters in filters.Values)
            {
                foreach (string[] filters2 in arFilters)
                {
                    // Arrays too short to have a class entry at index are skipped.
                    if (index < filters2.Length)
                    {
                        if (ReflectedPropertyEqualsQuery.StringMatchesMask(classDef.Name, filters2[index]))
                        {
                            if (filters2.Length == index + 1)
                            {
                                // We did not provide more filters, so whatever is here is selected
                                return true;
                            }
                            else if (filters2.Length > index + 1)
                            {
                                if (ReflectedPropertyEqualsQuery.StringMatchesMask(classAttributeDef.Name, filters2[index + 1]))
                                {
                                    // There are more restrictions, but this one match as well
                                    return true;
                                }
                            }
                        }                        
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Visits all attribute definitions of classDef and matches each one's full dotted path,
        /// rooted at rootClass, against the filter masks. Selected dynamic, calculation and status
        /// indicator attributes are keyed by the unique ID of their path relative to the root.
        /// Selected reference attributes are only remembered in referencedAttributes. Each
        /// attribute referencing another class is then walked with an extended base name.
        /// </summary>
        private void AddFilteredClassAttributes(IClassDefinition rootClass, IClassDefinition classDef, string baseName, string[] classFilter, Hashtable list, ArrayList referencedAttributes)
            {
            string attributeString;
            foreach (IClassAttributeDefinition cad in classDef.AllClassAttributeDefinitions)
            {
                // For root 'Pump' and base 'Motor', attribute 'Temp' is tested as
                // 'Pump.Motor.Temp', so a filter such as 'Pump.Motor.*' or '*.*.Temp' selects it.
                if (IsSelectedClassAttribute(string.IsNullOrEmpty(baseName) ? string.Format("{0}.{1}", rootClass.Name, cad.Name) : string.Format("{0}.{1}.{2}", rootClass.Name, baseName, cad.Name), classFilter))
                {
                    // attributeString drops the root class name, giving 'Motor.Temp' in that
                    // example, and is used to look up the unique ID on rootClass.
                    if (baseName == null || baseName.Length == 0)
                    {
                        attributeString = cad.Name;
                    }
                    else
                    {
                        attributeString = string.Format("{0}.{1}", baseName, cad.Name);
                    }
                    if (typeof(IDynamicDefinition).IsAssignableFrom(cad.ValueType))
                    {
                        int uniqueID = rootClass.LookupClassAttributeUniqueID(attributeString);
                        if (!list.Contains(uniqueID))
                        {
                            SelectedClassAttribute sca = new SelectedClassAttribute(rootClass, cad, cad.Name, uniqueID);
                            list.Add(uniqueID, sca);
                        }
                    }
                    else if (typeof(ICalculationDefinition).IsAssignableFrom(cad.ValueType))
                    {
                        // Calculation attributes are selected too, so AddDynamicDefinitions can
                        // later follow their reflected return value and parameters.
                        int uniqueID = rootClass.LookupClassAttributeUniqueID(attributeString);
                        if (!list.Contains(uniqueID))
                        {
                            SelectedClassAttribute sca = new SelectedClassAttribute(rootClass, cad, cad.Name, uniqueID);
                            list.Add(uniqueID, sca);
                        }
                    }
                    else if (typeof(IClassAttributeStatusIndicator).IsAssignableFrom(cad.ValueType))
                    {
                        // A Status Indicator has dependent values (Input Property and Color Ranges).
                        // These need to added as well.

                        int uniqueID = rootClass.LookupClassAttributeUniqueID(attributeString);
                        // Duplicate unique IDs are ignored, keeping the first selection.
                        if (!list.Contains(uniqueID))
                        {
                            SelectedClassAttribute sca = new SelectedClassAttribute(rootClass, cad, cad.Name, uniqueID);
                            list.Add(uniqueID, sca);
                        }
                    }
                    else if (cad.IsReferenceAttribute)
                    {
                        // Keep track of reference attributes
                        referencedAttributes.Add(cad.ReferencedAttribute);
                    }
                }

                // Recursion continues into referenced classes even when the referencing attribute
                // was not selected, so deeper paths can still match.
                if (cad.ReferencedClassID != 0)
                {
                    IClassDefinition reference = cad.ReferencedClass;
                    if (reference != null)
                    {
                        if (baseName == null || baseName.Length == 0)
                        {
                            attributeString = cad.Name;
                        }
                        else
                        {
                            attributeString = string.Format("{0}.{1}", baseName, cad.Name);
                        }
                        AddFilteredClassAttributes(rootClass, reference, attributeString, classFilter, list, referencedAttributes);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one filter mask matches the full attribute path; an empty filter
        /// array selects nothing.
        /// </summary>
        private bool IsSelectedClassAttribute(string attributePathName, string[] classFilter)
        {
            foreach (string f in classFilter)
            {
                if (ReflectedPropertyEqualsQuery.StringMatchesMask(attributePathName, f))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Matches the class name against the class segments taken from the filters; a repeated
        /// mask in classNames only repeats the check.
        /// </summary>
        private bool IsSelectedClass(IClassDefinition classDef, ArrayList classNames)
        {
            // Is this class included in the classNames list
            foreach (string cName in classNames)
            {
                if (ReflectedPropertyEqualsQuery.StringMatchesMask(classDef.Name, cName))
                {
                    // Selected because he name matches the filter
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Selects class attributes by dotted filter masks such as 'Pump.*' or '*.DS*'. Classes are
        /// chosen by the first segment of each filter, and their attributes by the whole filter in
        /// AddFilteredClassAttributes. Attributes named by selected reference attributes are then
        /// resolved by running the selection again with those names as filters.
        /// </summary>
        private SelectedClassAttribute[] FindFilteredDynamicClassAttributes(string[] classFilter)
        {   
            // Determine which classes we want, e.g. class.*, *.DS*
            //  foreach class name determine if we should look
            string[] classStrings;
            char[] splitter = { '.' };
            ArrayList classNames = new ArrayList();
            foreach (string s in classFilter)
            {
                // Split on '.', so '*.DS*' contributes the class mask '*', which selects every
                // class, and 'Pump.Motor.*' contributes 'Pump'.
                classStrings = s.Split(splitter);
                classNames.Add(classStrings[0]);
            }

            IClassRepository repository;
            Hashtable list = new Hashtable();
            ArrayList referencedAttributes = new ArrayList();
            // Get Class definitions to search
            if (this is IClassRepository)
            {
                repository = (IClassRepository)this;
            }
            else
            {
                repository = GetValidationClassDefinitionRepository();
            }


            if (repository != null)
            {
                foreach (IClassDefinition classDef in repository.Classes)
                {
                    if (IsSelectedClass(classDef, classNames))
                    {
                        // The class is passed as both root and current class with an empty base
                        // name, so paths start as 'ClassName.Attribute'.
                        AddFilteredClassAttributes(classDef, classDef, "", classFilter, list, referencedAttributes);
                    }
                }
            }

            // Do we need to process selected referenced Class Attributes
            if (referencedAttributes.Count > 0)
            {
                // The referenced attributes are converted to a string array, so each must be a
                // string, and used as a new filter set; the nested selection can in turn follow
                // further references.
                string[] referencedAttributeFilter = (string[])referencedAttributes.ToArray(typeof(string));
                SelectedClassAttribute[] referencedSelectedClassAttributes = FindSelectedClasses(referencedAttributeFilter);
                foreach (SelectedClassAttribute sca in referencedSelectedClassAttributes)
                {
                    // Entries already present by unique ID keep their first selection.
                    if (!list.Contains(sca.UniqueID))
                    {
                        list.Add(sca.UniqueID, sca);
                    }
                }
            }

            SelectedClassAttribute[] selectedClassAttributes = new SelectedClassAttribute[list.Count];
            list.Values.CopyTo(selectedClassAttributes, 0);
            return selectedClassAttributes;
        }

        /// <summary>
        /// A null or empty filter selects every dynamic attribute. Any other filter goes through
        /// the mask-based selection, which also picks calculation and status indicator attributes.
        /// </summary>
        private SelectedClassAttribute[] FindSelectedClasses(string[] classFilter)
        {
            if (classFilter == null || classFilter.Length == 0)
            {
                return FindAllDynamicClassAttributes();
            }
            else
            {
                return FindFilteredDynamicClassAttributes(classFilter);
            }
        }

        private void CheckReflectedProperty(IClassedItem ci, string reflectedPropertyName, Hashtable dsIds, IDataDefinitionBuilder ddb, IDataDefinitionCollection ddc)
        {
            if (reflectedPropertyName.StartsWith("@") && !reflectedPropertyName.StartsWith("@!"))
            {
                object cav;
                cav = ci.ClassAttributeValueFind(reflectedPropertyName.Substring(1));
                // Using a ReflectedProperty.
                // if the ReflectedProperty is a reference to a ClassAttributeDynamicValue
                // we want to process it too, and make that dynamic definition part of the
                // dynamic definition collection.
                if (cav != null && cav is IClassAttributeValue)
                {
                    IClassAttributeValue aCavalue = (IClassAttributeValue)cav;
                    // Only do this if this is a ClassAttributeDynamicValue
                    if (typeof(IDynamicDefinition).IsAssignableFrom(aCavalue.ClassAttributeDefinition.ValueType))
                    {
                        object aValue = aCavalue.Value;
                        // Only a value that is a dynamic definition counts, and an empty data
                        // source set accepts every data source ID.
                        if (aValue is IDynamicDefinition)
                        {
                            // If the data source id is in the hashtable, OR there are no
                            //  datasources specified, we need to add a dynamic definition.
                            if (dsIds.Count == 0 || dsIds.ContainsKey(((IDynamicDefinition)aValue).DynamicDataSourceDefinitionID))
                            {
                                int exKey = aCavalue.UniqueKey;
                                // Check that the definition is not a duplicate
                                if (ddc.LookupByExternalKey(exKey) == null)
                                {
                                    // Builder order matters: SetupBuilder first, then the key,
                                    // item identifier and component type, then Create and Clear,
                                    // so the shared builder is empty for its next use.
                                    ddb.SetupBuilder((IDynamicDefinition)aValue);
                                    ddb.ExternalKey = exKey;
                                    ddb.RepositoryItemIdentifier = ci.CreateIdentifier();
                                    ddb.ComponentType = Controller.GetType();
                                    // create and add the dynamic definition to the collection
                                    ddc.Add(ddb.Create());
                                    ddb.Clear();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans every item collection of IClassedItem type, narrowed by query when one is given.
        /// For each selected class attribute whose class the item supports, it adds a dynamic
        /// definition per unique key. Dynamic values are added directly, whether single or in
        /// arrays. Calculation and status indicator values add definitions only for the '@' class
        /// attributes they reference, through CheckReflectedProperty.
        /// </summary>
        private void AddDynamicDefinitions(IDataDefinitionCollection ddc, IQuery query, SelectedClassAttribute[] selectedClassAttributes, int [] dataSourceIDs)
        {
            // setup a hashtable of the dataSourceIDs
            Hashtable dsIDs = new Hashtable();
            // A null array means no data source filter; duplicate IDs in the array make
            // Hashtable.Add throw an ArgumentException.
            if (dataSourceIDs != null)
            {
                foreach (int id in dataSourceIDs)
                {
                    dsIDs.Add(id,id);
                }
            }

            IClassValue cv;
            int key;
            IRepositoryItem[] theItems;

            // One builder serves the whole scan and is cleared after each definition it creates.
            IDataDefinitionBuilder dsBuilder = ddc.CreateBuilder();
            // we need to be able to get to the classedItems that we've classed, better from memory
            foreach (IRepositoryItemCollection ricol in this.Collections)
            {
                if (typeof(IClassedItem).IsAssignableFrom(ricol.ItemType))
                {
                    // find the items that match the query
                    if (query != null)
                    {
                        // With a query, only matching items are scanned; without one, every item
                        // of the collection is copied out.
                        theItems = ricol.FindMultiple(query);
                    } 
                    else
                    {
                        theItems = new IRepositoryItem[ricol.Count];
                        ricol.CopyTo(theItems,0);
                    }
                    // The foreach casts each found item to IClassedItem, relying on the
                    // collection's item type check above.
                    foreach (IClassedItem ci in theItems)
                    {
                        IClassedItem ci2 = ci;
                        // Time-spanned items are resolved to their state at the current UTC time.
                        // A state that is not an IClassedItem becomes null, and the item is
                        // skipped.
                        if (ci2 is ITimespanElement) ci2 = ((ITimespanElement)ci2).At(DateTime.UtcNow) as IClassedItem;

                        if (ci2 != null)
                        {
                            foreach (SelectedClassAttribute sca in selectedClassAttributes)
                            {
                                // is this classed item assigned to a class that contains the selected class attribute
                                if (ci2.SupportsClass(sca.ClassDef.ID))
                                {
                                    // The item's class value for the selected class holds its
                                    // attribute values. Lookup by unique ID yields the values to
                                    // consider, and null entries are skipped.
                                    cv = ci2.ClassValues.Find(sca.ClassDef);
                                    if (cv != null)
                                    {
                                        foreach (IClassAttributeValue cav in cv.ClassAttributeValues.Lookup(sca.UniqueID))
                                        {
                                            if (cav != null)
                                            {
                                                if (typeof(IDynamicDefinition).IsAssignableFrom(cav.ClassAttributeDefinition.ValueType))
                                                {
                                                    try
                                                    {
                                                        object aValue = cav.Value;
                                                        // A single dynamic definition uses the value's
                                                        // unique key; an object array is handled element by
                                                        // element below.
                                                        if (aValue is IDynamicDefinition)
                                                        {
                                                            // If the data source id is in the hashtable, OR there are no
                                                            //  datasources specified, we need to add a dynamic definition.
                                                            if (dsIDs.Count == 0 || dsIDs.ContainsKey(((IDynamicDefinition)aValue).DynamicDataSourceDefinitionID))
                                                            {
                                                                // The unique key doubles as the external key, so a
                                                                // definition already in the collection, whether from
                                                                // another item or another path, is not added again.
                                                                key = cav.UniqueKey;
                                                                // Check that the definition is not a duplicate
                                                                if (ddc.LookupByExternalKey(key) == null)
                                                                {
                                                                    dsBuilder.SetupBuilder((IDynamicDefinition)aValue);
                                                                    dsBuilder.ExternalKey = key;
                                                                    dsBuilder.RepositoryItemIdentifier = ci2.CreateIdentifier();
                                                                    dsBuilder.ComponentType = Controller.GetType();
                                                                    // create and add the dynamic definition to the collection
                                                                    ddc.Add(dsBuilder.Create());
                                                                    dsBuilder.Clear();
                                                                }
                                                            }
                                                        }
                                                        else if (aValue is Object[])
                                                        {
                                                            // Each array element that is a dynamic definition
                                                            // gets its own key from UniqueKeyForIndex, so
                                                            // element 2 gets cav.UniqueKeyForIndex(2). Other
                                                            // elements are skipped.
                                                            for (int i = 0; i < ((Object[])aValue).Length; i++)
                                                            {
                                                                if (((Object[])aValue)[i] is IDynamicDefinition)
                                                                {
                                                                    key = cav.UniqueKeyForIndex(i);
                                                                    // Check that the definition is not a duplicate
                                                                    if (ddc.LookupByExternalKey(key) == null)
                                                                    {
                                                                        dsBuilder.SetupBuilder((IDynamicDefinition)((Object[])aValue)[i]);
                                                                        dsBuilder.ExternalKey = key;
                                                                        dsBuilder.RepositoryItemIdentifier = ci2.CreateIdentifier();
                                                                        dsBuilder.ComponentType = Controller.GetType();
                                                                        // create and add the dynamic definition to the collection
                                                                        ddc.Add(dsBuilder.Create());
                                                                        dsBuilder.Clear();
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (Exception e)
                                                    {
                                                        // A failure for one attribute value is logged at
                                                        // Info level with the attribute's full name, and the
                                                        // scan goes on with the next value.
                                                        LogHelper.Info(diagnosticLog, null, "AddDynamicDefinitions", "Error adding dynamic definition for attribute {0}. {1}", cav.FullName, e.Message);
                                                    }
                                                }
                                                else if (typeof(ICalculationDefinition).IsAssignableFrom(cav.ClassAttributeDefinition.ValueType))
                                                {
                                                    // Getting the calculation values could cause dynamic reads on other values which in turn
                                                    // need to be added
                                                    IClassAttributeMethod method = (IClassAttributeMethod)cav;
                                                    // The Returned Property could be a reflected property
                                                    // we need to add those as well

                                                    if (method.ReturnValue.ReflectedProperty)
                                                    {
                                                        // The value is cast to IClassAttributeMethod when
                                                        // its type is a calculation definition. Its return
                                                        // value and each reflected parameter are passed to
                                                        // CheckReflectedProperty, which acts only on '@'
                                                        // names.
                                                        CheckReflectedProperty(ci2, method.ReturnValue.ReflectedPropertyName, dsIDs, dsBuilder, ddc);
                                                    }

                                                    // Check the Parameters
                                                    foreach (IParameterValueBuilder pvb in method.ParameterValues)
                                                    {
                                                        if (pvb.ReflectedProperty)
                                                        {
                                                            CheckReflectedProperty(ci2, pvb.ReflectedPropertyName, dsIDs, dsBuilder, ddc);
                                                        }
                                                    }
                                                }
                                                else if (typeof(IClassAttributeStatusIndicator).IsAssignableFrom(cav.ClassAttributeDefinition.ValueType))
                                                {
                                                    // Only a non-empty InputValue is checked, and again
                                                    // it counts only when it is an '@' class attribute
                                                    // reference.
                                                    IClassAttributeStatusIndicatorValue aStatusIndicatorValue = (IClassAttributeStatusIndicatorValue)cav;
                                                    // InputValue could be a ReflectedProperty
                                                    // we need to add those as well
                                                    if (aStatusIndicatorValue.InputValue != null && aStatusIndicatorValue.InputValue.Length > 0)
                                                    {
                                                        CheckReflectedProperty(ci2, aStatusIndicatorValue.InputValue, dsIDs, dsBuilder, ddc);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary/>
        public IDataDefinitionCollection CreateDataDefinitionCollection(string name, string description)
        {
            // Creates a collection with no query, class filter or data source filter, so every
            // dynamic attribute of every classed item is included.
            return CreateDataDefinitionCollection(name, description, null, null, null);
        }

        /// <summary/>
        public IDataDefinitionCollection CreateDataDefinitionCollection(string name, string description,
                                                                         IQuery query, string[] classFilter)
        {
            // Forwards with no data source filter, so definitions from any data source are
            // accepted.
            return CreateDataDefinitionCollection(name, description, query, classFilter, null);
        }

        /// <summary/>
        public IDataDefinitionCollection CreateDataDefinitionCollection(string name, string description, IQuery query,
                                                                         string[] classFilter, int [] dataSourceIDs)
        {
            // Gets the data definition admin service from the controller's component services; the
            // controller must derive from ComponentBase and have services. Without the admin
            // service, null is returned.
            IComponentServices componentServices = ((ComponentBase)Controller).ComponentServices;
            IDataDefinitionAdmin admin = (IDataDefinitionAdmin)componentServices.GetService(typeof(IDataDefinitionAdmin));
            if (admin != null)
            {
                IDataDefinitionCollection ddc = admin.Create(name, description);
                // CacheLastUpdates is switched on before any definitions are added.
                ddc.CacheLastUpdates = true;
                // Selection runs against the class definitions first; AddDynamicDefinitions then
                // scans the items for values of the selected attributes.
                SelectedClassAttribute[] selectedClassAttributes = this.FindSelectedClasses(classFilter);

                this.AddDynamicDefinitions(ddc, query, selectedClassAttributes, dataSourceIDs);
                
                // The collection is returned without being registered here;
                // AddDataDefinitionCollection registers it.
                return ddc;
            }
            return null;
        }




        /// <summary/>
        public void AddDataDefinitionCollection(IDataDefinitionCollection dataDefinitionCollection)
        {
            // The hashtable is created on first use, and entries are keyed by collection ID.
            if (dataDefinitionCollections == null)
            {
                dataDefinitionCollections = new Hashtable();
            }
            lock(dataDefinitionCollections)
            {
                if (!dataDefinitionCollections.Contains(dataDefinitionCollection.ID))
                {
                    dataDefinitionCollections.Add(dataDefinitionCollection.ID, dataDefinitionCollection);
                }
                else
                {
                    // A second collection with an ID that is already registered is rejected: an
                    // InvalidOperationException is passed through LogHelper.Throwing with the
                    // diagnostic log and thrown.
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, "", "AddDataDefinitionCollection", new InvalidOperationException(string.Format("DataDefinitionCollection with ID '{0}' has already been added to this Repository", dataDefinitionCollection.ID)));
                }
            }
        }

        /// <summary/>
        public bool RemoveDataDefinitionCollection(IDataDefinitionCollection dataDefinitionCollection)
        {
            // Returns true only when a collection with the same ID was registered and is now
            // removed; matching is by ID, not by reference.
            if (dataDefinitionCollections != null)
            {
                lock(dataDefinitionCollections)
                {
                    if (dataDefinitionCollections.Contains(dataDefinitionCollection.ID))
                    {
                        dataDefinitionCollections.Remove(dataDefinitionCollection.ID);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary/>
        public void RemoveAllDataDefinitionCollections()
        {
            // Empties the registry but keeps the hashtable for later additions.
            if (dataDefinitionCollections != null)
            {
					dataDefinitionCollections.Clear();
            }
        }

        /// <summary/>
        public IDataDefinitionCollection[] FindDataDefinitionCollections(string filter)
        {
            // Returns the registered collections whose names match the filter mask, as a new array
            // that is empty when nothing matches or nothing is registered.
            ArrayList foundList = new ArrayList();
            if (dataDefinitionCollections != null)
            {
                lock(dataDefinitionCollections)
                {
                    foreach (IDataDefinitionCollection aCol in dataDefinitionCollections.Values)
                    {
                        if (aCol != null)
                        {
                            if (ReflectedPropertyEqualsQuery.StringMatchesMask(aCol.Name, filter))
                            {
                                foundList.Add(aCol);
                            }
                        }
                    }
                }
            }
            return (IDataDefinitionCollection[])foundList.ToArray(typeof(IDataDefinitionCollection));
        }

        /// <summary/>
        public IDataDefinitionCollection FindDataDefinitionCollection(int id)
        {
            // Hashtable indexing returns null for an unknown ID, and a registry that was never
            // created also yields null.
            if (dataDefinitionCollections != null)
            {
                return (IDataDefinitionCollection)dataDefinitionCollections[id];
            }
            return null;
        }

        /// <summary/>
        public IDataDefinitionCollection[] DataDefinitionCollections
        {
            get
            {
                if (dataDefinitionCollections != null)
                {
                    lock(dataDefinitionCollections)
                    {
                        // Returns a snapshot copied under the lock, so later additions or removals
                        // do not change the returned array.
                        IDataDefinitionCollection[] defs = new IDataDefinitionCollection[dataDefinitionCollections.Count];
                        dataDefinitionCollections.Values.CopyTo(defs,0);
                        return defs;
                    }
                }
                return new IDataDefinitionCollection[0];
            }
        }

        /// <summary/>
        public void RequestDataDefinitionCollectionData(bool asyncRequest)
        {
            // Starts a request only for collections not yet subscribed; those waiting for
            // confirmation or already subscribed are left alone. asyncRequest chooses AsyncRequest
            // over Request.
            if (dataDefinitionCollections != null)
            {
                lock(dataDefinitionCollections)
                {
                    foreach (IDataDefinitionCollection ddc in dataDefinitionCollections.Values)
                    {
                        if (ddc.UpdateState == SubscriptionState.NotSubscribed)
                        {
                            if (asyncRequest)
                            {
                                ddc.AsyncRequest();
                            }
                            else
                            {
                                ddc.Request();
                            }
                        }
                    }
                }
            }
        }

        /// <summary/>
        public bool RequestsComplete()
        {
            // Reports false while any registered collection is still waiting for confirmation, and
            // true when none is or none is registered, so callers can poll it after
            // RequestDataDefinitionCollectionData.
            if (dataDefinitionCollections != null)
            {
                lock(dataDefinitionCollections)
                {
                    foreach (IDataDefinitionCollection ddc in dataDefinitionCollections.Values)
                    {
                        if (ddc.UpdateState == SubscriptionState.WaitingConfirm)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Class repository fetched through the component services and cached; Join clears it so
        /// that a joined repository takes over.
        /// </summary>
        private IClassRepository classRepository;
        /// <summary>
        /// Class repository supplied by Join. GetValidationClassDefinitionRepository prefers it,
        /// and Disconnect or Clear resets it.
        /// </summary>
        private IClassRepository joinedClassRepository;
        /// <summary>
        /// Registered data definition collections keyed by ID; null until the first
        /// AddDataDefinitionCollection, and locked on itself for most access.
        /// </summary>
        private Hashtable dataDefinitionCollections;

        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(ClassedItemRepositoryBase));

        /// <summary>
        /// One flag per thread, shared by all instances on that thread. It stops CheckCachedRepos
        /// from re-entering while it is already looking up a class definition on the same thread.
        /// </summary>
        [ThreadStatic]
        private static bool checkingCachedRepos = false;
    }
}
