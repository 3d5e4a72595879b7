/*
 * Holds the process-wide per-slot state through which Module1 runs adapter opens and closes on one
 * worker thread per slot. A caller fills the slot's FuncCall, sets its request flag and wakes the
 * worker under the slot's lock. ThreadProc serves the request and clears the flag. Setting stop
 * makes the worker record its exit status and end, and freeMembers drops all per-slot state at
 * once.
 */
using System.Threading;

/// <summary>
/// The state of the 64 adapter slots: for each slot a worker thread, the lock it waits on, the
/// request record it runs, and the flags that the open and close code of Module1 polls.
/// </summary>
internal class ThreadInfo
{
    /// <summary>
    /// One record per slot, reused for every call: ThreadProc reads funcId and writes result in
    /// place, so the caller reads the answer from this same object once request is false again.
    /// </summary>
    internal class FuncCall
    {
        internal int funcId;
        internal int param1;
        internal int param2;
        internal int param3;
        internal int param4;
        internal int param5;
        internal int result;
    }

    internal const int SlotCount = 64;

    /// <summary>
    /// Set to 1 by the constructor and back to 0 by freeMembers; being static, it can be read
    /// without creating the singleton.
    /// </summary>
    internal static int initialized;

    private static ThreadInfo instance;

    private Thread[] threads = new Thread[SlotCount];
    private object[] locks = new object[SlotCount];
    private FuncCall[] funcData = new FuncCall[SlotCount];
    private bool[] enabled = new bool[SlotCount];
    private bool[] init = new bool[SlotCount];
    private bool[] stop = new bool[SlotCount];
    private bool[] request = new bool[SlotCount];
    private bool[] exitStatus = new bool[SlotCount];
    /// <summary>
    /// Stored by SetFPAIndex; as a byte it can never be negative, so only the upper bound is
    /// checked there.
    /// </summary>
    private byte fpaIndex;

    private ThreadInfo()
    {
        // Every lock and request record exists before any worker starts, so GetLock and
        // GetFuncData never answer null for a slot in range.
        for (int slot = 0; slot < SlotCount; slot++)
        {
            locks[slot] = new object();
            funcData[slot] = new FuncCall();
        }
        initialized = 1;
    }

    internal static ThreadInfo getInstance()
    {
        // Created on first use, so whichever member is called first runs the constructor and sets
        // initialized.
        if (instance == null)
        {
            instance = new ThreadInfo();
        }
        return instance;
    }

    /// <summary>
    /// The worker of one slot. Under the slot's lock it waits for a request or for stop, runs a
    /// request (6 opens the slot's adapter, 14 closes it) with the adapter's answer as result, then
    /// clears the request. Once stop is set it sets the exit status and ends.
    /// </summary>
    internal static void ThreadProc(object slot)
    {
        int num = (int)slot;
        ThreadInfo threadInfo = getInstance();
        object slotLock = threadInfo.GetLock(num);
        // The lock is held for the whole loop except inside Monitor.Wait, which releases it while
        // waiting, so request and stop are read and cleared only while this thread owns the lock;
        // whoever sets them and pulses must hold the same object.
        lock (slotLock)
        {
            while (true)
            {
                // A loop rather than one wait: a wake-up with neither flag set just waits again,
                // and a request set before the worker first takes the lock is served without any
                // pulse.
                while (!threadInfo.request[num] && !threadInfo.stop[num])
                {
                    Monitor.Wait(slotLock);
                }
                if (threadInfo.request[num])
                {
                    FuncCall call = threadInfo.funcData[num];
                    // Any other funcId leaves result unchanged but still clears the request.
                    switch (call.funcId)
                    {
                        case 6:
                            call.result = FpaAdapter.Open(num);
                            break;
                        case 14:
                            call.result = FpaAdapter.Close(num);
                            break;
                    }
                    threadInfo.request[num] = false;
                }
                // Checked after serving: when request and stop are both set, the request is
                // answered first and only then does the worker end.
                if (threadInfo.stop[num])
                {
                    threadInfo.exitStatus[num] = true;
                    return;
                }
            }
        }
    }

    /// <summary>
    /// The singleton itself stays, so a later member that indexes one of these arrays throws
    /// NullReferenceException.
    /// </summary>
    internal void freeMembers()
    {
        threads = null;
        locks = null;
        funcData = null;
        enabled = null;
        init = null;
        stop = null;
        request = null;
        exitStatus = null;
        initialized = 0;
    }

    internal int SetFPAIndex(byte index)
    {
        // For example, 64 answers -2 and leaves the stored index as it was, while 63 is stored and
        // answers 1.
        if (index >= SlotCount)
        {
            return -2;
        }
        fpaIndex = index;
        return 1;
    }

    internal byte GetFPAIndex()
    {
        return fpaIndex;
    }

    internal object GetLock(int slot)
    {
        return locks[slot];
    }

    /// <summary>
    /// A thread still holding or waiting on the old object no longer excludes callers that fetch
    /// the new one through GetLock.
    /// </summary>
    internal void CreateNewLockObject(int slot)
    {
        locks[slot] = new object();
    }

    internal Thread GetThread(int slot)
    {
        return threads[slot];
    }

    internal void SetThread(int slot, Thread thread)
    {
        threads[slot] = thread;
    }

    internal FuncCall GetFuncData(int slot)
    {
        return funcData[slot];
    }

    /// <summary>
    /// The getters answer false for a slot outside 0 to 63 instead of throwing; the setters index
    /// directly, so an out-of-range slot throws IndexOutOfRangeException.
    /// </summary>
    internal bool GetEnabled(int slot)
    {
        return InRange(slot) && enabled[slot];
    }

    internal void SetEnabled(int slot, bool parameter)
    {
        enabled[slot] = parameter;
    }

    internal bool GetInit(int slot)
    {
        return InRange(slot) && init[slot];
    }

    internal void SetInit(int slot, bool parameter)
    {
        init[slot] = parameter;
    }

    internal void SetStop(int slot, bool parameter)
    {
        stop[slot] = parameter;
    }

    internal bool GetRequest(int slot)
    {
        return InRange(slot) && request[slot];
    }

    internal void SetRequest(int slot, bool parameter)
    {
        request[slot] = parameter;
    }

    internal bool GetExitStatus(int slot)
    {
        return InRange(slot) && exitStatus[slot];
    }

    internal void SetExitStatus(int slot, bool parameter)
    {
        exitStatus[slot] = parameter;
    }

    private static bool InRange(int slot)
    {
        return slot >= 0 && slot < SlotCount;
    }
}
