// Stand-in for the Windows native handle and COM layouts the engine's entry points pass (opaque: only pointers to them travel).
public struct HWND__ { public int unused; }
public struct HICON__ { public int unused; }
public struct HINSTANCE__ { public int unused; }
public struct IUnknown { }
public struct IDispatch { }
