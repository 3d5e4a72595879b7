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
        /// The fields marked FixedAddressValueType each keep one storage location per application
        /// domain, at an address that does not move. Native code can therefore hold a pointer to
        /// them across calls. Changing their type or removing the attribute changes what that
        /// native side sees.
        /// </summary>
        [FixedAddressValueType]
        internal static int _unloadHandled;
        /// <summary>
        /// One of four Progress.State slots, together with _unloadState, _startupState and
        /// _shutdownState. Among the methods below, only the Reset methods write these slots, and
        /// each of them sets exactly one slot back to Uninitialized.
        /// </summary>
        [FixedAddressValueType]
        internal static CrtImplementationDetails.Progress.State _loadState;
        /// <summary>
        /// Among the methods below, only ResetExitPending writes this flag, and it only ever clears
        /// it to false.
        /// </summary>
        [FixedAddressValueType]
        internal static bool _exitPending;
        /// <summary>
        /// ResetUnloadState writes Uninitialized here. Because the slot has one fixed address per
        /// domain, a native reader that holds its address sees the reset directly, with no copy or
        /// marshalling step in between.
        /// </summary>
        [FixedAddressValueType]
        internal static CrtImplementationDetails.Progress.State _unloadState;
        /// <summary>
        /// _domainAttached must be nonzero before OnDomainExit does anything at all.
        /// ResetDomainFlag sets it back to 0, which turns domain exit handling into a no-op.
        /// </summary>
        [FixedAddressValueType]
        internal static int _domainAttached;
        /// <summary>
        /// ResetStartupState clears this managed-side slot. It is separate from
        /// __native_startup_state, which RunExitCallbacks and NeedsInitialization use for the
        /// native side, so resetting one leaves the other as it was.
        /// </summary>
        [FixedAddressValueType]
        internal static CrtImplementationDetails.Progress.State _startupState;
        /// <summary>
        /// Only ResetShutdownState writes this slot among the methods below, setting it back to
        /// Uninitialized.
        /// </summary>
        [FixedAddressValueType]
        internal static CrtImplementationDetails.Progress.State _shutdownState;
        /// <summary>
        /// __exit_list_size_app_domain holds the slot count of the per-domain exit list.
        /// _initatexit_app_domain sets it to 32, matching a 128-byte block.
        /// </summary>
        [FixedAddressValueType]
        internal static uint __exit_list_size_app_domain;
        /// <summary>
        /// __onexitbegin_app_domain and __onexitend_app_domain hold encoded pointers, not raw ones.
        /// Decode them with _decode_pointer before use. When the two are equal, the list is empty.
        /// </summary>
        [FixedAddressValueType]
        internal static unsafe delegate*<void>* __onexitbegin_app_domain;
        /// <summary>
        /// _initatexit_app_domain copies the already encoded begin value into this field rather
        /// than encoding the block a second time, so both fields are always in the same encoded
        /// form and can be compared directly.
        /// </summary>
        [FixedAddressValueType]
        internal static unsafe delegate*<void>* __onexitend_app_domain;
        /// <summary>
        /// _managedHandle is an IntPtr form of a GCHandle, or null when unset.
        /// GetManagedHandleValue returns null rather than a handle while it is null.
        /// </summary>
        [FixedAddressValueType]
        internal static unsafe void* _managedHandle;
        /// <summary>
        /// _lockDepth counts EnsureManagedHandle calls that have not yet been matched by
        /// DecrementLockDepth. When it drops to 0, DestroyLockObject() runs, so each Ensure call
        /// needs exactly one matching Decrement.
        /// </summary>
        [FixedAddressValueType]
        internal static int _lockDepth;
        /// <summary>
        /// These CRT imports carry ReliabilityContract(WillNotCorruptState, Success) so that the
        /// runtime accepts them inside constrained execution regions such as the unload path.
        /// </summary>
        [DllImport("MSVCR80.dll", EntryPoint = "_encode_pointer", CallingConvention = CallingConvention.Cdecl)]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void* _encode_pointer(void* p0);
        /// <summary>
        /// This reverses _encode_pointer. Every exit-list pointer in this class is stored only in
        /// encoded form, so any code that walks those lists must pass the begin and end fields
        /// through here before reading or writing slots.
        /// </summary>
        [DllImport("MSVCR80.dll", EntryPoint = "_decode_pointer", CallingConvention = CallingConvention.Cdecl)]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void* _decode_pointer(void* p0);
        /// <summary>
        /// This returns the encoded form of a null pointer. An encoded null does not have to be
        /// zero, so comparing an encoded field against this result is a different test from
        /// comparing it against null.
        /// </summary>
        [DllImport("MSVCR80.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void* _encoded_null();
        /// <summary>
        /// No DllImport names a library or entry point for this declaration. InitPostDllMain calls
        /// it with reason 1 and FinishPostDllMain with reason 0, and both pass null as the third
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);
        /// <summary>
        /// Its result becomes the flag at offset 0 of the PostDllMain block, where any nonzero
        /// value counts as true. SetLastError = true makes the runtime save the thread's last Win32
        /// error after the call, so it can be read with Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern int AfxIsModuleDll();
        /// <summary>
        /// InitPostDllMain calls this once per block. The returned handle is narrowed to an int and
        /// kept at offset 4, and FinishPostDllMain later passes that stored value back instead of
        /// asking again.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe HINSTANCE__* AfxGetInstanceHandleHelper();
        /// <summary>
        /// All three callers below pass a null instance and a null third argument.
        /// InitPostRawDllMain and RegisterRawExitHandler send reason 1, and RunRawExit sends reason
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void* _getFiberPtrId();
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void _amsg_exit(int p0);
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void __security_init_cookie();
        /// <summary>
        /// This uses StdCall, the convention of KERNEL32 exports, unlike the Cdecl C runtime
        /// imports above it. The argument is a wait time in milliseconds.
        /// </summary>
        [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void Sleep(uint p0);
        /// <summary>
        /// RunManagedStartup passes the caught exception here, or null from its catch-all branch.
        /// Because both of those calls have two arguments, both bind to this overload and not to
        /// the one-argument form below.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void ThrowLoadFailure(string p0, Exception p1);
        /// <summary>
        /// The library name here is in lower case while other imports spell it in upper case.
        /// Windows resolves DLL names without regard to case, so both spellings load the same
        /// module.
        /// </summary>
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void ThrowLoadFailure(string p0);
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void ClearError();
        /// <summary>
        /// CleanupOnFailure passes the original failure first and the cleanup failure second. It
        /// passes null as the second argument when the thrown object does not derive from
        /// Exception.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void ChainExceptions(Exception p0, Exception p1);
        /// <summary>
        /// This takes the EventHandler that RegisterDomainUnload builds around OnDomainExit. The
        /// handler's once-guard and its _domainAttached check decide whether an event raised
        /// through it does any work.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void RegisterUnloadHandler(EventHandler p0);
        /// <summary>
        /// RunExitCallbacks calls this only while nativeStartedByModule is true. It then marks
        /// native start-up as __uninitialized and clears the flag, so this runs at most once for
        /// each time the flag is set.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void _cexit();
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern void terminate();
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
        /// <summary>
        /// Under ThisCall the first pointer travels as the this argument, so p0 is the
        /// std.basic_string storage being set up and p1 is the null-terminated narrow text it is
        /// built from.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe std.basic_string* ConstructString(std.basic_string* p0, sbyte* p1);
        /// <summary>
        /// The std.basic_string pointer is the this argument here too. It pairs with
        /// ConstructString on the same storage.
        /// </summary>
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void DestroyString(std.basic_string* p0);
        /// <summary>
        /// Both operands are std.basic_string pointers. The first is passed as this and is the
        /// target of the assignment.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe std.basic_string* AssignString(std.basic_string* p0, std.basic_string* p1);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe std.basic_string* ConcatenateString(std.basic_string* p0, std.basic_string* p1);
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe sbyte* GetStringBuffer(std.basic_string* p0);
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe uint GetStringLength(std.basic_string* p0);
        /// <summary>
        /// This FindString and the overload further down differ only in their second parameter.
        /// Passing a std.basic_string* picks this import, and passing raw narrow text as sbyte*
        /// picks the other one.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe uint FindString(std.basic_string* p0, std.basic_string* p1, uint p2);
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe std.basic_string* SubstringString(std.basic_string* p0, std.basic_string* p1, uint p2, uint p3);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern int AfxDeactivateActCtx(uint p0, uint p1);
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe AFX_MODULE_STATE* AfxGetStaticModuleState();
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe AFX_MAINTAIN_STATE2* InitMaintainState(AFX_MAINTAIN_STATE2* p0, AFX_MODULE_STATE* p1);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void delete(void* p0);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void FreeMemory(void* p0);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe char* GetBufferPointer(ATL.bj* p0);
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe uint FindString(std.basic_string* p0, sbyte* p1, uint p2);
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe uint ReplaceStringRange(std.basic_string* p0, sbyte* p1, uint p2);
        [DllImport("msvcr80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe uint InsertStringRange(std.basic_string* p0, sbyte* p1, uint p2);
        /// <summary>
        /// Every CWinApp import from here on uses ThisCall, so the CWinApp pointer is the object
        /// the native member works on. It must point to a live application object for the duration
        /// of the call.
        /// </summary>
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetAppInstance(CWinApp* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe HINSTANCE__* GetAppHandle(CWinApp* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void SetAppFlags(CWinApp* p0, uint p1, uint p2);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void SetAppOption(CWinApp* p0, uint p1, uint p2);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void SetAppState(CWinApp* p0, uint p1, uint p2);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int SetAppTitle(CWinApp* p0, char* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void SetAppMode(CWinApp* p0, int p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int FormatAppString(CWinApp* p0, char* p1, uint p2, uint p3);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetAppStatus(CWinApp* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int IsAppRunning(CWinApp* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void SetAppPath(CWinApp* p0, char* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe CDocument* OpenDocument(CWinApp* p0, char* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetDocumentCount(CWinApp* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetAppCount(CWinApp* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void ResetApp(CWinApp* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void ResetThread(CWinThread* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe CWnd* GetThreadWindow(CWinThread* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int PeekThreadMessage(CWinThread* p0, int p1, tagMSG* p2);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int ProcessThreadException(CWinApp* p0, CException* p1, tagMSG* p2);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int TranslateThreadMessage(CWinThread* p0, tagMSG* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int SetThreadPriority(CWinApp* p0, int p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetThreadStatus(CWinThread* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int DispatchThreadMessage(CWinThread* p0, tagMSG* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetAppVersion(CWinApp* p0);
        /// <summary>
        /// The CCmdTarget imports from here down to HandleCommand all take the target object as
        /// their this argument. The _GUID pointer is read by the native side, so it must stay valid
        /// for the call.
        /// </summary>
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe IConnectionPoint* GetConnectionPoint(CCmdTarget* p0, _GUID* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetPointerArray(CCmdTarget* p0, CPtrArray* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe IUnknown* QueryInterfaceObject(CCmdTarget* p0, void* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetObjectFlags(CCmdTarget* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe AFX_EVENTSINKMAP* GetEventSinkMap(CCmdTarget* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe AFX_INTERFACEMAP* GetInterfaceMap(CCmdTarget* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe AFX_CONNECTIONMAP* GetConnectionMap(CCmdTarget* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe AFX_DISPMAP* GetDispatchMap(CCmdTarget* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe AFX_OLECMDMAP* GetCommandMap(CCmdTarget* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetTypeLibrary(CCmdTarget* p0, uint p1, ITypeLib** p2);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe CTypeLibCache* GetTypeLibCache(CCmdTarget* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe uint GetRefCount(CCmdTarget* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int HasInterface(CCmdTarget* p0, _GUID* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int SetRefCount(CCmdTarget* p0, int p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void ReleaseObject(CCmdTarget* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int HandleCommand(CCmdTarget* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe CRuntimeClass* GetRuntimeClass(CWinApp* p0);
        /// <summary>
        /// Both atol and atoi return a 32-bit int in these declarations. The narrow text they read
        /// must be null-terminated.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int atol(sbyte* p0);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int atoi(sbyte* p0);
        /// <summary>
        /// The strstr wrapper further down forwards both of its arguments here unchanged and
        /// returns this result as it is.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe sbyte *FindSubstring(sbyte* p0, sbyte* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe CFile* OpenFile(CFile* p0, char* p1, uint p2);
        /// <summary>
        /// wcstombs writes at most the given count of bytes into the target. It returns the number
        /// of bytes written, excluding the terminator, or uint.MaxValue for a character that cannot
        /// be converted. With a null target it writes nothing and returns the bytes that the
        /// conversion needs. GetC relies on that count argument to bound its writes.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe uint wcstombs(sbyte* p0, char* p1, uint p2);
        /// <summary>
        /// This converts in the opposite direction to wcstombs. Narrow text in p1 is turned into
        /// wide characters in p0, writing at most p2 of them.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe uint mbstowcs(char *p0, sbyte* p1, uint p2);
        /// <summary>
        /// Memory from here is not zeroed. That is why GetC relies on wcstombs, given one extra
        /// byte of count, to write the terminator itself.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void *malloc(uint p0);
        /// <summary>
        /// This pairs with LoadLibraryW below. Each successful load raises the module's reference
        /// count by one and each FreeLibrary lowers it by one, and the module is unloaded only when
        /// the count reaches 0.
        /// </summary>
        [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int FreeLibrary(HINSTANCE__* p0);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe char* GetLibraryPath(ATL.bj* p0);
        /// <summary>
        /// This takes a null-terminated UTF-16 path. W marks the wide-character variant, which
        /// matches the char* parameter.
        /// </summary>
        [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe HINSTANCE__* LoadLibraryW(char* p0);
        /// <summary>
        /// CopyRawRef is declared twice, as this two-pointer form and as a one-pointer form further
        /// down. The number of pointers passed decides which import a call binds to.
        /// </summary>
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe RawRef* CopyRawRef(RawRef* p0, RawRef* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe RawRef* AppendString(RawRef* p0, sbyte* p1);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void ClearBuffer(RawRef* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe RawRef* CopyRawRef(RawRef* p0);
        /// <summary>
        /// AppExitInstance reaches this after TS_CloseInstances. The import passes the application
        /// object as its this argument.
        /// </summary>
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int ExitApp(CWinApp* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe CMutex* CreateMutexObject(CMutex* p0, int p1, char* p2, _SECURITY_ATTRIBUTES* p3);
        /// <summary>
        /// This splits a wide path into drive, directory, file name and extension buffers, given as
        /// p1 to p4. It takes no buffer sizes, so each buffer must be large enough for its part.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void _wsplitpath(char* p0, char* p1, char* p2, char* p3, char* p4);
        /// <summary>
        /// p2 is the buffer size in wide characters. The result is the number of characters copied,
        /// not counting the terminator.
        /// </summary>
        [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int GetAppFlag(CWinApp* p0);
        /// <summary>
        /// AppPreExit is the only caller in this class. It passes its application object retyped as
        /// CWinApp*.
        /// </summary>
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void PreExitApp(CWinApp* p0);
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe CWinApp* SetAppName(CWinApp* p0, char* p1);
        /// <summary>
        /// This is declared StdCall with no parameters, unlike the ThisCall members around it, so
        /// it takes no object pointer.
        /// </summary>
        [DllImport("MFC80U.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe AFX_MSGMAP* GetMessageMap();
        /// <summary>
        /// This fills the struct at p1 for the narrow path p0. Like the rest of the C runtime stat
        /// family, it returns 0 on success and -1 on failure.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int _stat64i32(sbyte* p0, _stat64i32* p1);
        /// <summary>
        /// p0 is the heap, for example the result of GetProcessHeap, p1 holds the flags and p2 the
        /// block to release. A nonzero return means success.
        /// </summary>
        [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int HeapFree(void* p0, uint p1, void* p2);
        /// <summary>
        /// This returns the process's default heap handle. It takes no arguments.
        /// </summary>
        [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void* GetProcessHeap();
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern int __CxxQueryExceptionSize();
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int __CxxDetectRethrow(void* p0);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
        /// <summary>
        /// AllocateObject forwards its size here unchanged.
        /// </summary>
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void* AllocateRaw(uint p0);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe void FreeMemoryBlock(void* p0);
        /// <summary>
        /// The third argument is the fail-if-exists flag. A nonzero value makes the copy fail when
        /// the target already exists, and zero overwrites the target.
        /// </summary>
        [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern unsafe int CopyFileW(char* p0, char* p1, int p2);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern int toupper(int p0);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern int tolower(int p0);
        [DllImport("MSVCR80.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        [MethodImpl(MethodImplOptions.Unmanaged)]
        [SuppressUnmanagedCodeSecurity]
        public static extern int _purecall();

        /// <summary>
        /// InitPostDllMain fills a two-int block. Offset 0 holds the AfxIsModuleDll flag and offset
        /// 4 holds the instance handle as an int. FinishPostDllMain reads both back, so this layout
        /// and the call order must stay in step.
        /// </summary>
        internal static unsafe PostDllMain* InitPostDllMain(PostDllMain* p)
        {
            *(int*)p = 0;
            *(int*)p = AfxIsModuleDll();
            // The handle is taken even when the flag is 0. That way offset 4 is always filled
            // before FinishPostDllMain can look at it.
            HINSTANCE__* instance = AfxGetInstanceHandleHelper();
            *(int*)((nint)p + 4) = (int)instance;
            // InternalDllMain gets reason 1, the Windows process-attach value, only when the
            // module reports itself as a DLL. FinishPostDllMain makes the same check before
            // sending the detach.
            if (*(int*)p != 0)
            {
                // InternalDllMain's result is discarded, so a failing attach does not stop the
                // block from being returned. For example, a module flag of 1 and a stored handle
                // value of 0x10000000 lead to InternalDllMain(0x10000000, 1, null).
                InternalDllMain(instance, 1u, null);
            }
            // The caller gets the same block pointer back. It must later hand this block to
            // FinishPostDllMain so that the detach matches this attach.
            return p;
        }
        /// <summary>
        /// This is the counterpart of InitPostDllMain. It must only be given a block that
        /// InitPostDllMain has filled, because the flag at offset 0 decides whether anything
        /// happens.
        /// </summary>
        internal static unsafe void FinishPostDllMain(PostDllMain* p)
        {
            // Offset 0 is read again instead of calling AfxIsModuleDll a second time. Attach and
            // detach therefore follow the same decision, even if the module's answer would differ
            // by now.
            if (*(int*)p != 0)
            {
                // Reason 0 is the Windows process-detach value. The handle passed is the one
                // stored at attach, not a fresh lookup.
                InternalDllMain((HINSTANCE__*)(*(int*)((nint)p + 4)), 0u, null);
            }
        }

        /// <summary>
        /// This sends only the attach call, with a null instance and reason 1. No detach is
        /// registered here, unlike RegisterRawExitHandler.
        /// </summary>
        internal static unsafe PostRawDllMain* InitPostRawDllMain(PostRawDllMain* p)
        {
            // RawDllMain's return value is ignored, so a failed attach is not reported to the
            // caller.
            RawDllMain(null, 1u, null);
            // The block is returned untouched, because this method neither reads nor writes any
            // field of PostRawDllMain.
            return p;
        }
        /// <summary>
        /// The attach is sent first and the detach is queued for exit, so every attach through this
        /// path is matched by one RunRawExit.
        /// </summary>
        internal static unsafe void RegisterRawExitHandler()
        {
            // The attach is sent at once, on the calling thread, before RunRawExit is queued. The
            // matching detach waits for the exit list to be processed.
            RawDllMain(null, 1u, null);
            // RunRawExit is placed on the exit list through _atexit_m. It runs when that list is
            // processed, not when this method returns.
            _atexit_m(&RunRawExit);
        }
        /// <summary>
        /// Its address is what RegisterRawExitHandler places on the exit list, so it must stay
        /// static, parameterless and void to fit delegate*&lt;void&gt;.
        /// </summary>
        internal static unsafe void RunRawExit()
        {
            // This is reason 0, the detach counterpart of the attach sent in
            // RegisterRawExitHandler. It also uses a null instance.
            RawDllMain(null, 0u, null);
        }
        /// <summary>
        /// Returns true when __native_dllmain_reason is still uint.MaxValue, or when
        /// __native_vcclrit_reason has been set to anything else. It also returns true when the
        /// dllmain reason is neither 0 nor 1. It returns false only for a dllmain reason of 0 or 1
        /// with the vcclrit reason left at uint.MaxValue.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool CanInitialize()
        {
            // uint.MaxValue is the unset marker for both reason fields. Checking it first means
            // the 0 and 1 comparisons below only ever see a reason that was actually assigned.
            if (__native_dllmain_reason == uint.MaxValue)
            {
                // Example: with __native_dllmain_reason equal to uint.MaxValue and
                // __native_vcclrit_reason equal to 0, this line returns true before the second
                // field is even read.
                return true;
            }
            // A vcclrit reason that has been set wins over anything the dllmain reason says.
            if (__native_vcclrit_reason != uint.MaxValue)
            {
                // Example: a dllmain reason of 1 with a vcclrit reason of 0 returns true here,
                // even though a reason of 1 on its own would give false below. A dllmain reason of
                // 2 with the vcclrit reason unset falls through and also gives true.
                return true;
            }
            // With both reasons checked above, only the attach and detach values 0 and 1 lead to
            // false.
            return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
        }
        /// <summary>
        /// The cookie is ignored and the result is always 0.
        /// </summary>
        internal static unsafe int KeepAliveCookie(void* cookie)
        {
            GC.KeepAlive(int.MaxValue);
            return 0;
        }
        /// <summary>
        /// Returns true in two cases. The first is HasPerProcess() being true while
        /// perProcessInitialized is false. The second is HasNative() being true while
        /// nativeInitialized is false and the native startup state is still __uninitialized. Every
        /// other combination gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool NeedsInitialization()
        {
            // Example: after RunExitCallbacks has run with nativeStartedByModule set,
            // perProcessInitialized and nativeInitialized are both false and the native state is
            // __uninitialized. This then returns true whenever HasPerProcess() or HasNative()
            // does.
            return (HasPerProcess() && !perProcessInitialized) || (HasNative() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
        }
        /// <summary>
        /// After this call, OnDomainExit skips its body even while _unloadHandled is still 0. That
        /// domain's unload then neither decrements domainCount nor runs _app_exit_callback.
        /// </summary>
        internal static void ResetDomainFlag()
        {
            _domainAttached = 0;
        }
        /// <summary>
        /// This re-arms OnDomainExit. The next unload event can swap _unloadHandled from 0 to 1
        /// again and run the body a second time, which decrements domainCount a second time.
        /// </summary>
        internal static void ResetUnloadHandled()
        {
            _unloadHandled = 0;
        }
        internal static void ResetExitPending()
        {
            _exitPending = false;
        }
        /// <summary>
        /// This puts only _startupState back to Uninitialized. __native_startup_state is left
        /// alone, so afterwards the two may hold different states.
        /// </summary>
        internal static void ResetStartupState()
        {
            _startupState = CrtImplementationDetails.Progress.State.Uninitialized;
        }
        internal static void ResetUnloadState()
        {
            _unloadState = CrtImplementationDetails.Progress.State.Uninitialized;
        }
        internal static void ResetShutdownState()
        {
            _shutdownState = CrtImplementationDetails.Progress.State.Uninitialized;
        }
        internal static void ResetLoadState()
        {
            _loadState = CrtImplementationDetails.Progress.State.Uninitialized;
        }
        /// <summary>
        /// The message is stored in the handle block before InitializeDefaultDomainCore() runs. If
        /// InitializeDefaultDomainCore() throws, the load failure report then carries this
        /// default-domain text instead of an older one.
        /// </summary>
        internal static unsafe void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* p)
        {
            // SetHandleMessage converts the block's first int straight into a GCHandle.
            // AllocateManagedHandle must therefore already have run on p, or this call fails
            // before InitializeDefaultDomainCore starts.
            SetHandleMessage((ManagedHandleBlock*)p, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
            // Nothing here catches an exception from this call. It passes on to the caller, where
            // RunManagedStartup-style handling would report the message stored above.
            InitializeDefaultDomainCore();
        }
        /// <summary>
        /// The message is set first so that a failure while registering OnDomainExit is reported
        /// with this text. Registration happens only after the message is in place.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void RegisterDomainUnload(CrtImplementationDetails.LanguageSupport* p)
        {
            // The cast reads the LanguageSupport block as a ManagedHandleBlock. It relies on the
            // first int of the block holding the handle that AllocateManagedHandle stored there.
            SetHandleMessage((ManagedHandleBlock*)p, "The C++ module failed to load during registration for the unload events.\n");
            // OnDomainExit is the handler registered here. Its once-guard and its _domainAttached
            // check decide whether a given unload event does any work.
            RegisterUnloadHandler(new EventHandler(OnDomainExit));
        }
        /// <summary>
        /// CleanupOnFailure uses this wrapper while OnDomainExit calls _app_exit_callback directly.
        /// Both paths reach the same callback.
        /// </summary>
        internal static void RunAppExitCallback()
        {
            _app_exit_callback();
        }
        /// <summary>
        /// The cookie is ignored and the result is always 0. The order matters here. _exit_callback
        /// runs before perProcessInitialized is cleared, and _cexit runs before the native startup
        /// state is reset, so nothing sees the state as uninitialized while native exit work is
        /// still running.
        /// </summary>
        internal static unsafe int RunExitCallbacks(void* cookie)
        {
            // If _exit_callback throws, none of the flags below change and _cexit is not run. The
            // exception leaves the method with perProcessInitialized still true.
            _exit_callback();
            perProcessInitialized = false;
            // The _cexit and state-reset step happens at most once per setting of
            // nativeStartedByModule, because nativeStartedByModule is cleared immediately
            // afterwards.
            if (nativeStartedByModule)
            {
                // Example: when nativeStartedByModule is true, a first call runs _cexit, sets the
                // native state to __uninitialized and clears the flag. A second call skips all
                // three steps and only clears perProcessInitialized and nativeInitialized again.
                _cexit();
                __native_startup_state = __enative_startup_state.__uninitialized;
                nativeStartedByModule = false;
            }
            // nativeInitialized is cleared on both branches, whether or not this call ran _cexit.
            nativeInitialized = false;
            // The result is always 0 and carries no status, so a failure inside can only show up
            // as an exception.
            return 0;
        }
        /// <summary>
        /// PrePrepareMethod and the reliability contract let the runtime prepare this method ahead
        /// of time. It can then run during unload without needing fresh JIT work or allocations
        /// that might fail there.
        /// </summary>
        [PrePrepareMethod]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        internal static void OnDomainExit(object source, EventArgs arguments)
        {
            // Two conditions must both hold. _domainAttached must be nonzero, and this call must
            // be the one that swaps _unloadHandled from 0 to 1. Concurrent or repeated unload
            // events therefore run the body once until ResetUnloadHandled is called.
            if (_domainAttached != 0 && Interlocked.Exchange(ref _unloadHandled, 1) == 0)
            {
                // The decrement result is captured before the callback runs. Only the caller that
                // brings domainCount to 0 goes on to call UninitializeDefaultDomain(). Every caller
                // that gets here runs _app_exit_callback.
                bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
                // The callback runs before UninitializeDefaultDomain, so the domain's own exit
                // work finishes before the default domain is torn down. Example: with domainCount
                // at 2, the first domain to exit gets 1 and only runs the callback, and the second
                // gets 0 and runs both.
                _app_exit_callback();
                if (lastDomain)
                {
                    // Only the thread whose decrement produced exactly 0 gets here, so two domains
                    // that exit at the same time cannot both run this.
                    UninitializeDefaultDomain();
                }
            }
        }
        /// <summary>
        /// This undoes the domainCount increment made in RunManagedStartup after a failed start,
        /// using the same last-one-calls-UninitializeDefaultDomain() rule as OnDomainExit.
        /// Exceptions thrown here are chained onto innerException and not allowed to escape. The
        /// caller can then still report the original load failure.
        /// </summary>
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        [DebuggerStepThrough]
        internal static unsafe void CleanupOnFailure(CrtImplementationDetails.LanguageSupport* p, Exception innerException)
        {
            // The decrement and the callback both sit inside the try. An exception from
            // RunAppExitCallback therefore still leaves domainCount lowered, but skips
            // UninitializeDefaultDomain.
            try
            {
                // This decrement balances the single increment from RunManagedStartup. Calling it
                // without that increment would drive domainCount below its true count.
                bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
                // This runs even when other domains remain, which matches OnDomainExit, where
                // every caller that decrements also runs the callback.
                RunAppExitCallback();
                if (lastDomain)
                {
                    // Example: a first start that fails after RunManagedStartup raised domainCount
                    // from 0 to 1 brings it back to 0 here, so the default domain is torn down.
                    UninitializeDefaultDomain();
                }
            }
            catch (Exception ex)
            {
                // The cleanup exception is attached to the original one. The first cause stays the
                // primary error.
                ChainExceptions(innerException, ex);
            }
            catch
            {
                // This catch covers throws that are not derived from Exception. Nothing is known
                // about the thrown object in that case, so null is chained.
                ChainExceptions(innerException, null);
            }
        }
        /// <summary>
        /// This runs the managed startup step InitializeModuleCore(p). It keeps domainCount
        /// balanced on failure and turns any exception into a load failure that carries the message
        /// last stored in p's handle block.
        /// </summary>
        [DebuggerStepThrough]
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        internal static unsafe void RunManagedStartup(CrtImplementationDetails.LanguageSupport* p)
        {
            // incremented records whether domainCount was raised. The failure paths call
            // CleanupOnFailure only when it is true, so a failure before the increment never
            // causes a decrement.
            bool incremented = false;
            // PrepareConstrainedRegions marks the try that follows, so the runtime prepares its
            // catch and finally handlers ahead of time. It must be the statement immediately
            // before that try.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                // The generic message is stored before anything can fail. A more specific
                // SetHandleMessage made later on the same block replaces it, and the last one
                // written is what gets reported.
                SetHandleMessage((ManagedHandleBlock*)p, "The C++ module failed to load.\n");
                // A second constrained region guards the increment. The finally block below is
                // prepared in advance by the same rule.
                RuntimeHelpers.PrepareConstrainedRegions();
                // The empty try with the work in finally is deliberate. A thread abort cannot
                // interrupt a finally block, so the increment and incremented = true always happen
                // together or not at all.
                try
                {
                }
                finally
                {
                    // Interlocked keeps the count correct when several domains start at the same
                    // time. OnDomainExit and CleanupOnFailure decrement with Interlocked for the
                    // same reason.
                    Interlocked.Increment(ref domainCount);
                    incremented = true;
                }
                // By this point incremented is already true. Any exception from here is caught
                // below, and the increment is then undone before the load failure is raised.
                InitializeModuleCore(p);
            }
            catch (Exception ex)
            {
                // incremented is false only when the failure came before the finally block ran,
                // for example a throw from SetHandleMessage when p holds no valid handle.
                if (incremented)
                {
                    // Cleanup failures are caught inside CleanupOnFailure and chained onto ex, so
                    // they do not replace it as the exception reported below.
                    CleanupOnFailure(p, ex);
                }
                // The message is read when the failure happens, not when startup began. It
                // therefore reflects the latest SetHandleMessage on this block.
                ThrowLoadFailure(GetHandleMessage((ManagedHandleBlock*)p), ex);
            }
            catch
            {
                // This branch catches thrown objects that do not derive from Exception. There is
                // no exception object to pass on, so null goes to both CleanupOnFailure and
                // ThrowLoadFailure.
                if (incremented)
                {
                    CleanupOnFailure(p, null);
                }
                ThrowLoadFailure(GetHandleMessage((ManagedHandleBlock*)p), null);
            }
        }
        /// <summary>
        /// The LanguageSupport block is used as a ManagedHandleBlock. Its first int holds the
        /// GCHandle, so it must be allocated through here before SetHandleMessage or
        /// GetHandleMessage is used on it.
        /// </summary>
        internal static unsafe CrtImplementationDetails.LanguageSupport* AllocateManagedHandle(CrtImplementationDetails.LanguageSupport* p)
        {
            // AllocHandleBlock writes the new handle into the first int of p. Each block should go
            // through this once, then through FreeManagedHandle once.
            AllocHandleBlock((ManagedHandleBlock*)p);
            return p;
        }
        /// <summary>
        /// Frees the handle made by AllocateManagedHandle. Afterwards the block's first int is 0
        /// and the block must not be used for messages until it is allocated again.
        /// </summary>
        internal static unsafe void FreeManagedHandle(CrtImplementationDetails.LanguageSupport* p)
        {
            // Only the first int of p is touched. The rest of the LanguageSupport block is left as
            // it was.
            FreeHandleBlock((ManagedHandleBlock*)p);
        }
        /// <summary>
        /// The handle is allocated with a null target and filled later by SetHandleMessage. It is
        /// stored as a 32-bit int in the first slot, which is the whole layout of the block as this
        /// file uses it.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe ManagedHandleBlock* AllocHandleBlock(ManagedHandleBlock* p)
        {
            // GCHandle.Alloc with a single argument creates a Normal handle. The string that
            // SetHandleMessage later stores as its target therefore stays reachable until
            // FreeHandleBlock frees the handle.
            nint handle = (nint)GCHandle.Alloc(null);
            *(int*)p = (int)handle;
            return p;
        }
        /// <summary>
        /// This must run exactly once for each AllocHandleBlock on the same block. A second call
        /// would turn the zeroed slot into an unallocated GCHandle, and calling Free on that throws
        /// InvalidOperationException.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void FreeHandleBlock(ManagedHandleBlock* p)
        {
            // The stored int is turned back into a GCHandle. The slot must hold a value written by
            // AllocHandleBlock and not yet freed.
            GCHandle handle = (GCHandle)(nint)(*(int*)p);
            // Zeroing the slot after Free marks the block as released. That way a stale handle
            // value is never left behind.
            handle.Free();
            *(int*)p = 0;
        }
        /// <summary>
        /// Replaces the handle's target with the given string and returns the same block. The
        /// handle must already exist, because the slot is converted without a check.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe ManagedHandleBlock* SetHandleMessage(ManagedHandleBlock* p, string message)
        {
            // The int is widened through nint first, because the explicit cast to GCHandle takes
            // an IntPtr.
            GCHandle handle = (GCHandle)(nint)(*(int*)p);
            // Example: RunManagedStartup stores its generic text, and RegisterDomainUnload then
            // stores the unload-registration text on the same block. GetHandleMessage afterwards
            // returns the second text.
            handle.Target = message;
            return p;
        }
        /// <summary>
        /// Returns the current target as a string. That is null until SetHandleMessage has been
        /// called on this block.
        /// </summary>
        internal static unsafe string GetHandleMessage(ManagedHandleBlock* p)
        {
            GCHandle handle = (GCHandle)(nint)(*(int*)p);
            // The cast to string would throw InvalidCastException for any other kind of target.
            // SetHandleMessage only ever stores strings.
            return (string)handle.Target;
        }
        /// <summary>
        /// Returns the GCHandle held in _managedHandle as a boxed value, or null when
        /// _managedHandle is unset. Callers must handle the null case.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe ValueType GetManagedHandleValue()
        {
            // This check comes first because GCHandle.FromIntPtr throws on a zero handle value.
            if (_managedHandle != null)
            {
                // The GCHandle struct is boxed as ValueType on return, so a caller must unbox it
                // to GCHandle before using it.
                return GCHandle.FromIntPtr((nint)_managedHandle);
            }
            return null;
        }
        /// <summary>
        /// True exactly when GetLockObject() returns a non-null reference. TryEnterHandleLock,
        /// ExitHandleLock and EnsureAndCheckHandle all depend on this test.
        /// </summary>
        [DebuggerStepThrough]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool HasManagedHandle()
        {
            // GetLockObject() is called on each test, so the answer reflects the current object
            // and is never cached.
            return GetLockObject() != null;
        }
        /// <summary>
        /// Each call raises _lockDepth by one and must be paired with one DecrementLockDepth. If no
        /// handle exists yet, a new object is passed to SetLockObject() and the depth is reset to 0
        /// first, so the count starts at 1 for that first caller.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe void EnsureManagedHandle()
        {
            // Example: with no lock object and _lockDepth at 0, the first call creates the object
            // and leaves the depth at 1. A second call skips this branch and raises the depth to
            // 2.
            if (!HasManagedHandle())
            {
                // Nothing else references the new object here. It stays reachable only through
                // whatever SetLockObject() keeps.
                object p = new object();
                // _managedHandle is cleared before SetLockObject() runs, so SetLockObject() starts
                // from an unset handle rather than a stale one.
                _managedHandle = null;
                SetLockObject(p);
                // The depth is reset only when a new object is made, so a count left from an
                // earlier object does not carry over to this one.
                _lockDepth = 0;
            }
            _lockDepth = _lockDepth + 1;
        }
        /// <summary>
        /// Takes the Monitor on the GetLockObject() object only when one exists. It returns whether
        /// the lock was actually taken, and callers should call ExitHandleLock only after a true
        /// result.
        /// </summary>
        [DebuggerStepThrough]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool TryEnterHandleLock()
        {
            bool result = false;
            // When no lock object exists, this returns false without blocking, and the caller goes
            // on without holding any lock.
            if (HasManagedHandle())
            {
                // Monitor.Enter blocks until the lock is free. It is re-entrant, so the same
                // thread may enter again, as long as each entry is matched by its own
                // ExitHandleLock.
                Monitor.Enter(GetLockObject());
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Monitor.Exit throws SynchronizationLockException when the calling thread does not hold
        /// the lock. This must therefore balance a successful TryEnterHandleLock on the same
        /// thread.
        /// </summary>
        [DebuggerStepThrough]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool ExitHandleLock()
        {
            bool result = false;
            // When no object exists, this returns false without touching any lock, which mirrors
            // TryEnterHandleLock returning false.
            if (HasManagedHandle())
            {
                Monitor.Exit(GetLockObject());
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Raises _lockDepth even when the check that follows returns false. The caller owes one
        /// DecrementLockDepth either way.
        /// </summary>
        [DebuggerStepThrough]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool EnsureAndCheckHandle()
        {
            // The order matters here. The object must exist before the check, so the check reports
            // on the object that this call may just have created.
            EnsureManagedHandle();
            return HasManagedHandle();
        }
        /// <summary>
        /// When the count reaches exactly 0, DestroyLockObject() runs. Calling this more times than
        /// EnsureManagedHandle was called skips past 0 and DestroyLockObject() never runs again.
        /// </summary>
        [DebuggerStepThrough]
        internal static void DecrementLockDepth()
        {
            // Example: a depth of 2 becomes 1 and nothing else happens, and a depth of 1 becomes 0
            // and DestroyLockObject() runs. A depth of 0 becomes -1 and nothing runs.
            _lockDepth = _lockDepth - 1;
            if (_lockDepth == 0)
            {
                // After this, EnsureManagedHandle creates a fresh object whenever GetLockObject()
                // returns null.
                DestroyLockObject();
            }
        }
        /// <summary>
        /// Returns 1 only when the handle check passes and the list was set up, and 0 otherwise.
        /// The list starts empty, with __onexitend_m equal to __onexitbegin_m and room for
        /// __exit_list_size = 32 slots.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe int _initatexit_m()
        {
            // A result of 0 means the handle check failed and nothing was allocated. The begin,
            // end and size fields then keep whatever they held before.
            int result = 0;
            if (EnsureAndCheckHandle())
            {
                // 128 bytes gives 32 slots of 4 bytes each, matching __exit_list_size = 32 and the
                // 32-bit layout used for handles in this file. Changing one of these without the
                // other changes how many exit entries fit.
                nint block = Marshal.AllocHGlobal(128);
                // Marshal.AllocHGlobal throws OutOfMemoryException instead of returning zero, so
                // the encoded pointer never wraps a failed allocation.
                __onexitbegin_m = (delegate*<void>*)_encode_pointer((void*)block);
                // Copying the encoded begin makes the two fields equal, which is the empty-list
                // state. Decoding both would give the same block address.
                __onexitend_m = __onexitbegin_m;
                __exit_list_size = 32u;
                result = 1;
            }
            return result;
        }
        /// <summary>
        /// Sets up the per-domain exit list in the same way as _initatexit_m. It returns 1 whether
        /// or not the handle check passed and the list was allocated.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe int _initatexit_app_domain()
        {
            if (EnsureAndCheckHandle())
            {
                // This is the same 128-byte size as _initatexit_m, so the two lists hold the same
                // 32 slots.
                nint block = Marshal.AllocHGlobal(128);
                // The block is stored encoded. The end pointer is set equal to the begin pointer
                // so the list starts with no entries.
                __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer((void*)block);
                __onexitend_app_domain = __onexitbegin_app_domain;
                __exit_list_size_app_domain = 32u;
            }
            return 1;
        }
        /// <summary>
        /// The module is found through the type CrtImplementationDetails.ThisModule. Method tokens
        /// passed to ResolveMethodPointer are resolved against that module.
        /// </summary>
        [DebuggerStepThrough]
        internal static ModuleHandle GetThisModuleHandle()
        {
            // The Module of the ThisModule type is looked up on every call, and no handle is
            // cached.
            return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
        }
        /// <summary>
        /// The incoming pointer's value is used as a 32-bit metadata token. It is resolved in this
        /// module and replaced by the method's native entry point, so it must be a valid method
        /// token for this module.
        /// </summary>
        [DebuggerStepThrough]
        internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
        {
            // Example: a MethodDef token, whose top byte is 0x06, such as 0x06000005, arrives in
            // the pointer as that number and is narrowed to int. The method it names is resolved,
            // and its entry point replaces it. A token that names no method in this module makes
            // the lookup throw.
            nint functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer();
            return (delegate*<void*>)functionPointer;
        }
        /// <summary>
        /// Every DebugAdapterArm operation in this file is a stub. It ignores p and its other
        /// arguments and stores -11 in the int at byte offset 8 of ti. Where there is a return
        /// value, it returns the same code in that return type. ti is written without a null check,
        /// so it must point to a block of at least 12 bytes.
        /// </summary>
        internal static unsafe void SetArmError(DebugAdapterArm* p, thread_struct_t* ti, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        /// <summary>
        /// 18446744073709551605 is 2^64 − 11, that is -11 seen as an unsigned 64-bit value. Cast
        /// back to long, it gives -11.
        /// </summary>
        internal static unsafe ulong GetArmErrorValue(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            // The same code travels through two channels, as a signed int in the error field and
            // as this ulong. A caller must cast the result to long before comparing it with the
            // error field.
            return 18446744073709551605ul;
        }
        /// <summary>
        /// no selects nothing and IEEEAddr is dropped. Any byte index, in range or not, yields -11.
        /// </summary>
        internal static unsafe int SetIeeeByte(DebugAdapterArm* p, thread_struct_t* ti, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Byte-returning stubs return 245, the low byte of -11 (256 − 11). A caller that reads it
        /// as a signed byte gets -11 back.
        /// </summary>
        internal static unsafe byte GetIeeeByte(DebugAdapterArm* p, thread_struct_t* ti, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            // Example: (sbyte)245 is -11 but (int)245 is 245. A caller that widens this byte
            // without a sign and compares it with the int error field sees two different numbers.
            return 245;
        }
        /// <summary>
        /// Overloads are chosen by the pointer type of the first parameter. Command1 called with a
        /// DebugAdapterArm* reaches this stub, and the same name with another adapter type reaches
        /// that family's stub.
        /// </summary>
        internal static unsafe int Command1(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Calling this twice leaves the same state as calling it once. The error field is
        /// overwritten with the same -11, and no count or history is kept.
        /// </summary>
        internal static unsafe int Command2(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// ti's error field is overwritten, not combined, so a code that an earlier call stored
        /// there is lost.
        /// </summary>
        internal static unsafe int Command3(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// start_addr and size are not checked. Zero, negative or overlapping ranges all give the
        /// same -11 result.
        /// </summary>
        internal static unsafe int RangeOperation1(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Example: start_addr 0x1000 with size 256 gives the same -11 as start_addr -1 with size
        /// 0. No address arithmetic is done, so start_addr + size cannot overflow here.
        /// </summary>
        internal static unsafe int RangeOperation2(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// addr is an int and data a byte, but neither reaches any memory. A later read stub still
        /// returns 245, not the byte written here.
        /// </summary>
        internal static unsafe int WriteByte1(DebugAdapterArm* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// addr is not checked, so negative or unaligned values give -11 like any other value.
        /// </summary>
        internal static unsafe int AddressOperation1(DebugAdapterArm* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Every data value, including 0 and 255, gives the same -11.
        /// </summary>
        internal static unsafe int WriteByte2(DebugAdapterArm* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation2(DebugAdapterArm* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// size is a signed int and is never compared with zero, so a size of -5 returns the same
        /// code as a size of 5.
        /// </summary>
        internal static unsafe int RangeOperation3(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation4(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// xram_en is treated neither as a flag nor as a number, and PC_addr is never used as a
        /// start address. Nothing begins running.
        /// </summary>
        internal static unsafe int RunFrom(DebugAdapterArm* p, thread_struct_t* ti, int xram_en, int PC_addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation3(DebugAdapterArm* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte3(DebugAdapterArm* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// data is never read or written. The caller's buffer is left as it was, and a null pointer
        /// is accepted.
        /// </summary>
        internal static unsafe int ReadData(DebugAdapterArm* p, thread_struct_t* ti, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The block-transfer stubs never touch data, whatever size says. Nothing is copied and no
        /// bounds are enforced.
        /// </summary>
        internal static unsafe int BlockTransfer1(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            // Example: size 1024 with a 16-byte buffer does not overrun, because data is never
            // touched. For the same reason the buffer is not filled either, and its bytes stay as
            // the caller left them.
            return -11;
        }
        /// <summary>
        /// FileName is never read, so a null or unterminated string is accepted and no file is
        /// opened.
        /// </summary>
        internal static unsafe int FileOperation1(DebugAdapterArm* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// file_format is not range-checked, so every format value, known or not, returns -11.
        /// </summary>
        internal static unsafe int FileOperation2(DebugAdapterArm* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int FileOperation3(DebugAdapterArm* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Only a file name is taken. As with the other file stubs, the pointer is never
        /// dereferenced, so no string length is computed.
        /// </summary>
        internal static unsafe int NamedFileOperation1(DebugAdapterArm* p, thread_struct_t* ti, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command4(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command5(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command6(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// This mirrors BlockTransfer1. data is neither filled nor read, so a transfer in either
        /// direction leaves the caller's buffer unchanged.
        /// </summary>
        internal static unsafe int BlockTransfer2(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command7(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// data is a full int here, not a byte, but it is discarded all the same, and no part of it
        /// is stored.
        /// </summary>
        internal static unsafe int WriteWord1(DebugAdapterArm* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation4(DebugAdapterArm* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte4(DebugAdapterArm* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The returned 245 is a code, not a byte read from addr. A caller must test the error
        /// field to tell it apart from a real byte whose value is 245.
        /// </summary>
        internal static unsafe byte ReadByte1(DebugAdapterArm* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int RangeOperation5(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation6(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command8(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command9(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// freq_Hz is not range-checked. Zero or negative values return -11 just like any other
        /// value.
        /// </summary>
        internal static unsafe int SetFrequency(DebugAdapterArm* p, thread_struct_t* ti, int freq_Hz)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// DCO_constant is dropped. Every value gives -11, and nothing is stored in p.
        /// </summary>
        internal static unsafe int SetDcoConstant(DebugAdapterArm* p, thread_struct_t* ti, int DCO_constant)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// dest and data are both ignored, so no destination selector is ever validated.
        /// </summary>
        internal static unsafe int WriteDestination(DebugAdapterArm* p, thread_struct_t* ti, int dest, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// With no return value, the error field in ti is the only sign that the power request was
        /// not carried out.
        /// </summary>
        internal static unsafe void SetPower(DebugAdapterArm* p, thread_struct_t* ti, int state, int Vcc_index)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        /// <summary>
        /// Neither data_out nor data_in is read or written. The input buffer keeps its previous
        /// contents.
        /// </summary>
        internal static unsafe int Transfer(DebugAdapterArm* p, thread_struct_t* ti, int mode, int size, byte* data_out, byte* data_in)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// type is neither validated nor remembered, so a later call has no selected type to find.
        /// </summary>
        internal static unsafe int SelectType(DebugAdapterArm* p, thread_struct_t* ti, int type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord2(DebugAdapterArm* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation5(DebugAdapterArm* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord3(DebugAdapterArm* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation6(DebugAdapterArm* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// dest, addr and data are all unused, and no indirect write is made through addr.
        /// </summary>
        internal static unsafe int WriteIndirect(DebugAdapterArm* p, thread_struct_t* ti, int dest, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The int returned is -11. Nothing read through dest or addr comes back, so the result
        /// cannot be taken as data.
        /// </summary>
        internal static unsafe int ReadIndirect(DebugAdapterArm* p, thread_struct_t* ti, int dest, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command10(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command11(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord4(DebugAdapterArm* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// All four byte levels are ignored. Passing 0 or 1 for jtag, jtag_reset, EMU0 or EMU1
        /// changes nothing except the error field.
        /// </summary>
        internal static unsafe int SetJtagLines(DebugAdapterArm* p, thread_struct_t* ti, byte jtag, byte jtag_reset, byte EMU0, byte EMU1)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command12(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// target_no selects nothing, so every target number, including one beyond any real count,
        /// gives -11.
        /// </summary>
        internal static unsafe int WriteTargetByte(DebugAdapterArm* p, thread_struct_t* ti, byte target_no, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// This is byte-typed like ReadByte1, so the code comes back as 245 for any target_no and
        /// any addr.
        /// </summary>
        internal static unsafe byte ReadTargetByte(DebugAdapterArm* p, thread_struct_t* ti, byte target_no, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int RangeOperation7(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation8(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation9(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation10(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The IEEE address is discarded. Only the error field in ti changes.
        /// </summary>
        internal static unsafe void SetTargetIeeeAddress(DebugAdapterArm* p, thread_struct_t* ti, byte target_no, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        /// <summary>
        /// This returns 2^64 − 11, the same -11 pattern as the single-target getter, for any
        /// target_no.
        /// </summary>
        internal static unsafe ulong GetTargetIeeeAddress(DebugAdapterArm* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 18446744073709551605ul;
        }
        /// <summary>
        /// target_no, no and IEEEAddr are three separate bytes, and none of them is checked. The
        /// int return is the signed -11, not 245.
        /// </summary>
        internal static unsafe int SetTargetIeeeByte(DebugAdapterArm* p, thread_struct_t* ti, byte target_no, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Unlike SetTargetIeeeByte, this returns a byte, so the same code appears as 245.
        /// </summary>
        internal static unsafe byte GetTargetIeeeByte(DebugAdapterArm* p, thread_struct_t* ti, byte target_no, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        /// <summary>
        /// target_no is a byte, so any value from 0 to 255 can be passed, and none of them is
        /// checked.
        /// </summary>
        internal static unsafe int TargetCommand1(DebugAdapterArm* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command13(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command14(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand2(DebugAdapterArm* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand3(DebugAdapterArm* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command15(DebugAdapterArm* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand4(DebugAdapterArm* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand5(DebugAdapterArm* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation11(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation12(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation13(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation14(DebugAdapterArm* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Type is dropped, and the -11 returned is not a type value.
        /// </summary>
        internal static unsafe int SetTargetType(DebugAdapterArm* p, thread_struct_t* ti, int Type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand6(DebugAdapterArm* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Always returns 0. No managed MFC set-up is done here.
        /// </summary>
        internal static int _AfxInitManaged()
        {
            // The fixed 0 is returned without reading or writing any field of this class.
            return 0;
        }
        /// <summary>
        /// The DebugAdapterC2000 stubs follow the same rule as the Arm ones. Each stores -11 at
        /// byte offset 8 of ti, returns -11 in its own return type where it has one, and reads
        /// neither p nor its arguments.
        /// </summary>
        internal static unsafe int SetControlLines(DebugAdapterC2000* p, thread_struct_t* ti, byte debug, byte reset, byte VccOn)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Apart from the adapter type, this has the same name and parameters as the Arm stub. A
        /// literal null passed as p would make the call ambiguous between the overloads, so the
        /// pointer must carry its type.
        /// </summary>
        internal static unsafe int RangeOperation1(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation2(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command1(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command2(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Example: freq_Hz values of 1000000 and 0 both give -11 and leave p unchanged.
        /// </summary>
        internal static unsafe int SetFrequency(DebugAdapterC2000* p, thread_struct_t* ti, int freq_Hz)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetDcoConstant(DebugAdapterC2000* p, thread_struct_t* ti, int DCO_constant)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteDestination(DebugAdapterC2000* p, thread_struct_t* ti, int dest, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// state and Vcc_index are not range-checked. Any pair leaves the power as it was and sets
        /// only ti's field.
        /// </summary>
        internal static unsafe void SetPower(DebugAdapterC2000* p, thread_struct_t* ti, int state, int Vcc_index)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        /// <summary>
        /// mode and size are ignored. Neither buffer is touched, even when size is larger than
        /// either buffer.
        /// </summary>
        internal static unsafe int Transfer(DebugAdapterC2000* p, thread_struct_t* ti, int mode, int size, byte* data_out, byte* data_in)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SelectType(DebugAdapterC2000* p, thread_struct_t* ti, int type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// PC_addr is not stored in p or anywhere else, so a later RunFrom stub finds no program
        /// counter to use.
        /// </summary>
        internal static unsafe int SetProgramCounter(DebugAdapterC2000* p, thread_struct_t* ti, int PC_addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer1(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer2(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command3(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord1(DebugAdapterC2000* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte1(DebugAdapterC2000* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The code comes back as 245 again, and addr plays no part.
        /// </summary>
        internal static unsafe byte ReadByte1(DebugAdapterC2000* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int Command4(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int ReadData(DebugAdapterC2000* p, thread_struct_t* ti, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command5(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command6(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte2(DebugAdapterC2000* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte3(DebugAdapterC2000* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation1(DebugAdapterC2000* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation2(DebugAdapterC2000* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte ReadByte2(DebugAdapterC2000* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int WriteByte4(DebugAdapterC2000* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// OnOff is an int and is not reduced to a flag, so 0, 1 and any other value behave alike.
        /// </summary>
        internal static unsafe int SwitchPower(DebugAdapterC2000* p, thread_struct_t* ti, int OnOff)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The 64-bit IEEEAddr is dropped. A following GetIeeeAddress returns 2^64 − 11, not the
        /// value passed here.
        /// </summary>
        internal static unsafe void SetIeeeAddress(DebugAdapterC2000* p, thread_struct_t* ti, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        internal static unsafe ulong GetIeeeAddress(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return 18446744073709551605ul;
        }
        internal static unsafe int SetIeeeByte(DebugAdapterC2000* p, thread_struct_t* ti, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte GetIeeeByte(DebugAdapterC2000* p, thread_struct_t* ti, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int Command7(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command8(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command9(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command10(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte5(DebugAdapterC2000* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation3(DebugAdapterC2000* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation3(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation4(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation5(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation6(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte6(DebugAdapterC2000* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation4(DebugAdapterC2000* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RunFrom(DebugAdapterC2000* p, thread_struct_t* ti, int xram_en, int PC_addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// FileName may be null or point anywhere, because it is never dereferenced.
        /// </summary>
        internal static unsafe int FileOperation1(DebugAdapterC2000* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int FileOperation2(DebugAdapterC2000* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int FileOperation3(DebugAdapterC2000* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command11(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command12(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command13(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command14(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte7(DebugAdapterC2000* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord2(DebugAdapterC2000* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord3(DebugAdapterC2000* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation5(DebugAdapterC2000* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation6(DebugAdapterC2000* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation7(DebugAdapterC2000* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer3(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer4(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The text getters return the pointer value -11, not a string. Callers must check the
        /// error field or the value before dereferencing it.
        /// </summary>
        internal static unsafe sbyte* GetText(DebugAdapterC2000* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            // (sbyte*)(-11) is an address 11 below the top of the address space, not a string. A
            // null check does not catch it, because the value is nonzero.
            return (sbyte*)(-11);
        }
        /// <summary>
        /// type and index are not checked, so an out-of-range index still gives -11 rather than an
        /// exception.
        /// </summary>
        internal static unsafe int GetValue(DebugAdapterC2000* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command15(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command16(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteTargetByte(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte ReadTargetByte(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int RangeOperation7(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation8(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation9(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation10(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe void SetTargetIeeeAddress(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        /// <summary>
        /// Example: (long)18446744073709551605ul is -11, and an unchecked (int) of the same value
        /// is also -11, which matches the error field.
        /// </summary>
        internal static unsafe ulong GetTargetIeeeAddress(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 18446744073709551605ul;
        }
        internal static unsafe int SetTargetIeeeByte(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte GetTargetIeeeByte(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int TargetCommand1(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command17(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command18(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand2(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand3(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command19(DebugAdapterC2000* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand4(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand5(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation11(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation12(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation13(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation14(DebugAdapterC2000* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetTargetType(DebugAdapterC2000* p, thread_struct_t* ti, int Type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand6(DebugAdapterC2000* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The DebugAdapterCc stubs follow the same pattern. -11 goes into the int at byte offset 8
        /// of ti, and each stub returns -11, 245 or 2^64 − 11 depending on its return type.
        /// </summary>
        internal static unsafe int Command1(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation1(DebugAdapterCc* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte1(DebugAdapterCc* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// data may be null. It is never read, so no null check is needed here, and none is made.
        /// </summary>
        internal static unsafe int ReadData(DebugAdapterCc* p, thread_struct_t* ti, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer1(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int FileOperation1(DebugAdapterCc* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int FileOperation2(DebugAdapterCc* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int NamedFileOperation1(DebugAdapterCc* p, thread_struct_t* ti, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// This has the same signature as NamedFileOperation1 and returns the same -11, so the
        /// result does not tell a caller which of the two ran.
        /// </summary>
        internal static unsafe int NamedFileOperation2(DebugAdapterCc* p, thread_struct_t* ti, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command2(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command3(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command4(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer2(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command5(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord1(DebugAdapterCc* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation2(DebugAdapterCc* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte2(DebugAdapterCc* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte ReadByte1(DebugAdapterCc* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int RangeOperation1(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation2(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetProgramCounter(DebugAdapterCc* p, thread_struct_t* ti, int PC_addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command6(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command7(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetFrequency(DebugAdapterCc* p, thread_struct_t* ti, int freq_Hz)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetDcoConstant(DebugAdapterCc* p, thread_struct_t* ti, int DCO_constant)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteDestination(DebugAdapterCc* p, thread_struct_t* ti, int dest, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe void SetPower(DebugAdapterCc* p, thread_struct_t* ti, int state, int Vcc_index)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        internal static unsafe int Transfer(DebugAdapterCc* p, thread_struct_t* ti, int mode, int size, byte* data_out, byte* data_in)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SelectType(DebugAdapterCc* p, thread_struct_t* ti, int type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord2(DebugAdapterCc* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation3(DebugAdapterCc* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord3(DebugAdapterCc* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation4(DebugAdapterCc* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteIndirect(DebugAdapterCc* p, thread_struct_t* ti, int dest, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int ReadIndirect(DebugAdapterCc* p, thread_struct_t* ti, int dest, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command8(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command9(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord4(DebugAdapterCc* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetJtagLines(DebugAdapterCc* p, thread_struct_t* ti, byte jtag, byte jtag_reset, byte EMU0, byte EMU1)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command10(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command11(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command12(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command13(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte3(DebugAdapterCc* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord5(DebugAdapterCc* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord6(DebugAdapterCc* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation5(DebugAdapterCc* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation6(DebugAdapterCc* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation7(DebugAdapterCc* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer3(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer4(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The returned pointer is the value -11 and points to no text. It must not be passed to
        /// string functions.
        /// </summary>
        internal static unsafe sbyte* GetText(DebugAdapterCc* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            return (sbyte*)(-11);
        }
        /// <summary>
        /// The int -11 returned here cannot be told apart from a real value of -11, so the error
        /// field in ti is the signal to rely on.
        /// </summary>
        internal static unsafe int GetValue(DebugAdapterCc* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command14(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteTargetByte(DebugAdapterCc* p, thread_struct_t* ti, byte target_no, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte ReadTargetByte(DebugAdapterCc* p, thread_struct_t* ti, byte target_no, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int RangeOperation3(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation4(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation5(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation6(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe void SetTargetIeeeAddress(DebugAdapterCc* p, thread_struct_t* ti, byte target_no, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        internal static unsafe ulong GetTargetIeeeAddress(DebugAdapterCc* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 18446744073709551605ul;
        }
        internal static unsafe int SetTargetIeeeByte(DebugAdapterCc* p, thread_struct_t* ti, byte target_no, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte GetTargetIeeeByte(DebugAdapterCc* p, thread_struct_t* ti, byte target_no, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int TargetCommand1(DebugAdapterCc* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command15(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command16(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand2(DebugAdapterCc* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand3(DebugAdapterCc* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command17(DebugAdapterCc* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand4(DebugAdapterCc* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand5(DebugAdapterCc* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation7(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation8(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation9(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation10(DebugAdapterCc* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetTargetType(DebugAdapterCc* p, thread_struct_t* ti, int Type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand6(DebugAdapterCc* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The DebugAdapterCcGp stubs follow the same pattern. ti must be writable at byte offset
        /// 8, and p is never read.
        /// </summary>
        internal static unsafe int FileOperation1(DebugAdapterCcGp* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int FileOperation2(DebugAdapterCcGp* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int NamedFileOperation1(DebugAdapterCcGp* p, thread_struct_t* ti, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Another family shares this name. The DebugAdapterCcGp* first argument is what selects
        /// this body when the overloads are resolved.
        /// </summary>
        internal static unsafe int Command1(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command2(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord1(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte1(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation1(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetProgramCounter(DebugAdapterCcGp* p, thread_struct_t* ti, int PC_addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command3(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteDestination(DebugAdapterCcGp* p, thread_struct_t* ti, int dest, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// freq_Hz is ignored as in the other families. Example: 32768 and -1 give the same -11.
        /// </summary>
        internal static unsafe int SetFrequency(DebugAdapterCcGp* p, thread_struct_t* ti, int freq_Hz)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation2(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation3(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand1(DebugAdapterCcGp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand2(DebugAdapterCcGp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand3(DebugAdapterCcGp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command4(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand4(DebugAdapterCcGp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte2(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation1(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int ReadData(DebugAdapterCcGp* p, thread_struct_t* ti, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte3(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation4(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte ReadByte1(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe void SetPower(DebugAdapterCcGp* p, thread_struct_t* ti, int state, int Vcc_index)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        /// <summary>
        /// data_out is not read and data_in is not written, whatever mode says about direction.
        /// </summary>
        internal static unsafe int Transfer(DebugAdapterCcGp* p, thread_struct_t* ti, int mode, int size, byte* data_out, byte* data_in)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SelectType(DebugAdapterCcGp* p, thread_struct_t* ti, int type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command5(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command6(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer1(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer2(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation2(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte ReadByte2(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int RangeOperation5(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command7(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetDcoConstant(DebugAdapterCcGp* p, thread_struct_t* ti, int DCO_constant)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord2(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation3(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord3(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation4(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteIndirect(DebugAdapterCcGp* p, thread_struct_t* ti, int dest, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int ReadIndirect(DebugAdapterCcGp* p, thread_struct_t* ti, int dest, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The IEEEAddr value is discarded, so nothing is left for GetIeeeAddress to return.
        /// </summary>
        internal static unsafe void SetIeeeAddress(DebugAdapterCcGp* p, thread_struct_t* ti, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        internal static unsafe ulong GetIeeeAddress(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return 18446744073709551605ul;
        }
        internal static unsafe int SetIeeeByte(DebugAdapterCcGp* p, thread_struct_t* ti, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte GetIeeeByte(DebugAdapterCcGp* p, thread_struct_t* ti, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int Command8(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command9(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command10(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command11(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord4(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation5(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation6(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation7(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation6(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetTargetType(DebugAdapterCcGp* p, thread_struct_t* ti, int Type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetJtagLines(DebugAdapterCcGp* p, thread_struct_t* ti, byte jtag, byte jtag_reset, byte EMU0, byte EMU1)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int NamedFileOperation2(DebugAdapterCcGp* p, thread_struct_t* ti, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command12(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command13(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command14(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command15(DebugAdapterCcGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte4(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord5(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord6(DebugAdapterCcGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation7(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation8(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation9(DebugAdapterCcGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer3(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer4(DebugAdapterCcGp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// As with the other families' text getters, the result is a nonzero pointer that a null
        /// check lets through. The error field is the test to use.
        /// </summary>
        internal static unsafe sbyte* GetText(DebugAdapterCcGp* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            return (sbyte*)(-11);
        }
        internal static unsafe int GetValue(DebugAdapterCcGp* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Forwards to the base PreExitApp with the application object seen as a CWinApp.
        /// </summary>
        internal static unsafe void AppPreExit(CGenericFPATSApp* p)
        {
            // The pointer is passed unchanged and only retyped. PreExitApp receives it as this
            // under its ThisCall import.
            PreExitApp((CWinApp*)p);
        }
        /// <summary>
        /// TS_CloseInstances runs before ExitApp, so open instances are closed while the
        /// application object is still fully in place. ExitApp's result is returned unchanged.
        /// </summary>
        internal static unsafe int AppExitInstance(CGenericFPATSApp* p)
        {
            // If TS_CloseInstances throws, ExitApp is skipped and no value is returned.
            TS_CloseInstances();
            return ExitApp((CWinApp*)p);
        }
        /// <summary>
        /// Converts a null-terminated wide string into a new narrow buffer from malloc. The caller
        /// owns the buffer and must release it with the CRT free. w must not be null, because it is
        /// read without a check. Returns null when w holds a character that cannot be converted.
        /// </summary>
        internal static unsafe sbyte* GetC(char* w)
        {
            // The length is counted in bytes by wcstombs itself, plus one for the terminator: under
            // a multibyte code page a character can take more than one byte, so the count of UTF-16
            // units may not hold it. For L"AB" 3 bytes are allocated and up to 3 bytes are
            // converted. For an empty string, 1 byte is allocated and only the terminator is
            // written. A character that the code page cannot convert leaves no text, and null is
            // returned.
            uint byteCount = wcstombs(null, w, 0u);
            // uint.MaxValue is the failure result of the query call. Testing it before malloc
            // avoids computing uint.MaxValue + 1, which wraps to 0 in unchecked uint arithmetic.
            if (byteCount == uint.MaxValue)
            {
                // No buffer is allocated on this path, so a caller that gets null has nothing to
                // free.
                return null;
            }
            // Example: a single character that takes two bytes under a double-byte code page makes
            // the query return 2 and this request 3 bytes, even though the wide string has only
            // one unit.
            sbyte* narrow = (sbyte*)malloc(byteCount + 1u);
            // Passing byteCount + 1 lets wcstombs write the terminator. With only byteCount as the
            // limit it would fill in the text and stop without writing one.
            wcstombs(narrow, w, byteCount + 1u);
            return narrow;
        }
        /// <summary>
        /// Returns the fixed value 288. ti is not read, so this can be called with any pointer,
        /// including null.
        /// </summary>
        internal static unsafe int TS_GenericTSDLLVer(thread_struct_t* ti)
        {
            return 288;
        }
        /// <summary>
        /// These CObject overrides do nothing. Dumping, validity checks and serialization leave the
        /// object and the context unchanged.
        /// </summary>
        internal static unsafe void DumpObject(CObject* p, CDumpContext* dc)
        {
        }
        /// <summary>
        /// The body is empty, so no check is made, not even on a null p.
        /// </summary>
        internal static unsafe void AssertObjectValid(CObject* p)
        {
        }
        /// <summary>
        /// ar is never touched, so the archive's position and mode stay as they were. Loading
        /// through this writes no fields into the object.
        /// </summary>
        internal static unsafe void SerializeObject(CObject* p, CArchive* ar)
        {
        }
        /// <summary>
        /// Forwards straight to FindSubstring with the same arguments.
        /// </summary>
        internal static unsafe sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
        {
            return FindSubstring(_Str, _SubStr);
        }
        /// <summary>
        /// nSize is forwarded straight to AllocateRaw. A size of 0 is passed through as it is, with
        /// no rounding up here.
        /// </summary>
        internal static unsafe void* AllocateObject(uint nSize)
        {
            return AllocateRaw(nSize);
        }
        /// <summary>
        /// p is passed on without a check, null included. Whatever the delete import does with it
        /// is left to that function.
        /// </summary>
        internal static unsafe void DeleteObject(void* p)
        {
            delete(p);
        }
        /// <summary>
        /// The DebugAdapterMsp stubs follow the same pattern as the other families. Each stores -11
        /// at byte offset 8 of ti and returns the code in its own type.
        /// </summary>
        internal static unsafe int WriteWord1(DebugAdapterMsp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// addr is ignored, so any value, including 0, gives -11.
        /// </summary>
        internal static unsafe int AddressOperation1(DebugAdapterMsp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord2(DebugAdapterMsp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation2(DebugAdapterMsp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// This is the same three-value indirect write as in the other families, and all three
        /// values are dropped.
        /// </summary>
        internal static unsafe int WriteIndirect(DebugAdapterMsp* p, thread_struct_t* ti, int dest, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int ReadIndirect(DebugAdapterMsp* p, thread_struct_t* ti, int dest, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe void SetIeeeAddress(DebugAdapterMsp* p, thread_struct_t* ti, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        /// <summary>
        /// 18446744073709551605 is returned here as well. Cast to long it becomes -11, matching the
        /// field written just before.
        /// </summary>
        internal static unsafe ulong GetIeeeAddress(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return 18446744073709551605ul;
        }
        internal static unsafe int SetIeeeByte(DebugAdapterMsp* p, thread_struct_t* ti, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte GetIeeeByte(DebugAdapterMsp* p, thread_struct_t* ti, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int Command1(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command2(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command3(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command4(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command5(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command6(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command7(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord3(DebugAdapterMsp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte1(DebugAdapterMsp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation3(DebugAdapterMsp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation1(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation2(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation3(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation4(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte2(DebugAdapterMsp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation4(DebugAdapterMsp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Three-argument calls bind to this overload. The four-parameter SetTargetType further
        /// down is reached only when a fourth int is passed.
        /// </summary>
        internal static unsafe int SetTargetType(DebugAdapterMsp* p, thread_struct_t* ti, int Type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetJtagLines(DebugAdapterMsp* p, thread_struct_t* ti, byte jtag, byte jtag_reset, byte EMU0, byte EMU1)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// Neither xram_en nor PC_addr is read, so nothing starts running from any address.
        /// </summary>
        internal static unsafe int RunFrom(DebugAdapterMsp* p, thread_struct_t* ti, int xram_en, int PC_addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int NamedFileOperation1(DebugAdapterMsp* p, thread_struct_t* ti, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int NamedFileOperation2(DebugAdapterMsp* p, thread_struct_t* ti, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int FileOperation1(DebugAdapterMsp* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command8(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command9(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command10(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command11(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte3(DebugAdapterMsp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord4(DebugAdapterMsp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord5(DebugAdapterMsp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation5(DebugAdapterMsp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation6(DebugAdapterMsp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation7(DebugAdapterMsp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer1(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer2(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The -11 pointer comes back for every type and index pair, so the result never varies
        /// with the request.
        /// </summary>
        internal static unsafe sbyte* GetText(DebugAdapterMsp* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            return (sbyte*)(-11);
        }
        internal static unsafe int GetValue(DebugAdapterMsp* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command12(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command13(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// target_no, addr and data are all discarded, and no target memory changes.
        /// </summary>
        internal static unsafe int WriteTargetByte(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte ReadTargetByte(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int RangeOperation5(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation6(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation7(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation8(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe void SetTargetIeeeAddress(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        internal static unsafe ulong GetTargetIeeeAddress(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 18446744073709551605ul;
        }
        internal static unsafe int SetTargetIeeeByte(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte GetTargetIeeeByte(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int TargetCommand1(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command14(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command15(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand2(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand3(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command16(DebugAdapterMsp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand4(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int TargetCommand5(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation9(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation10(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation11(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation12(DebugAdapterMsp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The extra defaulted parameter lets this overload sit next to the three-argument
        /// SetTargetType above. Under C# overload rules, a call with three arguments binds to the
        /// overload that needs no default value. This one is only reached when the fourth argument
        /// is passed.
        /// </summary>
        internal static unsafe int SetTargetType(DebugAdapterMsp* p, thread_struct_t* ti, int Type, int unusedOverloadMarker = 0)
        {
            *(int*)((nint)ti + 8) = -11;
            // This returns the same -11 as the three-argument overload, so the choice of overload
            // makes no difference to the result.
            return -11;
        }
        internal static unsafe int TargetCommand6(DebugAdapterMsp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The DebugAdapterMspGp stubs follow the same pattern. The error field of ti gets -11 and
        /// the arguments are ignored.
        /// </summary>
        internal static unsafe int Command1(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// data may be null or a live buffer. Both give -11, and a live buffer keeps its contents.
        /// </summary>
        internal static unsafe int ReadData(DebugAdapterMspGp* p, thread_struct_t* ti, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte1(DebugAdapterMspGp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation1(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The 245 returned is the low byte of -11, not a value read at addr.
        /// </summary>
        internal static unsafe byte ReadByte1(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        /// <summary>
        /// state and Vcc_index are ignored. The error field is the only output, because the method
        /// returns nothing.
        /// </summary>
        internal static unsafe void SetPower(DebugAdapterMspGp* p, thread_struct_t* ti, int state, int Vcc_index)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        internal static unsafe int Transfer(DebugAdapterMspGp* p, thread_struct_t* ti, int mode, int size, byte* data_out, byte* data_in)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SelectType(DebugAdapterMspGp* p, thread_struct_t* ti, int type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command2(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command3(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer1(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer2(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation1(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte ReadByte2(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int RangeOperation2(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command4(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetDcoConstant(DebugAdapterMspGp* p, thread_struct_t* ti, int DCO_constant)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord1(DebugAdapterMspGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation2(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord2(DebugAdapterMspGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation3(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteIndirect(DebugAdapterMspGp* p, thread_struct_t* ti, int dest, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int ReadIndirect(DebugAdapterMspGp* p, thread_struct_t* ti, int dest, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// IEEEAddr is dropped, and a following GetIeeeAddress still returns 2^64 − 11.
        /// </summary>
        internal static unsafe void SetIeeeAddress(DebugAdapterMspGp* p, thread_struct_t* ti, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        internal static unsafe ulong GetIeeeAddress(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return 18446744073709551605ul;
        }
        internal static unsafe int SetIeeeByte(DebugAdapterMspGp* p, thread_struct_t* ti, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte GetIeeeByte(DebugAdapterMspGp* p, thread_struct_t* ti, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int Command5(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command6(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command7(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command8(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command9(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command10(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command11(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord3(DebugAdapterMspGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte2(DebugAdapterMspGp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation4(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation3(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation4(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation5(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation6(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte3(DebugAdapterMspGp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation5(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int SetTargetType(DebugAdapterMspGp* p, thread_struct_t* ti, int Type)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The four line levels are ignored, so any combination of 0 and 1 gives the same -11.
        /// </summary>
        internal static unsafe int SetJtagLines(DebugAdapterMspGp* p, thread_struct_t* ti, byte jtag, byte jtag_reset, byte EMU0, byte EMU1)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RunFrom(DebugAdapterMspGp* p, thread_struct_t* ti, int xram_en, int PC_addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int NamedFileOperation1(DebugAdapterMspGp* p, thread_struct_t* ti, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int NamedFileOperation2(DebugAdapterMspGp* p, thread_struct_t* ti, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int FileOperation1(DebugAdapterMspGp* p, thread_struct_t* ti, int file_format, sbyte* FileName)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command12(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command13(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command14(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int Command15(DebugAdapterMspGp* p, thread_struct_t* ti)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteByte4(DebugAdapterMspGp* p, thread_struct_t* ti, int addr, byte data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord4(DebugAdapterMspGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int WriteWord5(DebugAdapterMspGp* p, thread_struct_t* ti, int addr, int data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation6(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation7(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int AddressOperation8(DebugAdapterMspGp* p, thread_struct_t* ti, int addr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer3(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int BlockTransfer4(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size, byte* data)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// The pointer value -11 is returned in place of a string. Check the error field before
        /// using it.
        /// </summary>
        internal static unsafe sbyte* GetText(DebugAdapterMspGp* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            // A caller that tests only for null would treat this as text, so the error field must
            // be checked first.
            return (sbyte*)(-11);
        }
        internal static unsafe int GetValue(DebugAdapterMspGp* p, thread_struct_t* ti, int type, int index)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// target_no and IEEEAddr are both discarded. The error field is the only output, because
        /// the method returns nothing.
        /// </summary>
        internal static unsafe void SetTargetIeeeAddress(DebugAdapterMspGp* p, thread_struct_t* ti, byte target_no, ulong IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
        }
        internal static unsafe ulong GetTargetIeeeAddress(DebugAdapterMspGp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 18446744073709551605ul;
        }
        internal static unsafe int SetTargetIeeeByte(DebugAdapterMspGp* p, thread_struct_t* ti, byte target_no, byte no, byte IEEEAddr)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe byte GetTargetIeeeByte(DebugAdapterMspGp* p, thread_struct_t* ti, byte target_no, byte no)
        {
            *(int*)((nint)ti + 8) = -11;
            return 245;
        }
        internal static unsafe int TargetCommand1(DebugAdapterMspGp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation7(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation8(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation9(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        internal static unsafe int RangeOperation10(DebugAdapterMspGp* p, thread_struct_t* ti, int start_addr, int size)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
        /// <summary>
        /// SetTargetType2 behaves exactly like the other SetTargetType stubs, storing and returning
        /// -11.
        /// </summary>
        internal static unsafe int SetTargetType2(DebugAdapterMspGp* p, thread_struct_t* ti, int Type)
        {
            *(int*)((nint)ti + 8) = -11;
            // Its distinct name means no overload choice is needed to reach it. The Type value is
            // dropped like every other argument.
            return -11;
        }
        /// <summary>
        /// target_no is not checked, and the error field is overwritten with -11 as in every other
        /// stub of this family.
        /// </summary>
        internal static unsafe int TargetCommand2(DebugAdapterMspGp* p, thread_struct_t* ti, byte target_no)
        {
            *(int*)((nint)ti + 8) = -11;
            return -11;
        }
    }
