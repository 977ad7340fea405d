/*
 * Keeps an ordered list of parameter value builders, one per parameter definition or one per
 * builder of another collection, so that one collection can be layered over another and read its
 * values through it. A read-only flag, which can't be cleared once set, blocks the collection's
 * bulk changes and also each builder's setters, since builders ask their collection for it.
 * Lookups by id, guid or name scan the list in order. Reflected parameters are evaluated together
 * against the item supplied by the services object, and missing live values are collected into one
 * exception.
 */
using System;
using System.Collections;

using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Calculation
{
	public	class ParameterValueCollection : IParameterValueCollection
	{
        static private readonly ILog logger = LogManager.GetLogger(typeof(ParameterValueCollection));        
		#region ParameterValueCollection
		public ParameterValueCollection(IParameterValueCollectionServices pvCollectionServices, IParameterDefinitionCollection parameterDefinitions, bool isReadOnly)
		{
			this.pvCollectionServices = pvCollectionServices;			
			this.isReadOnly = isReadOnly;
			foreach(IParameterDefinition pd in parameterDefinitions)
			{
				this.parameterValueBuilders.Add( new ParameterValueBuilder( this, pd ) );
			}
		}

		/// <summary>
		/// Each new builder refers to a builder of the given collection, so its values and flags
		/// fall back through that builder until they are overridden here.
		/// </summary>
		public ParameterValueCollection(IParameterValueCollectionServices pvCollectionServices, IParameterValueCollection parameterValueCollection, bool isReadOnly)
		{
			this.pvCollectionServices = pvCollectionServices;						
			this.isReadOnly = isReadOnly;
			foreach(IParameterValueBuilder pvb in parameterValueCollection)
			{
				this.parameterValueBuilders.Add( new ParameterValueBuilder( this, pvb ) );
			}
        }

        /// <summary>
        /// Drops every builder, together with any overrides held in them, and rebuilds from the
        /// definitions; the read-only flag is not checked.
        /// </summary>
        public void     ReInitalizeBuilders(IParameterDefinitionCollection parameterDefinitions)
        {
            this.parameterValueBuilders.Clear();
			foreach(IParameterDefinition pd in parameterDefinitions)
			{
				this.parameterValueBuilders.Add( new ParameterValueBuilder( this, pd ) );
			}
        }

        /// <summary>
        /// Stops at the first invalid builder; an empty collection counts as valid.
        /// </summary>
        public	bool		AreParameterValuesValid
        {
            get
            {
                bool valid = true;
                foreach(IParameterValueBuilder  pb in this.parameterValueBuilders)
                {
                    if(!pb.IsParameterValueValid)
                    {
                        valid = false;
                        break;
                    }
                }
                return valid;
            }
        }

        public IReflectedItem   ReflectedItem
        {
            get
            {
                // Without services there is no reflected item, and builders that need one report
                // that as an error.
                if(pvCollectionServices != null)
                    return pvCollectionServices.ReflectedItem;
                else
                    return null;
            }
        }

		public bool IsReadOnly
		{
			get
			{
				return this.isReadOnly;
			}
			// From read-write any value may be set; from read-only, setting true again is ignored
			// and setting false throws.
			set
			{
				if(!this.isReadOnly)
				{
					this.isReadOnly = value;
				}
				else if( !value )
				{
					throw new InvalidOperationException("A ReadOnly Collection can not be changed to ReadWrite");
				}
			}
		}

		void CheckCanModifyValues()
		{
			if( this.isReadOnly )
			{
				throw new InvalidOperationException("Can't change Parameter Values on a ReadOnly Parameter Value Collection");
			}
		}

		public	void		ClearParameterValues()
		{
			CheckCanModifyValues();
			foreach(IParameterValueBuilder pvb in this.parameterValueBuilders)
			{
				pvb.ParameterValue = null;
			}
		}
		
		/// <summary>
		/// Values are matched to builders by exact, case-sensitive name; names with no builder are
		/// skipped, and each assignment goes through the builder's own checks.
		/// </summary>
		public void	SetParameterValues(IParameterValue[] parameters)
		{	
			CheckCanModifyValues();
			foreach(IParameterValue pv in parameters)
			{			
				IParameterValueBuilder pb = this.Find(pv.Name);
				if(pb != null)
				{
					pb.ParameterValue = pv.Value;
				}
			}				
		}
		/// <summary>
		/// One value per builder in list order; reflected builders hand on whatever
		/// EvaluateReflectedParameterValue last stored, so InitializeReflectedParameterValues has
		/// to run first.
		/// </summary>
		public	IParameterValue[]	CreateParameterValues( object[] values)
		{
			ArrayList paramValues = new ArrayList();
			foreach(IParameterValueBuilder pb in this)
			{
				paramValues.Add( pb.CreateParameterValue() );
			}

			return (IParameterValue[])paramValues.ToArray(typeof( IParameterValue ));
		}

        public IParameterValue CreateParameterValue(string name)
        {
            IParameterValueBuilder pb = Find(name);
            if(pb != null)
            {
                return pb.CreateParameterValue();
            }
            else
                throw new ItemNotFoundException(string.Format("Paramter '{0}' not found", name));
        }

        /// <summary>
        /// Evaluates the live value of each reflected builder. A NoLiveValueException does not stop
        /// the loop: its paths are gathered and, once all builders are done, thrown again as one
        /// exception naming every missing path. A missing item matters only when some builder is
        /// reflected, and any other exception ends the loop at once.
        /// </summary>
        public void		InitializeReflectedParameterValues()        
        {
            CheckCanModifyValues();
            ArrayList unliveValues = new ArrayList();

            IReflectedItem  item = pvCollectionServices.ReflectedItem;
            // The loop casts to the concrete builder type, which is the only type the constructors
            // and ReInitalizeBuilders add.
            foreach(ParameterValueBuilder   pb in parameterValueBuilders)
            {
                if(pb.ReflectedProperty)
                {
                    if(item != null)
                    {
                        try
                        {
                            pb.EvaluateReflectedParameterValue(item);					
                        }
                        catch(NoLiveValueException ex)
                        {
                            unliveValues.AddRange(ex.ClassAttributeValuePaths);
                        }
                    }
                    else                    
                        throw new InvalidOperationException("Some of the parameters are configured to reference values on an mMDM definition item, yet no item has been associated to this collection of parameter values.");                        
                }
            }
            
            if(unliveValues.Count > 0)
                throw new NoLiveValueException(item, (string[])unliveValues.ToArray(typeof(string)));
        }

		/// <summary>
		/// Each Find overload returns the first builder whose definition matches, or null when none
		/// does.
		/// </summary>
		public		IParameterValueBuilder		Find(int id)
		{
			IParameterValueBuilder result = null;
            foreach(IParameterValueBuilder paramValue in this.parameterValueBuilders)
            {
                if(paramValue.ParameterDefinition.ID.Equals(id))
                {
                    result = paramValue;
                    break;
                }
            }
            return result;
		}
		
		public		IParameterValueBuilder		Find(Guid guid)
		{   
            IParameterValueBuilder result = null;
            foreach(IParameterValueBuilder paramValue in this.parameterValueBuilders)
            {
                if(paramValue.ParameterDefinition.Guid.Equals(guid))
                {
                    result = paramValue;
                    break;
                }
            }
            return result;
		}
		
		public		IParameterValueBuilder		Find(string name)
		{
			IParameterValueBuilder result = null;
            foreach(IParameterValueBuilder paramValue in this.parameterValueBuilders)
            {
                if(paramValue.ParameterDefinition.Name.Equals(name))
                {
                    result = paramValue;
                    break;
                }
            }
            return result;
		}

		/// <summary>
		/// Indexes the list directly, so an index outside 0 to Count-1 throws.
		/// </summary>
		public	IParameterValueBuilder		ParameterValueAt(int index)
		{
			return (IParameterValueBuilder)this.parameterValueBuilders[index];
		}
		#endregion					

		#region ICollection Members

		public	bool		IsSynchronized
		{
			get
			{
				return false;
			}
		}

		public	int			Count
		{
			get
			{
				return this.parameterValueBuilders.Count;
			}
        }

        /// <summary>
        /// Copies builders in list order starting at index. Example: with 2 builders, an array of
        /// length 5 accepts index 3, which leaves 5 - 3 = 2 slots, but rejects index 4.
        /// </summary>
        public	void		CopyTo(Array array, int index)
        {
            if(array == null)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, new ArgumentNullException("array"));
            }
            if(index < 0)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, new ArgumentOutOfRangeException("index", index, "must be zero or greater"));
            }
            if(array.Rank != 1)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, new ArgumentException("must be rank 1", "array"));
            }
            // Any index up to the array length is accepted; the space check below decides whether
            // the items fit.
            if(index > array.Length)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, new ArgumentException("must not be greater than the array length", "index"));
            }
            if(array.Length - index < this.Count)
            {
                throw LogHelper.Throwing(logger, log4net.Core.Level.Info, new ArgumentException("Not enough space to copy", "index"));
            }

            int[]	indices = new int[] {index};
            foreach(object value in this)
            {
                array.SetValue(value, indices);
                indices[0]++;
            }
        }

		public	object	SyncRoot
		{
			get
			{
				return this;
			}
		}

		#endregion
		
		#region IEnumerable Members
		/// <summary>
		/// Enumerates the underlying ArrayList, so changing the list, for example through
		/// ReInitalizeBuilders, during enumeration invalidates the enumerator.
		/// </summary>
		public	IEnumerator		GetEnumerator()
		{
			return this.parameterValueBuilders.GetEnumerator();
		}
		#endregion
  
		#region Fields
        private IParameterValueCollectionServices pvCollectionServices;		
		private bool isReadOnly;		
		/// <summary>
		/// Holds only ParameterValueBuilder instances, in the order of the definitions or of the
		/// source collection.
		/// </summary>
		private ArrayList parameterValueBuilders = new ArrayList();

		#endregion

    }
}
