using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;


namespace BelneLia.Exchange.MarketplaceControlWpf.Controls
{
    #region Ole Implementation

    // Delegating COM interface which is usually passed into an ActiveX control. 
    // This COM interface is is the glue between the ActiveX browser object, the WPF WebBrowser, 
    // and this .NET assembly. 
    // The MS WPF WebBrowser object 'requires' this object in an unmanaged passed into it. 
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("00000118-0000-0000-C000-000000000046")]
    public interface IOleClientSite
    {
        /// <summary>
        /// This is an IUnknown interface, so calls go by vtable slot. The method order must match
        /// the COM declaration, and members must not be reordered or inserted.
        /// </summary>
        void SaveObject();
        void GetMoniker(UInt32 dwAssign, UInt32 dwWhichMoniker, object ppmk);
        void GetContainer(object ppContainer);
        void ShowObject();
        void OnShowWindow(Boolean fShow);
        void RequestNewObjectLayout();
    }

    // This interface is implemented as a public interface for the IE WebBrowser ActiveX control.
    // This inteface is IUnknown derived, where the assembly implements callback functions
    // rather than .NET derived interfaces like IEvent. This interface is passed in as an unmanged 
    // pointer to the IE WebBrowser object. The pointer is then called to invoke methods in the interface. 
    [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DWebBrowserEvents2
    {
        /// <summary>
        /// This is a dispatch interface, so calls are matched by DispId, not by position. Each
        /// DispId must match the number the browser raises for that event.
        /// </summary>
        [DispId(271)]
        void NavigateError([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref Object URL, [In] ref Object frame, [In] ref Object statusCode, [In, Out] ref Boolean cancel);
        // The protected call-back function will be called by any unmanaged code that implements the 
        // event call-back functions. The IE object will look for a function named DownloadBegin().
        [PreserveSig]
        [DispId(106)]
        void DownloadBegin();
        // Callback function. This function will be called by the IE ActiveX.
        [PreserveSig]
        [DispId(104)]
        void DownloadComplete();
    }


    // This interface is called by the IE ActiveX control to query a function to handle authentication.  
    [ComImport, Guid("79EAC9D0-BAF9-11CE-8C82-00AA004BA90B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(false)]
    public interface IAuthenticate
    {
        /// <summary>
        /// PreserveSig returns the HRESULT as an int instead of turning failure codes into
        /// exceptions. The IntPtr arguments are raw unmanaged pointers.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.I4)]
        int Authenticate(ref IntPtr phwnd, ref IntPtr pszUsername, ref IntPtr pszPassword);
    }
    #endregion
}
