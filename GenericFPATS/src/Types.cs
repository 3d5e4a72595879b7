using System.Runtime.InteropServices;

internal struct CGenericFPATSApp { }

/// <summary>
/// The per-call block that each operation is handed; the debug-adapter operations write their
/// error code as an int at byte offset 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct thread_struct_t { }

internal struct DebugAdapterArm { }

internal struct DebugAdapterC2000 { }

internal struct DebugAdapterCc { }

internal struct DebugAdapterCcGp { }

internal struct DebugAdapterMsp { }

internal struct DebugAdapterMspGp { }
