/*
 * Checks the GenericFPATS entry points: the version number, GetC's wide-to-narrow conversion, that
 * AppExitInstance shuts GenericFPA's slots, and the fixed answers of the debug-adapter families.
 * Each call's code is read from ti and cleared, so every assertion sees only the code of the call
 * just made.
 */
extern alias GenericFPA;
extern alias GenericFPATS;

using System;
using System.Runtime.InteropServices;
using Xunit;
using FPA = GenericFPA::Module1;
using TS = GenericFPATS::Module1;
using CGenericFPATSApp = GenericFPATS::CGenericFPATSApp;
using thread_struct_t = GenericFPATS::thread_struct_t;
using DebugAdapterArm = GenericFPATS::DebugAdapterArm;
using DebugAdapterC2000 = GenericFPATS::DebugAdapterC2000;
using DebugAdapterCc = GenericFPATS::DebugAdapterCc;
using DebugAdapterCcGp = GenericFPATS::DebugAdapterCcGp;
using DebugAdapterMsp = GenericFPATS::DebugAdapterMsp;
using DebugAdapterMspGp = GenericFPATS::DebugAdapterMspGp;

public unsafe class GenericFPATSTests
{
    // Reads the error code that an operation left at byte offset 8 of ti, and clears it.
    private static int TakeCode(thread_struct_t* ti)
    {
        int* code = (int*)((byte*)ti + 8);
        int value = *code;
        *code = 0;
        return value;
    }

    /// <summary>
    /// Checks both halves of one answer: the returned value and the -11 code in ti, which TakeCode
    /// clears for the next call.
    /// </summary>
    private static void AssertAnswer<T>(T expected, T answer, thread_struct_t* ti)
    {
        Assert.Equal(expected, answer);
        Assert.Equal(-11, TakeCode(ti));
    }

    [Fact]
    public void Version_Is288()
    {
        // The version query accepts a null ti, so it writes no code.
        Assert.Equal(288, TS.TS_GenericTSDLLVer(null));
    }

    [Fact]
    public void AppExitInstance_ClosesGenericFPAsOpenSlots_AndAnswersExitAppsResult()
    {
        // ExitInOwnDomain runs in a separate application domain because it closes GenericFPA's
        // slots; the array it stores under "results" is what gets compared.
        int[] results = OwnDomain.Run(ExitInOwnDomain);
        // The open answers 1, AppExitInstance answers 0, and select_instance(0) then answers 0, so
        // the open slot was closed.
        Assert.Equal(new[] { 1, 0, 0 }, results);
    }

    private static void ExitInOwnDomain()
    {
        // 2 gives slots 0 and 1 an adapter, so opening slot 0 succeeds.
        Environment.SetEnvironmentVariable("FPA_ADAPTERS", "2");
        int open = FPA.Local_OpenOneInstance(0);
        CGenericFPATSApp app;
        // As in Program, AppPreExit runs before AppExitInstance on the same app struct.
        TS.AppPreExit(&app);
        int exit = TS.AppExitInstance(&app);
        AppDomain.CurrentDomain.SetData("results", new[] { open, exit, FPA.select_instance(0) });
    }

    [Theory]
    [InlineData("AB", "AB")]
    [InlineData("", "")]
    // The euro sign has no byte in the "C" locale: no text, rather than an unterminated buffer.
    [InlineData("A\u20AC", null)]
    public void GetC_ConvertsAWideStringToANarrowOne(string text, string expected)
    {
        fixed (char* wide = text)
        {
            sbyte* narrow = TS.GetC(wide);
            try
            {
                // A null answer is compared as null; otherwise the bytes up to the terminating
                // zero become the string, so "" checks that empty input still gives a non-null,
                // terminated buffer.
                Assert.Equal(expected, narrow == null ? null : new string(narrow));
            }
            finally
            {
                // Freed in finally so a failed assertion still releases the buffer; for the null
                // answer FreeHGlobal gets IntPtr.Zero, which it ignores.
                Marshal.FreeHGlobal((IntPtr)narrow);
            }
        }
    }

