// Stand-in for the control system's SIMPL# library (Crestron.SimplSharp, Amib.Threading), which no
// registry serves: plain wrappers over System.Threading.
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection
    {
        readonly object gate = new object();
        public void Enter() { Monitor.Enter(gate); }
        public void Leave() { Monitor.Exit(gate); }
    }

    public class CEvent
    {
        readonly AutoResetEvent handle = new AutoResetEvent(false);
        public void Close() { handle.Close(); }
        public bool Reset() { return handle.Reset(); }
        public bool Set() { return handle.Set(); }
        public bool Wait(int timeOutInMs) { return handle.WaitOne(timeOutInMs); }
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();
        public void Close() { mutex.Close(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return mutex.WaitOne(); }
    }
}

namespace Amib.Threading
{
    // The module names this namespace but uses none of its types; one type makes it exist here.
    internal static class Placeholder { }
}
