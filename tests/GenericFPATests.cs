/*
 * Tests GenericFPA's slot lifecycle through Module1: opening and closing, one worker thread per
 * slot, timeouts that end in a forced reopen, selection and enabling, the stored FPA index, the
 * status, debug and timeout setters, and the final ExitApp. The static ThreadInfo state outlives
 * each test, so the constructor and Dispose reset the environment and timeout around it.
 */
extern alias GenericFPA;

using System;
using System.Threading;
using Xunit;
using FPA = GenericFPA::Module1;
using ThreadInfo = GenericFPA::ThreadInfo;

// Slots 0 and 1 have an adapter, slot 2 has none. Every slot a test opens is closed after it.
public class GenericFPATests : IDisposable
{
    public GenericFPATests()
    {
        Environment.SetEnvironmentVariable("FPA_ADAPTERS", "2");
    }

    public void Dispose()
    {
        FPA.F_CloseInstances();
        // Some tests lower the short timeout to 1 to provoke timeouts; this puts it back to 3 for
        // the tests after them.
        FPA.F_Set_Timeout_Short(3);
    }

    [Fact]
    public void OpenOneInstance_OpensASlotWithAnAdapter()
    {
        Assert.Equal(1, FPA.Local_OpenOneInstance(0));
        Assert.Equal(1, FPA.select_instance(0));
    }

    [Fact]
    public void OpenOneInstance_RefusesSlot64_AnOpenSlot_AndASlotWithoutAdapter()
    {
        // -2 for a slot outside 0 to 63, and 0 both for a slot already open and for a slot without
        // an adapter, which also stays unselected.
        Assert.Equal(-2, FPA.Local_OpenOneInstance(64));
        Assert.Equal(1, FPA.Local_OpenOneInstance(0));
        Assert.Equal(0, FPA.Local_OpenOneInstance(0));
        Assert.Equal(0, FPA.Local_OpenOneInstance(2));
        Assert.Equal(0, FPA.select_instance(2));
    }

    [Fact]
    public void OpenOneInstance_TimesOut_ThenTheSlotIsOpenByForce()
    {
        FPA.F_Set_Timeout_Short(1);
        int result;
        // Holding slot 0's lock on the test thread keeps the worker from taking the request until
        // the short timeout of 1 runs out; the open answers -16, yet the slot ends up open, as the
        // select and close below confirm.
        lock (ThreadInfo.getInstance().GetLock(0))
        {
            result = FPA.Local_OpenOneInstance(0);
        }
        Assert.Equal(-16, result);
        Assert.Equal(1, FPA.select_instance(0));
        Assert.Equal(1, FPA.Local_CloseOneInstance(0));
    }

    [Fact]
    public void OpenOneInstance_TimesOut_AndTheForcedReopenFailsWithoutAdapter()
    {
        FPA.F_Set_Timeout_Short(1);
        int result;
        // The same timeout on slot 2, which has no adapter: the slot cannot be opened by force, so
        // -32 is answered and the slot stays unselected.
        lock (ThreadInfo.getInstance().GetLock(2))
        {
            result = FPA.Local_OpenOneInstance(2);
        }
        Assert.Equal(-32, result);
        Assert.Equal(0, FPA.select_instance(2));
    }

    [Fact]
    public void CloseOneInstance_ClosesAnOpenSlot_WhichCanBeOpenedAgain()
    {
        Assert.Equal(-2, FPA.Local_CloseOneInstance(64));
        // Closing a slot that is not open answers 0, while -2 above is the out-of-range answer.
        Assert.Equal(0, FPA.Local_CloseOneInstance(0));
        Assert.Equal(1, FPA.Local_OpenOneInstance(0));
        Thread worker = ThreadInfo.getInstance().GetThread(0);
        Assert.Equal(1, FPA.Local_CloseOneInstance(0));
        // The close returns only after the worker has ended, as IsAlive is already false here.
        Assert.False(worker.IsAlive);
        Assert.Equal(0, FPA.select_instance(0));
        Assert.Equal(1, FPA.Local_OpenOneInstance(0));
    }

    [Fact]
    public void ForcedReopenInstance_ReplacesTheWorker_AndKeepsTheSlotOpen()
    {
        Assert.Equal(1, FPA.Local_OpenOneInstance(0));
        Thread worker = ThreadInfo.getInstance().GetThread(0);
        Assert.Equal(1, FPA.Local_ForcedReopenInstance(0));
        // A forced reopen starts a new worker thread rather than reusing the old one.
        Assert.NotSame(worker, ThreadInfo.getInstance().GetThread(0));
        Assert.Equal(1, FPA.select_instance(0));
        Assert.Equal(1, FPA.Local_CloseOneInstance(0));
    }

