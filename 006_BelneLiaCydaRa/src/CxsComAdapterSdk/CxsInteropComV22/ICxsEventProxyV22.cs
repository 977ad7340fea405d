namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV22
{
    using System;
    using System.Runtime.InteropServices;

    // Interface: ICxsEventProxyV22
    //
    // The event proxy created from "CxsInteropComV22.CxsEventProxyV22" for CXS 220.0 servers; it is
    // advised on the document's connection point and forwards notifications to the attached delegate.
    [ComImport, Guid("7C3B2E61-5A0D-4B8E-9F41-2D6A8C1E7B22"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ICxsEventProxyV22
    {
        void AttachEventDelegate([In, MarshalAs(UnmanagedType.IUnknown)] System.Object eventDelegate);

        void DetachEventDelegate();
    }
}
