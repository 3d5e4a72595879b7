/*
 * Drives GenericFPA's open, select, index, debug and timeout entry points in host order, then the
 * GenericFPATS calls on unassigned adapter structs, and unloads GenericFPA last. The printed
 * FPA_ADAPTERS value decides which slots have an adapter.
 */
extern alias GenericFPA;
extern alias GenericFPATS;

using System;
using System.Runtime.InteropServices;
using FPA = GenericFPA::Module1;
using TS = GenericFPATS::Module1;

// Does the host's part: loads both libraries, calls their entry points and, when it unloads
// them, their exit entry points. Each call is printed with its result.
internal static unsafe class Program
{
    private static void Show(string call, object result)
    {
        Console.WriteLine($"{call} = {result}");
    }

    /// <summary>
    /// Unlike the tests, the code is not cleared, so each printed code is simply the one the
    /// preceding call left at offset 8.
    /// </summary>
    private static int ErrorCode(GenericFPATS::thread_struct_t* ti)
    {
        return *(int*)((byte*)ti + 8);
    }

    private static void Main()
    {
        Console.WriteLine($"FPA_ADAPTERS={Environment.GetEnvironmentVariable("FPA_ADAPTERS")}");
        Console.WriteLine("-- GenericFPA");
        // With FPA_ADAPTERS=2, slots 0 and 1 open (1), slot 2 has no adapter (0), reopening slot 0
        // answers 0, and 64 is refused with -2.
        Show("Local_OpenOneInstance(0)", FPA.Local_OpenOneInstance(0));
        Show("Local_OpenOneInstance(1)", FPA.Local_OpenOneInstance(1));
        Show("Local_OpenOneInstance(2)", FPA.Local_OpenOneInstance(2));
        Show("Local_OpenOneInstance(0) again", FPA.Local_OpenOneInstance(0));
        Show("Local_OpenOneInstance(64)", FPA.Local_OpenOneInstance(64));
        Show("select_instance(0)", FPA.select_instance(0));
        // Disabling makes select_instance answer 0 without closing slot 1; enabling makes the same
        // open slot selectable again.
        FPA.F_Disable_FPA_index(1);
        Show("F_Disable_FPA_index(1); select_instance(1)", FPA.select_instance(1));
        FPA.F_Enable_FPA_index(1);
        Show("F_Enable_FPA_index(1); select_instance(1)", FPA.select_instance(1));
        Show("F_Set_FPA_index(5)", FPA.F_Set_FPA_index(5));
        Show("F_Get_FPA_index()", FPA.F_Get_FPA_index());
        Show("F_LastStatus(1)", FPA.F_LastStatus(1));
        Show("F_Debug_Enable()", FPA.F_Debug_Enable());
        Show("F_Debug_Disable()", FPA.F_Debug_Disable());
        // A short timeout of 0 is stored and answered as 1.
        Show("F_Set_Timeout_Short(0)", FPA.F_Set_Timeout_Short(0));
        Show("F_Set_Timeout_Long(10)", FPA.F_Set_Timeout_Long(10));
        Show("Local_CloseOneInstance(1)", FPA.Local_CloseOneInstance(1));
        // Slot 0 is still open here, so F_CloseInstances has something to close and slot 0 can be
        // opened again afterwards.
        Show("F_CloseInstances()", FPA.F_CloseInstances());
        Show("Local_OpenOneInstance(0)", FPA.Local_OpenOneInstance(0));

        Console.WriteLine("-- GenericFPATS");
        GenericFPATS::thread_struct_t ti;
        Show("TS_GenericTSDLLVer", TS.TS_GenericTSDLLVer(&ti));
        // fixed pins the managed string so GetC can read its UTF-16 characters; the narrow copy
        // GetC answers belongs to the caller and is freed with FreeHGlobal.
        fixed (char* text = "GenericFPATS")
        {
            sbyte* narrow = TS.GetC(text);
            Show("GetC(L\"GenericFPATS\")", new string(narrow));
            Marshal.FreeHGlobal((IntPtr)narrow);
        }
        // The adapter structs and ti stay unassigned: the calls answer -11 whatever they hold and
        // write their code into ti.
        GenericFPATS::DebugAdapterArm arm;
        Show("DebugAdapterArm Command1", $"{TS.Command1(&arm, &ti)}, code {ErrorCode(&ti)}");
        GenericFPATS::DebugAdapterC2000 c2000;
        Show("DebugAdapterC2000 ReadByte1", $"{TS.ReadByte1(&c2000, &ti, 0)}, code {ErrorCode(&ti)}");
        GenericFPATS::DebugAdapterCc cc;
        Show("DebugAdapterCc GetTargetIeeeAddress", $"{TS.GetTargetIeeeAddress(&cc, &ti, 0)}, code {ErrorCode(&ti)}");
        GenericFPATS::DebugAdapterCcGp ccGp;
        Show("DebugAdapterCcGp GetText", $"{(long)TS.GetText(&ccGp, &ti, 0, 0)}, code {ErrorCode(&ti)}");
        GenericFPATS::DebugAdapterMsp msp;
        TS.SetIeeeAddress(&msp, &ti, 0);
        Show("DebugAdapterMsp SetIeeeAddress", $"code {ErrorCode(&ti)}");
        GenericFPATS::DebugAdapterMspGp mspGp;
        Show("DebugAdapterMspGp WriteWord1", $"{TS.WriteWord1(&mspGp, &ti, 0, 0)}, code {ErrorCode(&ti)}");
        GenericFPATS::CGenericFPATSApp tsApp;
        // AppExitInstance closes the GenericFPA slots still open, here slot 0 from above.
        TS.AppPreExit(&tsApp);
        Show("AppPreExit", "done");
        Show("AppExitInstance", TS.AppExitInstance(&tsApp));

        Console.WriteLine("-- GenericFPA unload");
        GenericFPA::CGenericFPAApp app;
        // After ExitApp and DestroyApp the GenericFPA workers have ended and later opens answer 0,
        // which is why these calls come last.
        Show("ExitApp", FPA.ExitApp(&app));
        FPA.DestroyApp(&app);
        Show("DestroyApp", "done");
    }
}
