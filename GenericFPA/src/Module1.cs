/*
 * Runs the module's load and unload steps and drives one worker thread per slot of the ThreadInfo
 * singleton. During load, a failure message is kept in a GCHandle-backed block and domainCount is
 * raised. On any error the count is undone and the message is passed to ThrowLoadFailure; domain
 * unload and module exit run the exit callbacks and clear the init flags. A reference-counted lock
 * object is required before the managed atexit lists can be set up. For the slot workers, a
 * request is written into the slot's FuncCall under that slot's lock and the worker is pulsed; the
 * caller then polls the request flag every 10 ms until it clears or a timeout runs out, and on
 * timeout the worker is aborted and replaced.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// The FixedAddressValueType fields keep one fixed address for the life of the domain, so
    /// native code holding a pointer to them stays valid. unloadHandled is 0 until OnDomainUnload
    /// swaps in 1, which then blocks any later unload pass until ResetUnloadHandled clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadHandled;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State nativeProgress;

    /// <summary>
    /// Only ResetModuleInitialized writes this flag in the code shown; it sets it back to false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool moduleInitialized;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State domainProgress;

    /// <summary>
    /// OnDomainUnload does nothing while this is 0; ResetDomainInitialized puts it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int domainInitialized;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State processProgress;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State vtableProgress;

    /// <summary>
    /// Set to 32 by _initatexit_app_domain along with the begin and end pointers below.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Holds the start of the app-domain exit list in encoded form, as returned by _encode_pointer,
    /// so it must be decoded before use.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Starts equal to __onexitbegin_app_domain, which marks the list as empty.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw form of a GCHandle IntPtr; null means no handle, and GetLockHandle then returns null.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* lockHandle;

    /// <summary>
    /// Counts references made through AddLockReference; ReleaseLockReference destroys the lock
    /// object when this drops to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;

    [DllImport("MSVCR80.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_encode_pointer")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* _encode_pointer(void* p0);
    [DllImport("MSVCR80.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_decode_pointer")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* _decode_pointer(void* p0);
    [DllImport("MSVCR80.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "_encoded_null")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* _encoded_null();
    /// <summary>
    /// Takes the standard DllMain arguments; reason 1 is process attach and 0 is process detach,
    /// matching the calls in InitPostDllMain and ReleasePostDllMain.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int AfxIsModuleDll();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* AfxGetInstanceHandleHelper();
    /// <summary>
    /// Called only with a null module handle, with reason 1 when attaching and 0 when detaching.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* _getFiberPtrId();
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();

    /// <summary>
    /// Used as the 10 ms pause in every polling loop below.
    /// </summary>
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static void Sleep(uint p0);

    /// <summary>
    /// Receives the message read from the language-support block and the exception that stopped the
    /// load, which may be null.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static void ThrowLoadFailure(string p0, System.Exception p1);

    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static void ThrowLoadFailure(string p0);

    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static void ti();

    /// <summary>
    /// Used by CleanupOnFailure to keep both the load error and any cleanup error; the second
    /// argument can be null.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void ChainExceptions(System.Exception p0, System.Exception p1);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static void RegisterUnloadHandler(EventHandler p0);

    /// <summary>
    /// Called from OnModuleExit only when nativeStartedByModule is set.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static void _cexit();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void terminate();

    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe ATL.az* tm(ATL.az* p0, sbyte* p1);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe std.basic_string* tn(std.basic_string* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void to(std.basic_string* p0);

    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe sbyte* tp(std.basic_string* p0);

    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe uint tq(std.basic_string* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint ts(std.basic_string* p0, sbyte* p1, uint p2);

    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe uint tt(std.basic_string* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint tu(std.basic_string* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe std.basic_string* tv(std.basic_string* p0, std.basic_string* p1, uint p2, uint p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    public extern static unsafe int tw(CWinApp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe HINSTANCE__* tx(CWinApp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ty(CWinApp* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void tz(CWinApp* p0, uint p1, uint p2);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ua(CWinApp* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    public extern static unsafe int ub(CWinApp* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void uc(CWinApp* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int ud(CWinApp* p0, char* p1, uint p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int ue(CWinApp* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int uf(CWinApp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ug(CWinApp* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CDocument* uh(CWinApp* p0, char* p1);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int ui(CWinApp* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int uj(CWinApp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void uk(CWinApp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ul(CWinThread* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CWnd* um(CWinThread* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int un(CWinThread* p0, int p1, tagMSG* p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int uo(CWinApp* p0, CException* p1, tagMSG* p2);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int up(CWinThread* p0, tagMSG* p1);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int uq(CWinApp* p0, int p1);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int ur(CWinThread* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int us(CWinThread* p0, tagMSG* p1);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int ut(CWinApp* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe IConnectionPoint* uu(CCmdTarget* p0, _GUID* p1);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int uv(CCmdTarget* p0, CPtrArray* p1);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe IUnknown* uw(CCmdTarget* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int ux(CCmdTarget* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe AFX_EVENTSINKMAP* uy(CCmdTarget* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe AFX_INTERFACEMAP* uz(CCmdTarget* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe AFX_CONNECTIONMAP* va(CCmdTarget* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe AFX_DISPMAP* vb(CCmdTarget* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe AFX_OLECMDMAP* vc(CCmdTarget* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int vd(CCmdTarget* p0, uint p1, ITypeLib** p2);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CTypeLibCache* ve(CCmdTarget* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint vf(CCmdTarget* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int vg(CCmdTarget* p0, _GUID* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int vh(CCmdTarget* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void vi(CCmdTarget* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int vj(CCmdTarget* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CRuntimeClass* vk(CWinApp* p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int atol(sbyte* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int atoi(sbyte* p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe char* vl(ATL.ba* p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe ATL.az* vm(ATL.az* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe HINSTANCE__* LoadLibraryW(char* p0);

    /// <summary>
    /// Wrapped by strstr below.
    /// </summary>
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe sbyte* FindSubstring(sbyte* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CFile* vn(CFile* p0, char* p1, uint p2);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe ATL.az* vo(ATL.az* p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe uint mbstowcs(char* p0, sbyte* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int AfxDeactivateActCtx(uint p0, uint p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public extern static unsafe AFX_MODULE_STATE* AfxGetStaticModuleState();

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe AFX_MAINTAIN_STATE2* vp(AFX_MAINTAIN_STATE2* p0, AFX_MODULE_STATE* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public extern static int toupper(int p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static int tolower(int p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int ExitApp(CWinApp* p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe void _wsplitpath(char* p0, char* p1, char* p2, char* p3, char* p4);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int vr(CWinApp* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe void vs(ATL.az* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe ATL.az* vo(ATL.az* p0, sbyte* p1);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe void* malloc(uint p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe void DestroyApp(CWinApp* p0);

    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe CWinApp* vu(CWinApp* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe AFX_MSGMAP* vv();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    public extern static unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* @new(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void free(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void vw(void* p0);

    [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public extern static unsafe void delete(void* p0);

    /// <summary>
    /// The block holds an int flag at offset 0 and the instance handle at offset 4. The flag is
    /// zeroed first and then replaced by AfxIsModuleDll's result, and the attach call runs only
    /// when it is nonzero. ReleasePostDllMain relies on both values, so the two calls must be
    /// paired on the same block.
    /// </summary>
    internal unsafe static PostDllMain* InitPostDllMain(PostDllMain* p)
    {
        *(int*)p = 0;
        *(int*)p = AfxIsModuleDll();
        HINSTANCE__* ptr = AfxGetInstanceHandleHelper();
        *(HINSTANCE__**)((nint)p + 4) = ptr;
        if (*(int*)p != 0)
        {
            InternalDllMain(ptr, 1u, null);
        }
        return p;
    }

    internal unsafe static void ReleasePostDllMain(PostDllMain* p)
    {
        if (*(int*)p != 0)
        {
            // Sends the detach reason to the handle saved by InitPostDllMain, so detach happens
            // only for a block whose attach ran.
            InternalDllMain(*(HINSTANCE__**)((nint)p + 4), 0u, null);
        }
    }

    /// <summary>
    /// Only attaches and returns the block unchanged; nothing here registers a matching detach.
    /// </summary>
    internal unsafe static PostRawDllMain* InitPostRawDllMain(PostRawDllMain* p)
    {
        RawDllMain(null, 1u, null);
        return p;
    }

    internal unsafe static void AttachRawDllMain()
    {
        RawDllMain(null, 1u, null);
        // Registering DetachRawDllMain through _atexit_m means the detach call with reason 0 runs
        // during managed exit processing, without any caller having to pair it.
        _atexit_m(&DetachRawDllMain);
    }

    internal unsafe static void DetachRawDllMain()
    {
        RawDllMain(null, 0u, null);
    }

    /// <summary>
    /// Example trace: if __native_dllmain_reason is uint.MaxValue, the result is true at once. If
    /// __native_vcclrit_reason is anything but uint.MaxValue, the result is also true. Otherwise
    /// the result is true only when the DllMain reason is neither attach (1) nor detach (0), so a
    /// reason of 1 with vcclrit reason uint.MaxValue returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CanInitialize()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    internal unsafe static int EmptyCallback(void* cookie)
    {
        // Boxes a constant and keeps it alive, which has no effect on the result; the callback
        // always returns 0.
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        // True if the per-process part exists and has not yet run, or if the native part exists,
        // is not flagged initialized and its startup state is still __uninitialized. A native part
        // whose startup is already under way elsewhere does not count.
        if ((HasPerProcess() && !perProcessInitialized) || (HasNative() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized))
        {
            return true;
        }
        return false;
    }

    internal static void ResetDomainInitialized()
    {
        domainInitialized = 0;
    }

    internal static void ResetUnloadHandled()
    {
        unloadHandled = 0;
    }

    internal static void ResetModuleInitialized()
    {
        moduleInitialized = false;
    }

    internal static void ResetProcessProgress()
    {
        // default zeroes the whole Progress.State value; the other Reset methods below do the same
        // for their own fields.
        processProgress = default(CrtImplementationDetails.Progress.State);
    }

    internal static void ResetDomainProgress()
    {
        domainProgress = default(CrtImplementationDetails.Progress.State);
    }

    internal static void ResetVtableProgress()
    {
        vtableProgress = default(CrtImplementationDetails.Progress.State);
    }

    internal static void ResetNativeProgress()
    {
        nativeProgress = default(CrtImplementationDetails.Progress.State);
    }

    internal unsafe static void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* p)
    {
        // Stored before InitializeDefaultDomainCore runs, so a failure at this stage is reported
        // with this message.
        SetStringHandle((ManagedHandleBlock*)p, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomainCore();
    }

    [DebuggerStepThrough]
    internal unsafe static void RegisterDomainUnload(CrtImplementationDetails.LanguageSupport* p)
    {
        // Replaces the stored failure message before registering, so a failure from
        // RegisterUnloadHandler reports this step rather than an earlier one.
        SetStringHandle((ManagedHandleBlock*)p, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(new EventHandler(OnDomainUnload));
    }

    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// _cexit and the reset of the native startup state run only while nativeStartedByModule is
    /// set. Since nativeStartedByModule is cleared here, a second call skips them.
    /// </summary>
    internal unsafe static int OnModuleExit(void* cookie)
    {
        // The exit callbacks run first, and perProcessInitialized and nativeInitialized are
        // cleared whether or not this module started the native runtime.
        _exit_callback();
        perProcessInitialized = false;
        if (nativeStartedByModule)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeStartedByModule = false;
        }
        nativeInitialized = false;
        return 0;
    }

    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        // The exchange lets only the first caller through, and only once domainInitialized is set,
        // so the exit work runs at most once. UninitializeDefaultDomain runs only when this
        // decrement brings domainCount to zero.
        if (domainInitialized != 0 && Interlocked.Exchange(ref unloadHandled, 1) == 0)
        {
            // The decrement happens before the callback runs. Example: with domainCount at 1 the
            // decrement gives 0, so lastDomain is true and UninitializeDefaultDomain follows the
            // callback; with domainCount at 2 it gives 1 and only the callback runs.
            bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
            _app_exit_callback();
            if (lastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Errors raised during cleanup are caught so they reach ChainExceptions together with
    /// innerException instead of replacing it.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void CleanupOnFailure(CrtImplementationDetails.LanguageSupport* p, Exception innerException)
    {
        try
        {
            // The same decrement-then-callback sequence as OnDomainUnload, but without the
            // domainInitialized and unloadHandled gate, because it only undoes the increment made
            // in InitializeModule.
            bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
            RunAppExitCallback();
            if (lastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
        catch (Exception ex)
        {
            ChainExceptions(innerException, ex);
        }
        catch
        {
            // The bare catch takes throws that are not Exception objects, so there is no cleanup
            // exception to chain and null is passed instead.
            ChainExceptions(innerException, null);
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void InitializeModule(CrtImplementationDetails.LanguageSupport* p)
    {
        bool incremented = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // Set first so a failure at any later point has a message. The message reported is
            // whatever the handle holds when the error occurs, so any SetStringHandle made before
            // the failure replaces this one.
            SetStringHandle((ManagedHandleBlock*)p, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The increment and the flag are set inside the finally of an empty constrained region,
            // which a thread abort cannot interrupt. So domainCount is raised exactly when
            // incremented is true, and CleanupOnFailure only undoes an increment that really
            // happened.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref domainCount);
                incremented = true;
            }
            InitializeModuleCore(p);
        }
        catch (Exception innerException)
        {
            if (incremented)
            {
                CleanupOnFailure(p, innerException);
            }
            // Reads the message from the same block and raises the load failure. This runs after
            // cleanup, so the domain count is already restored when the failure leaves this
            // method.
            ThrowLoadFailure(GetStringHandle((ManagedHandleBlock*)p), innerException);
        }
        catch
        {
            if (incremented)
            {
                CleanupOnFailure(p, null);
            }
            // Same path for throws that are not Exception objects, with no inner exception to
            // pass.
            ThrowLoadFailure(GetStringHandle((ManagedHandleBlock*)p), null);
        }
    }

    /// <summary>
    /// Must run before SetStringHandle or GetStringHandle use this block, because both read the
    /// handle value that AllocateStringHandle writes.
    /// </summary>
    internal unsafe static CrtImplementationDetails.LanguageSupport* CreateLanguageSupport(CrtImplementationDetails.LanguageSupport* p)
    {
        AllocateStringHandle((ManagedHandleBlock*)p);
        return p;
    }

    internal unsafe static void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* p)
    {
        // Frees the handle and zeroes the slot, so no string calls may follow on this block.
        FreeStringHandle((ManagedHandleBlock*)p);
    }

    /// <summary>
    /// Allocates a GCHandle with no target and stores its IntPtr, cut to 32 bits, in the first int
    /// of the block. Set, Get and Free all rebuild the handle from that int, so the value has to
    /// fit in 32 bits.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static ManagedHandleBlock* AllocateStringHandle(ManagedHandleBlock* p)
    {
        *(int*)p = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToInt32();
        return p;
    }

    [DebuggerStepThrough]
    internal unsafe static void FreeStringHandle(ManagedHandleBlock* p)
    {
        // The stored int is zeroed after Free, so the block then holds no handle value.
        GCHandle.FromIntPtr(new IntPtr(*(int*)p)).Free();
        *(int*)p = 0;
    }

    [DebuggerStepThrough]
    internal unsafe static ManagedHandleBlock* SetStringHandle(ManagedHandleBlock* p, string str)
    {
        // Rebuilds the handle from the stored int and retargets it, so only one string is kept at
        // a time and each call replaces the last.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)p));
        handle.Target = str;
        return p;
    }

    internal unsafe static string GetStringHandle(ManagedHandleBlock* p)
    {
        // Returns null if no string was ever set, since the handle was created with a null target.
        return (string)GCHandle.FromIntPtr(new IntPtr(*(int*)p)).Target;
    }

    /// <summary>
    /// The handle comes back boxed as a ValueType so that null can mean the lockHandle pointer is
    /// unset.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(lockHandle));
        }
        return null;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLock()
    {
        // True exactly when GetLockObject returns a non-null object; EnterLock, ExitLock and
        // InitializeLock all depend on this test.
        return GetLockObject() != null;
    }

    /// <summary>
    /// The first reference creates the lock object and restarts the count, so after this call the
    /// count is at least 1. Each call must be matched by one ReleaseLockReference; the release that
    /// brings the count to 0 runs DestroyLockObject.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void AddLockReference()
    {
        if (!HasLock())
        {
            object p = new object();
            // The old handle pointer is cleared before SetLockObject receives the new object, and
            // the count restarts at 0 so the increment below makes it 1.
            lockHandle = null;
            SetLockObject(p);
            lockRefCount = 0;
        }
        lockRefCount++;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnterLock()
    {
        // With no lock object this returns false and enters no monitor, so a caller must call
        // ExitLock only when EnterLock returned true.
        bool result = false;
        if (HasLock())
        {
            Monitor.Enter(GetLockObject());
            result = true;
        }
        return result;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ExitLock()
    {
        bool result = false;
        if (HasLock())
        {
            // Monitor.Exit throws if the calling thread does not hold the monitor, so this must
            // follow a successful EnterLock on the same thread.
            Monitor.Exit(GetLockObject());
            result = true;
        }
        return result;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        // Adds one reference, creating the lock object if none exists, then reports whether an
        // object is present. Each true result counts as a reference that ReleaseLockReference must
        // later drop.
        AddLockReference();
        return HasLock();
    }

    [DebuggerStepThrough]
    internal static void ReleaseLockReference()
    {
        // The count reaching exactly 0 triggers destruction; a count that stays above 0 leaves the
        // lock object in place for the remaining holders.
        lockRefCount--;
        if (lockRefCount == 0)
        {
            DestroyLockObject();
        }
    }

    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        // Returns 0 and leaves the process exit list untouched when no lock object can be had;
        // returns 1 after setting up the list.
        int result = 0;
        if (InitializeLock())
        {
            // 128 bytes hold 32 entries when function pointers are 4 bytes wide, which matches the
            // size of 32 stored just below.
            IntPtr ptr = Marshal.AllocHGlobal(128);
            // The start pointer is stored encoded; begin and end are then set equal, which marks
            // the list as empty.
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(ptr.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            result = 1;
        }
        return result;
    }

    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        // Unlike _initatexit_m, this reports success even when no lock is present, and in that
        // case the list pointers and size are left as they were.
        if (InitializeLock())
        {
            IntPtr ptr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(ptr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // Taking the module from a type defined in this assembly makes the handle refer to this
        // module, which is what ResolveMethod needs.
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        // The pointer value is taken as a metadata token. Its low 32 bits are resolved against
        // this module, and the method's function pointer is returned.
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    internal unsafe static void DestroyApp(CGenericFPAApp* p)
    {
        // Passes the app object to the runtime-library DestroyApp overload as its CWinApp base.
        DestroyApp((CWinApp*)p);
    }

    /// <summary>
    /// Closes every slot from 0 to SlotCount minus 1 and frees the ThreadInfo members before the
    /// library ExitApp runs, so no slot worker is left running past that call. Close results are
    /// ignored here.
    /// </summary>
    internal unsafe static int ExitApp(CGenericFPAApp* p)
    {
        int slot = 0;
        do
        {
            Local_CloseOneInstance((byte)slot);
            slot++;
        }
        while (slot < ThreadInfo.SlotCount);
        ThreadInfo.getInstance().freeMembers();
        return ExitApp((CWinApp*)p);
    }

    /// <summary>
    /// Returns -2 for an out-of-range slot. Returns 0 without doing anything when ThreadInfo is not
    /// initialized or the slot is already enabled or initialized. Otherwise it starts a worker and
    /// posts the open request; on success it returns the worker's result, and on timeout -16 or
    /// -32.
    /// </summary>
    internal unsafe static int Local_OpenOneInstance(byte fpa)
    {
        if (fpa >= ThreadInfo.SlotCount)
        {
            return -2;
        }
        int slot = fpa;
        ThreadInfo threadInfo = ThreadInfo.getInstance();
        if (ThreadInfo.initialized == 0)
        {
            return 0;
        }
        if (threadInfo.GetEnabled(slot))
        {
            return 0;
        }
        if (threadInfo.GetInit(slot))
        {
            return 0;
        }
        object @lock = threadInfo.GetLock(slot);
        // The slot lock is held from before the thread starts until the request is fully written
        // and pulsed. A worker that reads its request under the same lock therefore sees all the
        // fields together.
        Monitor.Enter(@lock);
        Thread thread = new Thread(ThreadInfo.ThreadProc);
        threadInfo.SetThread(slot, thread);
        threadInfo.SetStop(slot, parameter: false);
        threadInfo.SetExitStatus(slot, parameter: false);
        // The slot index is passed to ThreadProc as its start argument, so each worker serves only
        // its own slot.
        thread.Start(slot);
        ThreadInfo.FuncCall funcData = threadInfo.GetFuncData(slot);
        funcData.funcId = 6;
        funcData.param1 = 0;
        funcData.param2 = 0;
        funcData.param3 = 0;
        funcData.param4 = 0;
        funcData.param5 = 0;
        funcData.result = 0;
        // The request flag is the handshake: it is set here and the caller waits for it to go
        // false, which marks the request as handled.
        threadInfo.SetRequest(slot, parameter: true);
        Monitor.Pulse(@lock);
        Monitor.Exit(@lock);
        DateTime start = DateTime.Now;
        if (threadInfo.GetRequest(slot))
        {
            do
            {
                // global_timeoutShort is in seconds. Example: with a value of 3, the loop runs
                // about 300 sleeps of 10 ms before giving up.
                if ((DateTime.Now - start).TotalSeconds >= global_timeoutShort)
                {
                    // On timeout the worker is replaced by Local_ForcedReopenInstance. Its result
                    // 1 maps to -16 here, and any other result maps to -32.
                    if (Local_ForcedReopenInstance((byte)slot) == 1)
                    {
                        return -16;
                    }
                    return -32;
                }
                Sleep(10u);
            }
            while (threadInfo.GetRequest(slot));
        }
        Monitor.Enter(@lock);
        switch (funcData.result)
        {
            // Only a result of 1 marks the slot initialized and enabled; any other value sets the
            // stop flag and pulses so the worker is told to stop.
            case 1:
                threadInfo.SetInit(slot, parameter: true);
                threadInfo.SetEnabled(slot, parameter: true);
                break;
            default:
                threadInfo.SetStop(slot, parameter: true);
                Monitor.Pulse(@lock);
                break;
        }
        Monitor.Exit(@lock);
        return funcData.result;
    }

    /// <summary>
    /// Returns -2 for an out-of-range slot and 0 for a slot that was never initialized. Otherwise
    /// it posts the close request with the stop flag set and waits for the worker to finish. On
    /// timeout it aborts the worker and returns -32.
    /// </summary>
    internal unsafe static int Local_CloseOneInstance(byte fpa)
    {
        if (fpa >= ThreadInfo.SlotCount)
        {
            return -2;
        }
        ThreadInfo threadInfo = ThreadInfo.getInstance();
        int slot = fpa;
        if (!threadInfo.GetInit(slot))
        {
            return 0;
        }
        object @lock = threadInfo.GetLock(slot);
        Monitor.Enter(@lock);
        ThreadInfo.FuncCall funcData = threadInfo.GetFuncData(slot);
        funcData.funcId = 14;
        funcData.param1 = 0;
        funcData.param2 = 0;
        funcData.param3 = 0;
        funcData.param4 = 0;
        funcData.param5 = 0;
        funcData.result = 0;
        threadInfo.SetRequest(slot, parameter: true);
        // Stop is raised together with the request, so the worker is expected to handle the
        // request and then end; the loop below waits for both.
        threadInfo.SetStop(slot, parameter: true);
        Monitor.Pulse(@lock);
        Monitor.Exit(@lock);
        DateTime start = DateTime.Now;
        Thread thread = threadInfo.GetThread(slot);
        while (true)
        {
            // All three values are sampled before the timeout test. Success needs the request
            // handled, the thread ended and the exit status set.
            bool request = threadInfo.GetRequest(slot);
            bool isAlive = thread.IsAlive;
            bool exitStatus = threadInfo.GetExitStatus(slot);
            // The timeout is tested before the success test, so a worker that finishes only as the
            // time runs out is still treated as timed out.
            if ((DateTime.Now - start).TotalSeconds >= global_timeoutShort)
            {
                break;
            }
            Sleep(10u);
            if (!request && !isAlive && exitStatus)
            {
                Monitor.Enter(@lock);
                int result = funcData.result;
                // Only result 1 clears the slot flags; any other result is returned with init,
                // enabled and the thread state left as they were.
                if (result == 1)
                {
                    threadInfo.SetStop(slot, parameter: false);
                    threadInfo.SetEnabled(slot, parameter: false);
                    threadInfo.SetInit(slot, parameter: false);
                    threadInfo.SetExitStatus(slot, parameter: false);
                }
                Monitor.Exit(@lock);
                return result;
            }
        }
        // After a timeout the worker is aborted and the slot gets a fresh lock object. A thread
        // still blocked on the old lock then no longer shares a lock with new callers, and every
        // flag is cleared.
        threadInfo.GetThread(slot).Abort();
        threadInfo.CreateNewLockObject(slot);
        threadInfo.SetRequest(slot, parameter: false);
        threadInfo.SetStop(slot, parameter: false);
        threadInfo.SetEnabled(slot, parameter: false);
        threadInfo.SetInit(slot, parameter: false);
        threadInfo.SetExitStatus(slot, parameter: false);
        return -32;
    }

    /// <summary>
    /// Aborts the slot's worker and waits up to 2 seconds for it to end. It then starts a new
    /// worker on a fresh lock and posts a close request and then an open request, each with a
    /// 5-second limit. The value returned is the result of the close request.
    /// </summary>
    internal unsafe static int Local_ForcedReopenInstance(byte fpa)
    {
        if (fpa >= ThreadInfo.SlotCount)
        {
            return -2;
        }
        int slot = fpa;
        ThreadInfo threadInfo = ThreadInfo.getInstance();
        Thread thread = threadInfo.GetThread(slot);
        thread.Abort();
        DateTime abortStart = DateTime.Now;
        // The wait ends when the thread is gone or 2 seconds pass; setup continues either way,
        // even if the old thread is still alive.
        if (thread.IsAlive)
        {
            while (true)
            {
                if (!((DateTime.Now - abortStart).TotalSeconds >= 2.0))
                {
                    Sleep(10u);
                    if (!thread.IsAlive)
                    {
                        break;
                    }
                    continue;
                }
                break;
            }
        }
        // A fresh lock and cleared flags are put in place before the new thread starts, so the new
        // worker and this method share only the new lock.
        threadInfo.CreateNewLockObject(slot);
        threadInfo.SetRequest(slot, parameter: false);
        threadInfo.SetStop(slot, parameter: false);
        threadInfo.SetEnabled(slot, parameter: false);
        threadInfo.SetInit(slot, parameter: false);
        threadInfo.SetExitStatus(slot, parameter: false);
        object @lock = threadInfo.GetLock(slot);
        Monitor.Enter(@lock);
        Thread newThread = new Thread(ThreadInfo.ThreadProc);
        threadInfo.SetThread(slot, newThread);
        newThread.Start(slot);
        ThreadInfo.FuncCall closeCall = threadInfo.GetFuncData(slot);
        // Uses the same request code that Local_CloseOneInstance posts, so the new worker runs the
        // close step before the open request below.
        closeCall.funcId = 14;
        closeCall.param1 = 0;
        closeCall.param2 = 0;
        closeCall.param3 = 0;
        closeCall.param4 = 0;
        closeCall.param5 = 0;
        closeCall.result = 0;
        threadInfo.SetRequest(slot, parameter: true);
        Monitor.Pulse(@lock);
        Monitor.Exit(@lock);
        DateTime closeStart = DateTime.Now;
        bool closeTimedOut = false;
        if (threadInfo.GetRequest(slot))
        {
            while (true)
            {
                if (!((DateTime.Now - closeStart).TotalSeconds >= 5.0))
                {
                    Sleep(10u);
                    if (!threadInfo.GetRequest(slot))
                    {
                        break;
                    }
                    continue;
                }
                closeTimedOut = true;
                break;
            }
        }
        // The close result is copied here, before openCall's fields are reset for the next
        // request.
        int result = closeCall.result;
        if (closeTimedOut)
        {
            // If the close step does not finish within 5 seconds, this returns 0 at once. The open
            // request is skipped, the flags stay cleared and the new worker is left as it is.
            return 0;
        }
        Monitor.Enter(@lock);
        ThreadInfo.FuncCall openCall = threadInfo.GetFuncData(slot);
        // Uses the same request code that Local_OpenOneInstance posts.
        openCall.funcId = 6;
        openCall.param1 = 0;
        openCall.param2 = 0;
        openCall.param3 = 0;
        openCall.param4 = 0;
        openCall.param5 = 0;
        openCall.result = 0;
        threadInfo.SetRequest(slot, parameter: true);
        Monitor.Pulse(@lock);
        Monitor.Exit(@lock);
        DateTime openStart = DateTime.Now;
        bool openTimedOut = false;
        if (threadInfo.GetRequest(slot))
        {
            while (true)
            {
                if (!((DateTime.Now - openStart).TotalSeconds >= 5.0))
                {
                    Sleep(10u);
                    if (!threadInfo.GetRequest(slot))
                    {
                        break;
                    }
                    continue;
                }
                openTimedOut = true;
                break;
            }
        }
        Monitor.Enter(@lock);
        // The slot is marked initialized and enabled only if the close step returned 1 and the
        // open step finished in time. Otherwise the new worker is told to stop, aborted and
        // pulsed. Example: close result 1 with the open step timing out gives the stop path, yet 1
        // is still returned.
        if (result == 1 && !openTimedOut)
        {
            threadInfo.SetInit(slot, parameter: true);
            threadInfo.SetEnabled(slot, parameter: true);
        }
        else
        {
            threadInfo.SetStop(slot, parameter: true);
            threadInfo.GetThread(slot).Abort();
            Monitor.Pulse(@lock);
        }
        Monitor.Exit(@lock);
        return result;
    }

    /// <summary>
    /// Returns 1 only for an in-range slot whose enabled flag is set, and 0 in every other case,
    /// including out-of-range slots.
    /// </summary>
    internal static int select_instance(byte fpa)
    {
        if (fpa >= ThreadInfo.SlotCount)
        {
            return 0;
        }
        if (ThreadInfo.getInstance().GetEnabled(fpa))
        {
            return 1;
        }
        return 0;
    }

    internal static int F_CloseInstances()
    {
        // Every slot is closed even after one succeeds. The result is 1 if any slot returned
        // exactly 1; a -32 timeout on another slot does not lower it.
        int slot = 0;
        int result = 0;
        do
        {
            if (Local_CloseOneInstance((byte)slot) == 1)
            {
                result = 1;
            }
            slot++;
        }
        while (slot < ThreadInfo.SlotCount);
        return result;
    }

    internal static int F_Set_FPA_index(byte fpa)
    {
        return ThreadInfo.getInstance().SetFPAIndex(fpa);
    }

    internal static byte F_Get_FPA_index()
    {
        return ThreadInfo.getInstance().GetFPAIndex();
    }

    internal static void F_Enable_FPA_index(byte fpa)
    {
        ThreadInfo threadInfo = ThreadInfo.getInstance();
        // Enabled is changed only on an initialized slot, so a slot that never opened cannot be
        // enabled here.
        if (threadInfo.GetInit(fpa))
        {
            threadInfo.SetEnabled(fpa, parameter: true);
        }
    }

    internal static void F_Disable_FPA_index(byte fpa)
    {
        ThreadInfo threadInfo = ThreadInfo.getInstance();
        // As with enabling, only an initialized slot is changed; disabling keeps init set, so
        // F_Enable_FPA_index can turn it back on.
        if (threadInfo.GetInit(fpa))
        {
            threadInfo.SetEnabled(fpa, parameter: false);
        }
    }

    internal unsafe static int F_LastStatus(byte fpa)
    {
        // The argument is 1-based. Example: fpa 1 maps to slot 0 and fpa 64 to slot 63, while fpa
        // 0 wraps to 255 as a byte and fails the test, so it returns -2.
        if ((byte)(fpa - 1) <= 63u)
        {
            // Returns the result field of the slot's FuncCall, which is the value left by the most
            // recent request on that slot.
            return ThreadInfo.getInstance().GetFuncData(fpa - 1).result;
        }
        return -2;
    }

    internal static int F_Debug_Enable()
    {
        // The return value equals the new mode, 1 here and 0 in F_Debug_Disable.
        global_debug_mode = 1;
        return 1;
    }

    internal static int F_Debug_Disable()
    {
        global_debug_mode = 0;
        return 0;
    }

    internal static int F_Set_Timeout_Short(int new_short_timeout)
    {
        // Values below 1 are raised to 1. Example: 0 or -5 store 1, while 3 stores 3. The returned
        // value is the one actually stored.
        global_timeoutShort = new_short_timeout;
        if (new_short_timeout < 1)
        {
            global_timeoutShort = 1;
        }
        return global_timeoutShort;
    }

    internal static int F_Set_Timeout_Long(int new_long_timeout)
    {
        // Same clamping as F_Set_Timeout_Short, applied to global_timeoutLong, which is not read
        // by any method shown here.
        global_timeoutLong = new_long_timeout;
        if (new_long_timeout < 1)
        {
            global_timeoutLong = 1;
        }
        return global_timeoutLong;
    }

    internal unsafe static void Dump(CObject* p, CDumpContext* dc)
    {
    }

    internal unsafe static void AssertValid(CObject* p)
    {
    }

    internal unsafe static void Serialize(CObject* p, CArchive* ar)
    {
    }

    internal unsafe static sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
    {
        // Forwards straight to FindSubstring; what it returns on no match depends on that
        // function.
        return FindSubstring(_Str, _SubStr);
    }

    internal unsafe static void* OperatorNew(uint nSize)
    {
        // Forwards to the runtime allocator with no size check of its own.
        return @new(nSize);
    }

    internal unsafe static int _AfxInitManaged()
    {
        // Always returns 0 and does no other work.
        return 0;
    }

    internal unsafe static void OperatorDelete(void* p)
    {
        // Forwards to the runtime delete, so memory from OperatorNew should be freed here and not
        // through free.
        delete(p);
    }
}
