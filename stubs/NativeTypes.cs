// Stand-in: the MFC, ATL, STL, Win32 and COM types that both parts use only as pointers. The
// libraries they come from do not exist here, so each is an empty struct; nothing reads one.
internal struct AFX_CMDHANDLERINFO { }
internal struct AFX_CONNECTIONMAP { }
internal struct AFX_DISPMAP { }
internal struct AFX_EVENTSINKMAP { }
internal struct AFX_INTERFACEMAP { }
internal struct AFX_MAINTAIN_STATE2 { }
internal struct AFX_MODULE_STATE { }
internal struct AFX_MSGMAP { }
internal struct AFX_OLECMDMAP { }
internal struct CArchive { }
internal struct CCmdTarget { }
internal struct CDocument { }
internal struct CDumpContext { }
internal struct CException { }
internal struct CFile { }
internal struct CMutex { }
internal struct CObject { }
internal struct CPtrArray { }
internal struct CRuntimeClass { }
internal struct CTypeLibCache { }
internal struct CWinApp { }
internal struct CWinThread { }
internal struct CWnd { }
internal struct HINSTANCE__ { }
internal struct IConnectionPoint { }
internal struct ITypeLib { }
internal struct IUnknown { }
internal struct RawRef { }
internal struct tagMSG { }
internal struct _EXCEPTION_POINTERS { }
internal struct _GUID { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _stat64i32 { }

internal static class ATL
{
    internal struct az { }
    internal struct ba { }
    internal struct bj { }
}

internal static class std
{
    internal struct basic_string { }
}
