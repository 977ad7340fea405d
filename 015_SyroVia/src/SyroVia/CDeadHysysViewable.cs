/*
 * Supplies an IHysysViewable in which every member does nothing. Getters return null, false, 0 or
 * 0.0, setters and message calls ignore their arguments, and the two unit conversions hand back
 * the value they were given. CHysysViewableCreator.GetDeadViewable returns it, so a caller can
 * hold a viewable object that no native handle backs. Its ViewableHandle is 0, the same base
 * handle the creator uses for a null base viewable, so passing it as a base works like passing
 * null. All members are virtual, so a subclass can override only the calls it needs.
 */
using System;
using System.Runtime.InteropServices;

using BelneLia.RensaVex.Infrastructure;

namespace SyroVia
{
    /// <summary>
    /// Holds no fields, and its constructor and Dispose do no work.
    /// </summary>
    public class CDeadHysysViewable : IHysysViewable, IDisposable
    {
        public CDeadHysysViewable()
        {
        }

        /// <summary>
        /// Returns null whatever the request type or unit arguments are, so callers must handle a
        /// null string.
        /// </summary>
        public virtual string GetValue(string moniker, ViewableReqType reqType, string varTypeMon, string dataFormat, string unitTypeMon, string fixedUnit, string unitsysMon, [MarshalAs(UnmanagedType.U1)] bool bViewOnly)
        {
            return null;
        }

        public virtual string GetDimInfo(string moniker, ViewableReqType reqType)
        {
            return null;
        }

        public virtual string GetUnitListByMoniker(string moniker, string VarTypeMon, string indics, ViewableReqType reqType)
        {
            return null;
        }

        public virtual string GetCurrentUnitByMonikerType(string moniker)
        {
            return null;
        }

        public virtual string GetOptListByMoniker(string moniker, string indics, ViewableReqType reqType)
        {
            return null;
        }

        public virtual string GetLabelMonikerTextValues(string lableMoniker, string dataMoniker)
        {
            return null;
        }

        public virtual string GetACMModelHelpPathSrp()
        {
            return null;
        }

        public virtual string GetLabelMonikerKnownDimValues(string lableMoniker, string labelDim)
        {
            return null;
        }

        public virtual string GetLabelFontData(string lableMoniker, string labelDim)
        {
            return null;
        }

        public virtual string GetOwnedObjects(string attachmenttype)
        {
            return null;
        }

        public virtual string GetAttachmentTree(string foldermoniker, string levelmoniker, string folderIconmoniker, string levelIconmoniker)
        {
            return null;
        }

        public virtual string GetTypeTree(string objecttype, string iFactId)
        {
            return null;
        }

        public virtual string GetTypePickerAutoScanFactories()
        {
            return null;
        }

        public virtual string GetTypeName(string typehandle)
        {
            return null;
        }

        public virtual void SetAttachObject(string rootmoniker, string moniker, string attachmenttype, string txtValue)
        {
        }

        public virtual void SetValue(string moniker, string txtValue, ViewableReqType reqType, ViewableDisableBoundsCheck boundsDisable, string varTypeMon, string unitTypeMon, string fixedUnit, string unitsysMon)
        {
        }

        /// <summary>
        /// Returns false for any moniker and message. MarshalAs U1 makes the bool cross interop as
        /// a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool SendMessage(string moniker, string message)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool SendSyncMessage(string moniker, string message)
        {
            return false;
        }

        public virtual void SendPlotMessage(string moniker, string message)
        {
        }

        /// <summary>
        /// Returns null rather than another dead viewable, so chained lookups from here end in
        /// null.
        /// </summary>
        public virtual IHysysViewable GetAttachedObject(string moniker, [MarshalAs(UnmanagedType.U1)] bool useVariable)
        {
            return null;
        }

        /// <summary>
        /// CHysysViewableCreator.GetViewableFromHandle maps 0 to null, so this object's handle
        /// cannot be turned back into a viewable.
        /// </summary>
        public virtual long ViewableHandle()
        {
            return 0L;
        }

        public virtual double GetRealValue(string moniker)
        {
            return 0.0;
        }

        public virtual void SetRealValue(string moniker, double rValue)
        {
        }

        public virtual string GetTextValue(string moniker)
        {
            return null;
        }

        public virtual void SetTextValue(string moniker, string tValue)
        {
        }

        /// <summary>
        /// Returns rValue unchanged whatever the units: for example, 25.0 stays 25.0 for any
        /// OldUnit and NewUnit.
        /// </summary>
        public virtual double ConvertUnit(string UCT, double rValue, string OldUnit, string NewUnit)
        {
            return rValue;
        }

        /// <summary>
        /// Leaves formattedValue exactly as the caller passed it and returns the number
        /// unconverted.
        /// </summary>
        public virtual double ConvertUnitGetFormat(string UCT, double rValue, string OldUnit, string NewUnit, ref string formattedValue)
        {
            return rValue;
        }

        public virtual void SetAXControlInfo(IntPtr iptrDispAx, string UniqueTag, ref IntPtr iptrEventSinkHolder)
        {
        }

        public virtual void ClearAXControlInfo(IntPtr iptrDispAx, string UniqueTag, ref IntPtr iptrEventSinkHolder)
        {
        }

        public virtual void DisplayErrorMsg(string err, params string[] args)
        {
        }

        public virtual string GetFlyByDescription(string moniker, string varTypeMon)
        {
            return null;
        }

        public virtual int GetEnumStateValue(ViewableReqType reqType, string moniker, string val)
        {
            return 0;
        }

        public virtual void DeleteViewable()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool GetIsRestricted(string moniker)
        {
            return false;
        }

        public virtual string AttachedName(long handle)
        {
            return null;
        }

        public virtual string AdsRecordGuid()
        {
            return null;
        }

        /// <summary>
        /// Has nothing to release. A subclass that holds resources overrides this and is reached
        /// through the public Dispose.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Calls the virtual overload with true, then suppresses finalization. The class declares
        /// no finalizer, but a subclass that adds one depends on this call.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
