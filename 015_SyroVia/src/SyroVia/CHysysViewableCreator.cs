/*
 * Builds IHysysViewable wrappers. Each lookup gets a native handle through NativeMethods and wraps
 * it in CHysysViewable, except GetDeadViewable, which returns the inert CDeadHysysViewable.
 * Moniker and path lookups take an optional base viewable whose handle anchors the native search,
 * and 0 stands for no base.
 */
using System;
using System.Runtime.InteropServices;

using BelneLia.RensaVex.Infrastructure;

namespace SyroVia
{
    public class CHysysViewableCreator : IHysysViewableCreator, IDisposable
    {
        public CHysysViewableCreator()
        {
        }

        public virtual IHysysViewable GetRootViewable()
        {
            return new CHysysViewable(NativeMethods.GetHysysRootViewable());
        }

        public virtual unsafe IHysysViewable GetViewableFromMoniker(IHysysViewable baseViewable, string moniker)
        {
            // Zero is the handle used when no base viewable is given, and it is also the value
            // CDeadHysysViewable reports.
            long baseHandle = 0L;
            if (baseViewable != null)
            {
                baseHandle = baseViewable.ViewableHandle();
            }
            // The native lookup runs inside the using block, so the converted characters are
            // obtained and passed to native code before the converter is disposed.
            using (CHysStringToChar converter = new CHysStringToChar())
            {
                sbyte* monikerChars = converter.GetCharData(moniker);
                return new CHysysViewable(NativeMethods.GetHysysViewable(baseHandle, monikerChars));
            }
        }

        /// <summary>
        /// Uses the same native GetHysysViewable call as GetViewableFromMoniker, and only the
        /// parameter name differs.
        /// </summary>
        public virtual unsafe IHysysViewable GetViewableFromCxs(IHysysViewable baseViewable, string cxsPath)
        {
            long baseHandle = 0L;
            if (baseViewable != null)
            {
                baseHandle = baseViewable.ViewableHandle();
            }
            using (CHysStringToChar converter = new CHysStringToChar())
            {
                sbyte* pathChars = converter.GetCharData(cxsPath);
                return new CHysysViewable(NativeMethods.GetHysysViewable(baseHandle, pathChars));
            }
        }

        public virtual IHysysViewable GetViewableFromHandle(long handle)
        {
            // A zero handle yields null instead of a wrapper. Any other value is wrapped without
            // being checked against the native side.
            if (handle == 0L)
            {
                return null;
            }
            return new CHysysViewable(handle);
        }

        public virtual IHysysViewable GetDeadViewable()
        {
            return new CDeadHysysViewable();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