    [Fact]
    public void SelectInstance_AnswersOneOnlyForAnOpenSlot()
    {
        Assert.Equal(0, FPA.select_instance(0));
        Assert.Equal(1, FPA.Local_OpenOneInstance(0));
        Assert.Equal(1, FPA.select_instance(0));
        // An out-of-range slot answers 0 instead of throwing.
        Assert.Equal(0, FPA.select_instance(200));
    }

    [Fact]
    public void CloseInstances_ClosesEveryOpenSlot()
    {
        Assert.Equal(1, FPA.Local_OpenOneInstance(0));
        Assert.Equal(1, FPA.Local_OpenOneInstance(1));
        // Answers 1 after closing open slots and 0 when none was open, as the second call shows.
        Assert.Equal(1, FPA.F_CloseInstances());
        Assert.Equal(0, FPA.select_instance(0));
        Assert.Equal(0, FPA.select_instance(1));
        Assert.Equal(0, FPA.F_CloseInstances());
    }

    [Fact]
    public void FpaIndex_IsStored_AndSlot64IsRefused()
    {
        Assert.Equal(1, FPA.F_Set_FPA_index(5));
        Assert.Equal(5, FPA.F_Get_FPA_index());
        // A refused index leaves the stored one unchanged.
        Assert.Equal(-2, FPA.F_Set_FPA_index(64));
        Assert.Equal(5, FPA.F_Get_FPA_index());
    }

    [Fact]
    public void DisabledSlot_IsNotSelected_AndIsEnabledAgainWithoutReopening()
    {
        Assert.Equal(1, FPA.Local_OpenOneInstance(1));
        Thread worker = ThreadInfo.getInstance().GetThread(1);
        FPA.F_Disable_FPA_index(1);
        Assert.Equal(0, FPA.select_instance(1));
        FPA.F_Enable_FPA_index(1);
        Assert.Equal(1, FPA.select_instance(1));
        // Enabling does not reopen: the slot keeps its worker thread, and enabling slot 0, which
        // was never opened, does not make it selectable.
        Assert.Same(worker, ThreadInfo.getInstance().GetThread(1));
        FPA.F_Enable_FPA_index(0);
        Assert.Equal(0, FPA.select_instance(0));
    }

    [Fact]
    public void LastStatus_IsOneBased_AndRefusesZeroAnd65()
    {
        Assert.Equal(1, FPA.Local_OpenOneInstance(0));
        // The argument is one-based: 1 asks for slot 0, so the accepted range is 1 to 64.
        Assert.Equal(1, FPA.F_LastStatus(1));
        Assert.Equal(-2, FPA.F_LastStatus(0));
        Assert.Equal(-2, FPA.F_LastStatus(65));
    }

    [Fact]
    public void Debug_IsSwitchedOnAndOff()
    {
        Assert.Equal(1, FPA.F_Debug_Enable());
        // Each call answers the mode it sets in global_debug_mode.
        Assert.Equal(1, FPA.global_debug_mode);
        Assert.Equal(0, FPA.F_Debug_Disable());
        Assert.Equal(0, FPA.global_debug_mode);
    }

    [Fact]
    public void Timeouts_AreStored_AndClampedToOne()
    {
        // Each setter answers the value it stores, and anything below 1, here 0 and -5, is stored
        // as 1.
        Assert.Equal(1, FPA.F_Set_Timeout_Short(0));
        Assert.Equal(5, FPA.F_Set_Timeout_Short(5));
        Assert.Equal(1, FPA.F_Set_Timeout_Long(-5));
        Assert.Equal(10, FPA.F_Set_Timeout_Long(10));
    }

    [Fact]
    public void ExitApp_ClosesEveryOpenSlot_AndLaterOpensAnswerZero()
    {
        // Run in its own application domain because after ExitApp opens answer 0, which would
        // break the other tests.
        int[] results = OwnDomain.Run(ExitInOwnDomain);
        // Both slots open (1, 1), ExitApp answers 0, neither worker is alive (0), and a later open
        // answers 0.
        Assert.Equal(new[] { 1, 1, 0, 0, 0 }, results);
    }

    private static unsafe void ExitInOwnDomain()
    {
        Environment.SetEnvironmentVariable("FPA_ADAPTERS", "2");
        int open0 = FPA.Local_OpenOneInstance(0);
        int open1 = FPA.Local_OpenOneInstance(1);
        // The workers are fetched before ExitApp so that afterwards their end can be checked.
        Thread worker0 = ThreadInfo.getInstance().GetThread(0);
        Thread worker1 = ThreadInfo.getInstance().GetThread(1);
        GenericFPA::CGenericFPAApp app;
        int exit = FPA.ExitApp(&app);
        FPA.DestroyApp(&app);
        int alive = (worker0.IsAlive ? 1 : 0) + (worker1.IsAlive ? 1 : 0);
        AppDomain.CurrentDomain.SetData("results", new[] { open0, open1, exit, alive, FPA.Local_OpenOneInstance(0) });
    }
}
