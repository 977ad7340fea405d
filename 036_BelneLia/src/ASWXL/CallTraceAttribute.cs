/*
 * Logs method calls on context-bound objects through .NET Remoting interception. Putting
 * CallTraceAttribute on a class gives each new instance its own context, into which the attribute
 * adds a CallTraceProperty holding the options, the log4net level and the binding flags. The
 * runtime then asks that property for an object sink, and a CallTraceSink is placed in front of
 * the next sink in the chain. For each synchronous call the sink uses the binding flags and any
 * CallTraceFilterAttribute on the called method to decide whether to log. It then formats the
 * method name and arguments and logs before the call is forwarded, after it returns, or both.
 */
using System;
using System.Reflection;
using System.Text; 
using System.Runtime.Remoting.Contexts;
using System.Security.Permissions;
using System.Runtime.Remoting.Activation; 
using System.Runtime.Remoting.Messaging;
using log4net;
using log4net.Core;

namespace BelneLia.ASWXL
{
	
	public class CallTraceObject
	{

		public CallTraceObject()
		{
		}

	}


    #region CallTraceProperty

	/// <summary>
	/// Implements System.Runtime.Remoting.Contexts.IContextProperty and System.Runtime.Remoting.Contexts.IContributeObjectSink
	/// Essentially provides the CallTraceSink
	/// </summary>
	public sealed class CallTraceProperty : IContextProperty, IContributeObjectSink
	{
		#region Private Data

        // Display options
		CallTraceOptions _options; 

		// Logging threshold
		Level _threshold;

		// Bindings
		CallTraceBindingFlags _flags;


		#endregion

		#region CallTraceProperty Constructor

		public CallTraceProperty(CallTraceOptions options, Level threshold, CallTraceBindingFlags flags)
		{
			_options = options;
			_threshold = threshold;
			_flags = flags;
		}

		#endregion

		#region IContextProperty Members

		public string Name
		{
			get
			{
				return "CallTraceProperty";
			}
		}

		public bool IsNewContextOK(Context newCtx)
		{
			// Context doesn't matter - true is returned all the time.
			return true;
		}

		public void Freeze(Context newContext)
		{
			// Nothing to do
		}
		#endregion

		#region Properties
		public CallTraceOptions Options
		{
			get	{ return _options;	}
		}

		public Level Threshold
		{
			get	
			{ 
				return _threshold;	
			}
			set
			{
				_threshold = value;
			}
		}

		public CallTraceBindingFlags Flags
		{
			get	
			{ 
				return _flags;	
			}
			set
			{
				_flags = value;
			}
		}

		#endregion

		#region IContributeObjectSink Members

		/// <summary>
		/// The sink keeps a reference to this property instead of copying its values, so later
		/// changes to Threshold or Flags apply to calls the sink handles afterwards.
		/// </summary>
		public IMessageSink GetObjectSink(MarshalByRefObject obj, IMessageSink nextSink)
		{
			return new CallTraceSink(obj, this, nextSink);
		}

		#endregion


	}
    #endregion

    #region CallTraceFilterAttribute
	/// <summary>
	/// The sink looks this up on the called MethodInfo and uses only the first instance returned,
	/// including inherited ones.
	/// </summary>
	[AttributeUsage(
		 AttributeTargets.Method 
		| AttributeTargets.Property, 
		Inherited=true
	)]
	public sealed class CallTraceFilterAttribute : Attribute
	{
		private CallTraceOptions _options;
		private Level _threshold;

		public CallTraceFilterAttribute() 
		{
			_options = CallTraceOptions.Default;	// Default is Post
			_threshold = Level.Fine;
		}

		public CallTraceFilterAttribute(CallTraceOptions options)
		{
			_options = options;
			_threshold = Level.Fine;
		}

		public CallTraceFilterAttribute(CallTraceOptions options, Level threshold)
		{
			_options = options;
			_threshold = threshold;
		}

		public CallTraceOptions Options
		{
			get
			{ 
				return _options;
			}
			set
			{
				_options = value;
			}
		}

		public Level Threshold
		{
			get	
			{ 
				return _threshold;	
			}
			set
			{
				_threshold = value;
			}
		}

	}
    #endregion

    #region CallTraceAttribute
    /// <summary>
	/// Summary description for CallTrace.
	/// Marks a call trace context
	/// </summary>
	[AttributeUsage(
		 AttributeTargets.Class, 
		Inherited=true
	)]

	public sealed class CallTraceAttribute : ContextAttribute
	{
		#region Private Data

		// Display options
		private CallTraceOptions _options; 

		// Logging threshold
		private Level _threshold;

		// Bindings
		private CallTraceBindingFlags _flags;

