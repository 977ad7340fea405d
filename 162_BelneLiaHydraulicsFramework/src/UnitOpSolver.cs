/*
 * Abstract base for a solver attached to one unit operation. It holds that unit op, a dirty flag,
 * Properties collections for inputs and results, an array of point values and a message log.
 * Subclasses supply Solve and the XML save and open methods. The path-based Save and Open throw
 * unless they are overridden. SetUnitOpCallBack hooks a handler onto the dimension values of a
 * pipe segment or a valve. The message members forward to MessageLog and give fallback values when
 * it is null or not a MessageLogger.
 */
using System;

using System.Runtime.InteropServices;
using System.Xml;
using BelneLia.Components.Utilities;
using BelneLia.Hydraulics.Data;
using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
namespace BelneLia.Hydraulics.Framework
{
    [ClassInterface(ClassInterfaceType.None), Guid("89BEB724-4279-4314-B9D9-544D4F04B2CD")]
    public abstract class UnitOpSolver : IUnitOpSolver  
    {
        #region Members

        /// <summary>
        /// Only reachable inside the assembly and left null by the constructor, so UnitOp stays
        /// null until code there assigns it.
        /// </summary>
        internal UnitOp unitOp;
        private bool unitOpDirty;
         internal BelneLia.Hydraulics.Data.Properties propertyCollection;
        internal BelneLia.Hydraulics.Data.Properties resultsCollection;
        internal IPointValue[] pointValues;
        abstract public void Solve();
        abstract public void SaveAsXML(XmlTextWriter writer);
        abstract public void OpenAsXML(XmlTextReader reader);

        #endregion

        #region Constructor
        public UnitOpSolver()
        {
            unitOp = null;
            unitOpDirty = false;
            propertyCollection = new Data.Properties();
            resultsCollection = new BelneLia.Hydraulics.Data.Properties();
            pointValues = null;
            // Runs after the field initializer, which sets mMessageLog to null, so each new solver
            // starts with its own MessageLogger.
            mMessageLog = new MessageLogger();
        }        
        #endregion

        #region Public Interfaces

        public void SetUnitOpCallBack(EventForRealValueHandler cb)
        {
            // With no unit op set, neither type test matches and nothing is subscribed.
            if (UnitOp is PipeSegment)
            {
                // Each value is cast to RealValueWithEvent, and a value of another type gives
                // null, making the += throw NullReferenceException.
                PipeSegment pipeSegment = UnitOp as PipeSegment;
                (pipeSegment.Length as RealValueWithEvent).EventForRealValue += cb;
                (pipeSegment.Height as RealValueWithEvent).EventForRealValue += cb;
                (pipeSegment.InternalDiameter as RealValueWithEvent).EventForRealValue += cb;
                (pipeSegment.Roughness as RealValueWithEvent).EventForRealValue += cb;                
            }
            else if (UnitOp is Valve)
            {
                Valve valve = UnitOp as Valve;
                (valve.InletDiameter as RealValueWithEvent).EventForRealValue += cb ;
                (valve.ThroatDiameter as RealValueWithEvent).EventForRealValue +=cb;
                (valve.OutletDiameter as RealValueWithEvent).EventForRealValue += cb;           
            }
        }

        /// <summary>
        /// The base version does nothing, so handlers added by SetUnitOpCallBack stay attached
        /// unless a subclass overrides this.
        /// </summary>
        public virtual void RemoveUnitOpCallBack(EventForRealValueHandler rvh)
        {
        }

        public virtual void Save(string filePath)
        {
            throw new Exception(AHResources.Resources.FunctionNotImplemented);
        }

        public virtual void Open(string filePath)
        {
            throw new Exception(AHResources.Resources.FunctionNotImplemented);
        }
        #endregion

        #region IUnitOpSolver Members

        public IUnitOp  UnitOp
        {
            get { return unitOp; }
        }
        public bool UnitOpDirty
        {
            get
            {
                return unitOpDirty;
            }
            set
            {
                unitOpDirty = value;
            }
        }
        public IProperties UnitOpSolverData 
        {
            get 
            {
                // Recreated on demand if code in the assembly has set the field to null, so
                // callers never get null from here.
                if (propertyCollection == null)
                    propertyCollection = new Properties();
                return propertyCollection; 
            }
        }
        public int PointValuesSize
        {
            get 
            {
                if (pointValues == null)
                    return 0;
                else                
                    return pointValues.Length;
            }
            set 
            {
                // Setting 0 drops the array, so the getter reports 0. A negative size makes the
                // array creation throw OverflowException.
                if (value == 0)
                    pointValues = null;
                else
                {
                    // A size of 3 builds three fresh PointValue objects, each with
                    // CreateFlowStream(2), and the old array and its contents are discarded. The
                    // array is a PointValue array behind an IPointValue type, so storing another
                    // IPointValue implementation in a slot throws ArrayTypeMismatchException.
                    pointValues = new PointValue[value];
                    for (int i = 0; i < value; i++)
                    {
                        pointValues[i] = new PointValue();
                        pointValues[i].CreateFlowStream(2);
                    }
                }
            }
        }
        public IPointValue[] PointValues 
        {
            get 
            {
                return pointValues;
            }
            set 
            {
                // Replaces the array reference outright, and PointValuesSize then reports the new
                // array's length.
                pointValues = value;
            }
        }

        private IMessageLog mMessageLog = null;
        public IMessageLog MessageLog 
        {
            get { return mMessageLog; }
            set { mMessageLog = value; }
        }
        public int NumberOfMessages
        {
            get 
            {
            // Reports 0 when the log has been set to null.
            if (MessageLog != null)
                return MessageLog.GetCount();
                else
                    return 0;
            }
        }

        public string[] Messages
        {
            get 
            {
                // Gives null for any log that is not a MessageLogger, even one that holds
                // messages.
                if (MessageLog is MessageLogger)
                    return ((MessageLogger)MessageLog).GetMessages();
                else
                    return null;
            }
        }

       public void ClearMessages() 
        {
            if (MessageLog != null)
                MessageLog.Clear();
        }

        public string Diagnostic
        {
            get 
            {
                if (MessageLog is MessageLogger)
                    return ((MessageLogger)MessageLog).GetDiagnostic();
                else
                    return null;
            }
        }

        public int DiagnosticLevel 
        {
            get 
            {
            // Returns -32767 as the level whenever the log is not a MessageLogger.
            if (MessageLog is MessageLogger)
                    return ((MessageLogger)MessageLog).GetDiagnosticLevel();
                else
                    return -32767;
            }
        }

        public IProperties UnitOpSolverResults
        {
            get
            {
                if (resultsCollection == null)
                {
                    resultsCollection = new Properties();
                }
                return resultsCollection;
            }
        }

        /// <summary>
        /// Nothing in this class assigns it, so UnitOpSolverType returns null unless a subclass
        /// sets it.
        /// </summary>
        protected EnumProperty mSpecificType;

        public BelneLia.Hydraulics.Data.IEnumProperty UnitOpSolverType
        {
            get { return mSpecificType; }
        }

        /// <summary>
        /// The base version copies nothing, so a subclass must override it to carry any state
        /// across.
        /// </summary>
        public virtual void CopyProperties(UnitOpSolver toCopy)
        {

        }


        #endregion
    }
}
