/*
 * Defines the event-argument types that a simulation passes to its listeners and an abstract
 * simulation base class with inert virtual defaults, protected raise helpers for its events and a
 * property view that wraps each property descriptor in PropertyDescriptorInternational. It also
 * defines two converters that work as a pair. ISimulationTypeConverter turns a simulation into an
 * ISimulationTreeNode, and ISimulationTreeNodeTypeConverter turns that node back into the
 * simulation object it holds. The node fills its one child by asking the root object's own
 * converter for a TreeNode, so a simulation tree is built converter by converter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace BelneLia.ASWXL 
{
	#region SimulationEventArgs
	/// <summary>
	/// Base argument for the simulation events; every derived argument type below carries the
	/// raising simulation through this constructor.
	/// </summary>
	public class SimulationEventArgs : EventArgs, ISimulationEventArgs
	{
		private IASWSimulation _sim;
		public SimulationEventArgs(IASWSimulation sim)
		{
			_sim = sim;
		}
		public IASWSimulation Simulation
		{
			get
			{
				return _sim;
			}
		}
	}

	/// <summary>
	/// The only argument type here with a writable flag, so that a BeforeCalculate listener can
	/// veto a calculation by setting Cancel.
	/// </summary>
	public class SimulationBeforeCalculateEventArgs:SimulationEventArgs,ISimulationBeforeCalculateEventArgs
	{
		private bool _cancel;
		public SimulationBeforeCalculateEventArgs(IASWSimulation sim, bool cancel):base(sim)
		{
			_cancel=cancel;
		}
		public bool Cancel
		{
			get
			{
				return _cancel;
			}
			set
			{
				_cancel = value;
			}
		}
	}

	public class SimulationConnectEventArgs:SimulationEventArgs,ISimulationConnectEventArgs
	{
		private bool _needValues;
		public SimulationConnectEventArgs(IASWSimulation sim, bool NeedValues):base(sim)
		{
			_needValues = NeedValues;
		}
		public bool NeedValues
		{
			get
			{
				return _needValues;
			}
		}
	}

	/// <summary>
	/// Handed to OnSimulationRunMessage listeners. That event is declared with
	/// SimulationEventHandler, so the message type is read from this derived type.
	/// </summary>
	public class SimulationRunMessageEventArgs : SimulationEventArgs
	{
		private SimulationRunMessageType _type;
		public SimulationRunMessageEventArgs(IASWSimulation sim, SimulationRunMessageType type)
			: base(sim)
		{
			_type = type;
		}

		public SimulationRunMessageType MessageType
		{
			get
			{
				return _type;
			}
		}
	}

	public class SimulationVariablesUpdatedEventArgs : SimulationEventArgs
	{
		/// <summary>
		/// Holds the array reference that the raising simulation passed in.
		/// </summary>
		private IVariable[] _updatedVariables;
		public SimulationVariablesUpdatedEventArgs(IASWSimulation sim, IVariable[] updatedVariables)
			: base(sim)
		{
			_updatedVariables = updatedVariables;
		}
		public IVariable[] UpdatedVariables
		{
			get
			{
				return _updatedVariables;
			}
		}
	}

	#endregion

	#region IOSESimulation Base Class
    /// <summary>
    /// Subclasses must implement the abstract lifecycle, node-action and batch members. The virtual
    /// members return null, false, empty or minimum values, and their setters discard the value,
    /// until a subclass overrides them.
    /// </summary>
    [ComVisible(true)]
    public abstract class ASWSimulation : IASWSimulation, IOSESimulation, ICustomTypeDescriptor
    {
        #region Abstract Methods
        [Category("Configuration")]
        [Description("Short description of the simulation")]
        [Localizable(true)]
        abstract public string Name { get; }
        abstract public bool Step();
        abstract public bool CanStep();
        abstract public bool CanStop();
        abstract public bool Stop();
        abstract public bool CanPause();
        abstract public bool Pause();
        abstract public void Update();
        abstract public bool CanRestart();
        abstract public bool Restart();
        abstract public bool CanInitialize();
        abstract public bool Initialize();
        abstract public void UpdateWithMode(SynchronizeMode mode);
        abstract public object InvokeNodeAction(string nodePath, string action);
        abstract public object InvokeNodeAction1(string nodePath, string action, object input1);
        abstract public object InvokeNodeAction2(string nodePath, string action, object input1, object input2);
        abstract public object InvokeNodeActionEx(string nodePath, string action, params object[] inputs);
        abstract public bool ConnectToRunningCase(object runningCase);
        abstract public void ExportCaseToFile(string fileName);

        abstract public object[] BatchGet(string[] paths, string[] attributes, string[] units);
        abstract public void BatchSet(string[] paths, string[] attributes, string[] units, object[] values);
        #endregion

        #region Virtual Methods
        /// <summary>
        /// Setters in this region store nothing, so a subclass that needs a property to keep a
        /// value must override both accessors.
        /// </summary>
        [Category("Configuration")]
        [Description("Long description of the simulation")]
        [Localizable(true)]
        virtual public string Description { get { return null; } set { } }
        virtual public string Filename { get { return null; } set { } }
        virtual public string FullCasePath { get { return null; } }
        [Category("Solver")]
        [Description("Calculation state of the simulation")]
        virtual public CalculateState CalculateState { get { return CalculateState.Disconnected; } }
        [Category("Startup/Shutdown")]
        [Description("Gets or sets whether the simulation is currently active or not.  (Setting this property will activate the simulation).")]
        virtual public bool Active { get { return false; } set { } }
        [Category("System")]
        [Description("Gets whether simulation information is valid and consistant.")]
        virtual public bool IsValid { get { return false; } }
        [Category("Startup/Shutdown")]
        [Description("Gets or sets whether the simulation is currently visible or not.")]
        virtual public bool Visible { get { return false; } set { } }
        virtual public string[] ValidRunModes() { return null; }
        virtual public string RunMode { get { return string.Empty; } set { } }
        virtual public bool InAutoSolvingRunMode { get { return false; } }
        virtual public bool AutoSolveEnabled { get { return false; } set { } }
        virtual public bool SolverIsRunning { get { return false; } }
        virtual public string[] ValidTimeUnits() { return null; }
        virtual public string SimulationTimeUnits { get { return string.Empty; } }
        virtual public string[] ValidEnvironments() { return null; }
        virtual public string ActiveEnvironment { get { return string.Empty; } set { } }
        virtual public bool Run() { return false; }
        virtual public bool CanRun() { return false; }
        [Category("Information")]
        [Description("Time the last simulation completed a solve")]
        virtual public DateTime LastSolveTime { get { return DateTime.MinValue; } }
        [Category("Information")]
        [Description("Returns the current solver status.")]
        virtual public string Status { get { return string.Empty; } }
        #endregion

        #region ICustomTypeDescriptor 

        /// <summary>
        /// Passing true for noCustomTypeDesc makes TypeDescriptor read the class's attributes
        /// directly instead of calling back into this ICustomTypeDescriptor, which would recurse.
        /// The result is copied into a new collection.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            AttributeCollection attrs = TypeDescriptor.GetAttributes(this, true);
            List<Attribute> atts = new List<Attribute>();
            foreach (Attribute att in attrs) atts.Add(att);
            return new AttributeCollection(atts.ToArray());
        }

        /// <summary>
        /// Like GetAttributes, this and the pass-through members after it call TypeDescriptor with
        /// noCustomTypeDesc true so that they do not re-enter this descriptor.
        /// </summary>
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return editorBaseType;
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Builds the filtered property list that a property grid shows, wrapping every descriptor
        /// TypeDescriptor returns. An empty result stays empty.
        /// </summary>
        virtual public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(this, attributes, true);
            List<PropertyDescriptor> localizedprops = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor prop in props)
            {
                // Uses the runtime type, not ASWSimulation. For example, a subclass named Foo.Bar
                // wraps its properties with the table ID "Foo.Bar".
                string tableID = this.GetType().FullName;
                PropertyDescriptorInternational localizedProp = new PropertyDescriptorInternational(prop, tableID);
                localizedprops.Add(localizedProp);
            }
            return new PropertyDescriptorCollection(localizedprops.ToArray());
        }

        /// <summary>
        /// The unfiltered overload follows the same wrapping, with the same table ID rule.
        /// </summary>
        virtual public PropertyDescriptorCollection GetProperties()
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(this, true);
            List<PropertyDescriptor> localizedProps = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor prop in props)
            {
                string tableID = this.GetType().FullName;
                PropertyDescriptorInternational localizedProp = new PropertyDescriptorInternational(prop, tableID);
                localizedProps.Add(localizedProp);
            }
            return new PropertyDescriptorCollection(localizedProps.ToArray());
        }

        /// <summary>
        /// Reports this object as the owner of every descriptor, including the wrapped ones, so
        /// edits made through them apply to this simulation.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        #endregion ICustomTypeDescriptor

        #region IOSERunMode Events
        /// <summary>
        /// Subclasses raise these events only through the protected Raise helpers below; each
        /// helper does nothing when no handler is attached.
        /// </summary>
        public event SimulationEventHandler ActiveChanged;
        public event SimulationBeforeCalculateHandler OnBeforeCalculate;
        public event SimulationEventHandler OnSimulationRunMessage;
        public event SimulationEventHandler VisibleChanged;
        public event SimulationConnectHandler OnConnect;
        public event SimulationEventHandler OnRunModeChanged;
        public event SimulationEventHandler OnActiveEnvironmentChanged;
        public event EventHandler<SimulationVariablesUpdatedEventArgs> OnSimulationVariablesUpdated;
        protected virtual void RaiseActiveChanged()
        {
            if (ActiveChanged != null)
                ActiveChanged(this, new SimulationEventArgs(this));
        }
        protected virtual bool HasOnBeforeCalculate()
        {
            return OnBeforeCalculate != null;
        }
        /// <summary>
        /// Returns true when nobody listens or when Cancel is still false after all handlers have
        /// run. For example, with one handler that sets Cancel, the method returns false.
        /// </summary>
        protected virtual bool RaiseOnBeforeCalculate()
        {
            if (HasOnBeforeCalculate())
            {
                SimulationBeforeCalculateEventArgs e = new SimulationBeforeCalculateEventArgs(this, false);
                // Every handler on the multicast delegate receives the same args object, so a
                // later handler can overwrite an earlier handler's Cancel; the value left after
                // the last handler decides the result.
                OnBeforeCalculate(this, e);
                if (e.Cancel)
                    return false;
            }
            return true;
        }
        protected virtual void RaiseOnSimulationRunMessage(SimulationRunMessageType messageType)
        {
            if (OnSimulationRunMessage != null)
                OnSimulationRunMessage(this, new SimulationRunMessageEventArgs(this, messageType));
        }
        protected virtual void RaiseVisibleChanged()
        {
            if (VisibleChanged != null)
                VisibleChanged(this, new SimulationEventArgs(this));
        }
        /// <summary>
        /// NeedValues is passed through unchanged to the listeners' SimulationConnectEventArgs.
        /// </summary>
        protected virtual void RaiseOnConnect(bool needValues)
        {
            if (OnConnect != null)
                OnConnect(this, new SimulationConnectEventArgs(this, needValues));
        }
        protected virtual void RaiseOnRunModeChanged()
        {
            if (OnRunModeChanged != null)
                OnRunModeChanged(this, new SimulationEventArgs(this));
        }
        protected virtual void RaiseOnActiveEnvironmentChanged()
        {
            if (OnActiveEnvironmentChanged != null)
                OnActiveEnvironmentChanged(this, new SimulationEventArgs(this));
        }
        /// <summary>
        /// Lets a subclass skip gathering the updated variables when no one has subscribed to
        /// OnSimulationVariablesUpdated.
        /// </summary>
        protected bool WillRaiseOnSimulationVariablesUpdated
        {
            get { return OnSimulationVariablesUpdated != null; }
        }
        protected virtual void RaiseOnSimulationVariablesUpdated(IVariable[] variables)
        {
            if (OnSimulationVariablesUpdated != null)
                OnSimulationVariablesUpdated(this, new SimulationVariablesUpdatedEventArgs(this, variables));
        }
        #endregion 
    }
	#endregion 
}


namespace BelneLia.ASWXL
{
  using System;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Drawing.Design;
  using System.Diagnostics;
  using Controls;

  //-----------------------------------------------------------------------
  // Provide conversion from ISimulationTreeNode to ISimulation
  internal class ISimulationTreeNodeTypeConverter : TypeConverter
  {
    #region  Overrides 
    /// <summary>
    /// Answers true for an ISimulation destination regardless of context, and defers any other
    /// destination to the base converter.
    /// </summary>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      if (destinationType == typeof(ISimulation)) 
      {
        return true;
      }

      return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
      // The assert fires only in debug builds; in other builds a value that is not a node skips
      // the branch below and goes to the base conversion.
      Debug.Assert(value is ISimulationTreeNode); 
      if (destinationType == typeof(ISimulation) && value is ISimulationTreeNode)
      {
        // SimulationNode is ISimulation;
        ISimulationTreeNode simNode = value as ISimulationTreeNode;
        // Returns the untyped object the node was constructed with, the reverse of what
        // ISimulationTypeConverter produces.
        return simNode.ISimulation;
      }

      // Always call the base to see if the conversion can be performed.
      return base.ConvertTo(context, culture, value, destinationType);
    }

    #endregion //Overrides 
  }

	//-----------------------------------------------------------------------
	// Provide a TreeView treenode that encapsulates a simulation
	[TypeConverter(typeof(ISimulationTreeNodeTypeConverter))]
  internal class ISimulationTreeNode : TreeNode
	{

    #region Constructor(s)

    /// <summary>
    /// The constructor reads Root through the ISimulation cast, so oSim must implement ISimulation,
    /// and its ToString must give a non-empty node label.
    /// </summary>
    public ISimulationTreeNode(object oSim) 
    {
      _Simulation = oSim;
      ISimulation sim = oSim as ISimulation;
      Text = oSim.ToString();
	  Debug.Assert(Text.Length > 0);


      object oRoot = sim.Root;
      if (oRoot != null)
      {
        // A child node is added only when the converter registered for the root object can produce
        // a TreeNode.
        TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(oRoot);
        if (converter.CanConvertTo(typeof(TreeNode)))
        {
          TreeNode trNode = converter.ConvertTo(oRoot, typeof(TreeNode)) as TreeNode;
          Nodes.Add(trNode);
        }
      }
    }

    #endregion Constructor(s)

    #region Public Properties 

    /// <summary>
    /// Typed as object, so callers such as the node converter above receive the simulation without
    /// a cast.
    /// </summary>
    public object ISimulation { get { return _Simulation; } }

    #endregion Public Properties

    #region Private Variables 
    private object _Simulation; // simulation object as defined by underlying aspen api's 
    #endregion Private Variables 
  }

	//-----------------------------------------------------------------------
	// Provide conversion from ISimulation to TreeNode
	internal class ISimulationTypeConverter : TypeConverter
	{
    #region  Overrides TypeConverter 
    /// <summary>
    /// TreeNode is the only destination this converter adds; other destinations go to the base
    /// converter.
    /// </summary>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(System.Windows.Forms.TreeNode)) 
			{
				return true;
			}

			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(System.Windows.Forms.TreeNode)) 
			{
        // Wraps the value without checking its type and builds a new node, with its child subtree,
        // on every call.
        return new ISimulationTreeNode(value);
		  }
		  return base.ConvertTo(context, culture, value, destinationType);
		}

    #endregion // Override TypeConverter
	}

  //-----------------------------------------------------------------------
  public class VariableChangeEventArgs : System.EventArgs
  {
    #region Constructor(s)
    /// <summary>
    /// Carries the name of the changed attribute to listeners; the name is fixed at construction
    /// and is read-only.
    /// </summary>
    public VariableChangeEventArgs(string Attribute)
    {
      _attr = Attribute;
    }
    #endregion

    #region Public Properties 
    public string Attribute { get { return _attr; } }
    #endregion Public Properties

    #region Private Variables 
    string _attr = null;
    #endregion Private Variables 
  }

}