		#endregion

		#region Constructors

		/// <summary>
		/// By default only ordinary methods are traced, at Level.Fine; property and event accessors
		/// are skipped unless Flags is changed to include them.
		/// </summary>
		public CallTraceAttribute() : base("CallTrace")
		{
            _options = CallTraceOptions.PreProcess | CallTraceOptions.Default;
			_threshold = Level.Fine;
			_flags = CallTraceBindingFlags.Method;
		}


		public CallTraceAttribute(CallTraceOptions options) : base("CallTrace")
		{
			_options = options;
			_threshold = Level.Fine;
			_flags = CallTraceBindingFlags.Method;
		}

		public CallTraceAttribute(CallTraceOptions options, Level threshold) : base("CallTrace")
		{
			_options = options;
			_threshold = threshold;
			_flags = CallTraceBindingFlags.Method;
		}


		#endregion

		#region ContextAttribute Methods
		public override void GetPropertiesForNewContext(IConstructionCallMessage msg)
		{
			msg.ContextProperties.Add(new CallTraceProperty(_options, _threshold, _flags));
		}

		/// <summary>
		/// Returning false makes the runtime create a fresh context for every instantiation, so
		/// GetPropertiesForNewContext runs and each object gets its own CallTraceProperty and sink.
		/// </summary>
		public override bool IsContextOK(Context ctx, IConstructionCallMessage msg) 
		{
			// No excuse for reusing an existing context.
            return false;
		}

		#endregion

		#region ContextAttribute Properties
		public CallTraceOptions Options
		{
			get	{ return _options;	}
		}

		public Level Threshold
		{
			get	{ return _threshold;	}
		}


		public CallTraceBindingFlags Flags
		{
			get	{ return _flags;	}
			set { _flags = value; }
		}

		#endregion
	}

    #endregion

    #region CallTraceSink
	public sealed class CallTraceSink : IMessageSink
	{
		#region Private Data

		// Next sink 
		IMessageSink _nextSink;

		// Trace owning property
		CallTraceProperty _prop;

		// Logging
		readonly ILog log;

		#endregion

		#region Constructor

		public CallTraceSink(MarshalByRefObject obj, CallTraceProperty prop, IMessageSink nextSink)
		{
			// The logger is named after the traced object's runtime type, so per-class log4net
			// configuration controls tracing.
			log = LogManager.GetLogger(obj.GetType());
			_nextSink = nextSink;
			_prop = prop;
		}

		#endregion

		#region IMessageSink Methods

