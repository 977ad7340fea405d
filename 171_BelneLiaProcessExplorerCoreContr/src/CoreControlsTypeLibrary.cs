// Declarations of the process explorer core controls type library that the coclasses and
// event helpers of this folder use (the ActiveX control behind them is not part of the suite).
namespace BelneLia.ProcessExplorer.CoreControls
{
    using System;
    using System.Runtime.InteropServices;

    public enum apccControlCommandEnum
    {
    }

    public enum apccTagPropertyEnum
    {
    }

    public enum atLineStyleEnum
    {
    }

    [ComVisible(false)]
    public delegate void _DAt_controlEvents_ControlEventEventHandler([MarshalAs(UnmanagedType.BStr)] string EventName, int EventId, [MarshalAs(UnmanagedType.Struct)] object EventData);

    [ComImport, Guid("C5E07EE1-994D-11D0-91BC-00609739AEE8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAt_control
    {
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ControlDispatch();
        [DispId(4)]
        bool LoadXML([MarshalAs(UnmanagedType.BStr)] string xmlString);
        [DispId(5)]
        bool Load([MarshalAs(UnmanagedType.Struct)] object vXmlSrc);
        [DispId(6)]
        bool Save([MarshalAs(UnmanagedType.Struct)] object vXmlDest);
        [DispId(7)]
        string Xml();
        [DispId(8)]
        string ShowOpen([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(9)]
        string ShowSave([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(10)]
        void Clear();
        [DispId(15)]
        void ProcessControlCommand(apccControlCommandEnum cmd);
        [DispId(0x10)]
        int ControlCommandState(apccControlCommandEnum cmd);
        [DispId(0x11)]
        void PrintControl();
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object TimeLineDispatch();
    }

    /// <summary>
    /// Source interface of the control (connection point C5E07EE2... found by the event provider).
    /// </summary>
    [ComImport, Guid("C5E07EE2-994D-11D0-91BC-00609739AEE8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAt_controlEvents
    {
        [DispId(1)]
        void ControlEvent([MarshalAs(UnmanagedType.BStr)] string EventName, int EventId, [MarshalAs(UnmanagedType.Struct)] object EventData);
    }

    [ComEventInterface(typeof(_DAt_controlEvents), typeof(_DAt_controlEvents_EventProvider)), ComVisible(false)]
    public interface _DAt_controlEvents_Event
    {
        event _DAt_controlEvents_ControlEventEventHandler ControlEvent;
    }

    [ComEventInterface(typeof(IAtTagListEvents), typeof(IAtTagListEvents_EventProvider)), ComVisible(false)]
    public interface IAtTagListEvents_Event
    {
        event IAtTagListEvents_AddedEventHandler Added;
        event IAtTagListEvents_RemovedEventHandler Removed;
        event IAtTagListEvents_ChangedEventHandler Changed;
    }

    [ComImport, Guid("C5E07EE1-994D-11D0-91BC-00609739AEE8"), CoClass(typeof(ContainerClass))]
    public interface Container : _DAt_control, _DAt_controlEvents_Event
    {
    }

    [ComImport, Guid("94042BA2-651B-11D3-AADA-00805FA13424"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface LegendColumn
    {
    }

    [ComImport, Guid("94042BA1-651B-11D3-AADA-00805FA13424"), CoClass(typeof(LegendPropertiesClass))]
    public interface LegendProperties : IAtLegendProperties
    {
    }

    [ComImport, Guid("6BB561F4-E521-4740-81B8-ABD9F070E01A"), CoClass(typeof(LicenseManagerClass))]
    public interface LicenseManager : IAtLicenseManager
    {
    }

    [ComImport, Guid("270ECFF0-7D24-11D3-B389-0008C7A0DE24"), CoClass(typeof(PenOptionsClass))]
    public interface PenOptions : IAtPenOptions
    {
    }

    [ComImport, Guid("6AE825B1-67CF-11D3-B36E-0008C7A0DE24")]
    public interface PersistManager : IAtPersistManager
    {
    }

    [ComImport, Guid("29474860-E1EA-11D2-9102-D6C2871DF369")]
    public interface Tag : IAtTag
    {
    }
}