    // Each debug-adapter family answers -11 in every return type it has, and leaves -11 in ti.
    [Fact]
    public void DebugAdapterArm_AnswersMinus11()
    {
        DebugAdapterArm adapter;
        // ti is left unassigned; each call writes its code at offset 8 before TakeCode reads it.
        thread_struct_t ti;
        AssertAnswer(-11, TS.Command1(&adapter, &ti), &ti);
        // The same -11 seen through each return type: as a byte it is 256 − 11 = 245, and as a
        // ulong it is 2^64 − 11 = 18446744073709551605.
        AssertAnswer((byte)245, TS.GetIeeeByte(&adapter, &ti, 0), &ti);
        AssertAnswer(18446744073709551605ul, TS.GetArmErrorValue(&adapter, &ti), &ti);
        // SetArmError returns nothing, so only the code it leaves in ti is checked.
        TS.SetArmError(&adapter, &ti, 0);
        Assert.Equal(-11, TakeCode(&ti));
    }

    [Fact]
    public void DebugAdapterC2000_AnswersMinus11()
    {
        DebugAdapterC2000 adapter;
        thread_struct_t ti;
        AssertAnswer(-11, TS.Command1(&adapter, &ti), &ti);
        AssertAnswer((byte)245, TS.ReadByte1(&adapter, &ti, 0), &ti);
        AssertAnswer(18446744073709551605ul, TS.GetIeeeAddress(&adapter, &ti), &ti);
        TS.SetPower(&adapter, &ti, 0, 0);
        Assert.Equal(-11, TakeCode(&ti));
        // GetText's answer is cast to long before comparing, so the expected value is -11L.
        AssertAnswer(-11L, (long)TS.GetText(&adapter, &ti, 0, 0), &ti);
    }

    [Fact]
    public void DebugAdapterCc_AnswersMinus11()
    {
        DebugAdapterCc adapter;
        thread_struct_t ti;
        AssertAnswer(-11, TS.Command1(&adapter, &ti), &ti);
        AssertAnswer((byte)245, TS.ReadByte1(&adapter, &ti, 0), &ti);
        AssertAnswer(18446744073709551605ul, TS.GetTargetIeeeAddress(&adapter, &ti, 0), &ti);
        TS.SetPower(&adapter, &ti, 0, 0);
        Assert.Equal(-11, TakeCode(&ti));
        AssertAnswer(-11L, (long)TS.GetText(&adapter, &ti, 0, 0), &ti);
    }

    [Fact]
    public void DebugAdapterCcGp_AnswersMinus11()
    {
        DebugAdapterCcGp adapter;
        thread_struct_t ti;
        AssertAnswer(-11, TS.Command1(&adapter, &ti), &ti);
        AssertAnswer((byte)245, TS.ReadByte1(&adapter, &ti, 0), &ti);
        AssertAnswer(18446744073709551605ul, TS.GetIeeeAddress(&adapter, &ti), &ti);
        TS.SetPower(&adapter, &ti, 0, 0);
        Assert.Equal(-11, TakeCode(&ti));
        AssertAnswer(-11L, (long)TS.GetText(&adapter, &ti, 0, 0), &ti);
    }

    [Fact]
    public void DebugAdapterMsp_AnswersMinus11()
    {
        DebugAdapterMsp adapter;
        thread_struct_t ti;
        AssertAnswer(-11, TS.Command1(&adapter, &ti), &ti);
        AssertAnswer((byte)245, TS.GetIeeeByte(&adapter, &ti, 0), &ti);
        AssertAnswer(18446744073709551605ul, TS.GetIeeeAddress(&adapter, &ti), &ti);
        TS.SetIeeeAddress(&adapter, &ti, 0);
        Assert.Equal(-11, TakeCode(&ti));
        AssertAnswer(-11L, (long)TS.GetText(&adapter, &ti, 0, 0), &ti);
    }

    [Fact]
    public void DebugAdapterMspGp_AnswersMinus11()
    {
        DebugAdapterMspGp adapter;
        thread_struct_t ti;
        AssertAnswer(-11, TS.Command1(&adapter, &ti), &ti);
        AssertAnswer((byte)245, TS.ReadByte1(&adapter, &ti, 0), &ti);
        AssertAnswer(18446744073709551605ul, TS.GetIeeeAddress(&adapter, &ti), &ti);
        TS.SetPower(&adapter, &ti, 0, 0);
        Assert.Equal(-11, TakeCode(&ti));
        AssertAnswer(-11L, (long)TS.GetText(&adapter, &ti, 0, 0), &ti);
    }
}