		/// <summary>
		/// Every early return forwards the original message unchanged, so only the logging is
		/// skipped and the call's result is never altered.
		/// </summary>
		public IMessage SyncProcessMessage(IMessage msg)
		{
			// Leave if logger disabled
			if (!log.Logger.IsEnabledFor(_prop.Threshold))
				return NextSink.SyncProcessMessage(msg);

			// This sink is only good for method calls - we'll assume that it won't get a construct call
			IMethodCallMessage methodCall = new MethodCallMessageWrapper((IMethodCallMessage)msg);
			// Set when the binding flags exclude this kind of member; special-name methods whose
			// names match none of the four prefixes leave it false and are traced.
			bool bBail = false;

			MethodInfo mi = (MethodInfo)methodCall.MethodBase;
			if (mi.IsSpecialName)
			{
				// All accessors are named "set_<prop>", "get_<prop>", "add_<event>" and "remove_<event>"
				string name = mi.Name;
				// Only the prefix length is compared, so "set_Value" matches "set_" whatever
				// follows; "remove_" needs 7 characters.
				if (String.Compare(name, 0, "set_", 0, 4) == 0)
				{
					// Set Property
					if ((_prop.Flags & CallTraceBindingFlags.SetProperty) == 0)
						bBail = true;
				}
				else if (String.Compare(name, 0, "get_", 0, 4) == 0)
				{
					// Get Property
					if ((_prop.Flags & CallTraceBindingFlags.GetProperty) == 0)
						bBail = true;
				}
				else if (String.Compare(name, 0, "add_", 0, 4) == 0)
				{
					// AddEvent
					if ((_prop.Flags & CallTraceBindingFlags.AddEvent) == 0)
						bBail = true;
				}
				else if (String.Compare(name, 0, "remove_", 0, 7) == 0)
				{
					// RemoveEvent
					if ((_prop.Flags & CallTraceBindingFlags.RemoveEvent) == 0)
						bBail = true;
				}
			}
			else
			{
				// This is a regular ol' method call
				if (mi.MemberType == MemberTypes.Method)
				{
					if ((_prop.Flags & CallTraceBindingFlags.Method) == 0)
						bBail = true;
				}
			}

			if (bBail)
				return NextSink.SyncProcessMessage(msg);


			// Starts from the context's options; a filter attribute replaces them only when the
			// filter's own Options include the Default flag.
			CallTraceOptions options = _prop.Options;

			// Are there any overriding attributes applied?
			object[] attrs = mi.GetCustomAttributes(typeof(CallTraceFilterAttribute), true);
			if (attrs != null && attrs.Length > 0)
			{
				CallTraceFilterAttribute fa = (CallTraceFilterAttribute)attrs[0];
				// Masking with int.MaxValue clears only the top bit, so the filter's other option
				// bits take the place of the class-level ones.
				if ((fa.Options & CallTraceOptions.Default) != 0)
				{
					// Filter out the default flag
					options = fa.Options & (CallTraceOptions)int.MaxValue;
				}

				// The filter's threshold only decides whether tracing happens; messages are still
				// logged at the property's Threshold.
				if (!log.Logger.IsEnabledFor(fa.Threshold))
					return NextSink.SyncProcessMessage(msg);
			}

			// Are either log bits set in the options?  If not, just call through.
			if ((options & CallTraceOptions.Both) == 0)
			{
				return NextSink.SyncProcessMessage(msg);
			}

			// Preprocess arguments?
			bool bPre = (options & CallTraceOptions.PreProcess) != 0;

			// Postprocess arguments?
			bool bPost = (options & CallTraceOptions.PostProcess) != 0;

			// Build the argument list
			StringBuilder sb = BuildArgList(methodCall);

			// Generate method call message - but if both post and pre are requested, so insert the ">"
			if (bPre && bPost)
				sb.Insert(0, "> ");
			// With both phases on, the line logged before the call reads like "> Add(3,
			// String(1234))", and the same builder is reused for the line logged after it.
			if (bPre)
				log.Logger.Log(log.GetType(), _prop.Threshold, sb.ToString(), null);

			// Call through
			IMessage retMsg = NextSink.SyncProcessMessage(msg);

			// When the method returns void, or the reply is not an IMethodReturnMessage, the
			// post-call line has no "->" part.
			if (bPost)
			{
				// Overwriting index 0 turns the leading "> " into "< ", giving for example "<
				// Add(3, String(1234)) -> Int32(5)".
				if (bPre)
					// Change the ">" to a "<" in the log message
					sb[0] = '<';

				// Try an return it as a method return message
				if (mi.ReturnType != typeof(void) && retMsg is IMethodReturnMessage)
				{
					IMethodReturnMessage mrm = (IMethodReturnMessage)retMsg;
					object retVal = mrm.ReturnValue;
					if (retVal == null)
						sb.Append(" -> (null)");
					else
					{
						Type retType = retVal.GetType();
						// The name comes from the returned value's runtime type, not the declared
						// return type; non-primitive values, strings among them, show a hash code
						// instead of their contents.
						sb.AppendFormat(" -> {0}({1})", retType.Name,
							retType.IsPrimitive ? retVal.ToString() : retVal.GetHashCode().ToString());
					}
				}
				log.Logger.Log(log.GetType(), _prop.Threshold, sb.ToString(), null);
			}

			return retMsg;
		}

		public IMessageSink NextSink
		{
			get { return _nextSink; }
		}

		public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
		{
			// Async messages are just passed on
			return NextSink.AsyncProcessMessage(msg, replySink);
		}

		#endregion


		/// <summary>
		/// Produces "Name(arg, arg)" by taking each value from Args at its parameter's Position.
		/// Primitives print their value, other non-null values print the declared parameter type
		/// name with the object's hash code, and a method with no parameters yields "Name()".
		/// </summary>
		private StringBuilder BuildArgList(IMethodCallMessage methodMessage)
		{
			MethodInfo methodInfo = (MethodInfo)methodMessage.MethodBase;
			object[] args = methodMessage.Args;
			StringBuilder sb = new StringBuilder();

			// build string
			sb.AppendFormat(methodInfo.Name);
			sb.Append('(');
			bool bFirst = true;
			foreach (ParameterInfo pi in methodInfo.GetParameters())
			{
				if (bFirst)
					bFirst = false;
				else
					sb.Append(", ");

				object arg = args[pi.Position];
				if (arg != null)
				{
					if (pi.ParameterType.IsPrimitive)
						sb.Append(arg.ToString());
					else
						sb.AppendFormat("{0}({1})", 
							pi.ParameterType.Name, 
							arg.GetHashCode().ToString());
				}
				else
				{
					sb.Append("(null)");
				}
			}
			sb.Append(')');

			return sb;
		}

	}

    #endregion

}
