// Replacement of the mscorlib proxy Il2CppSystem.Diagnostics.Stopwatch: the member that callers use.
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Diagnostics
{
    /// <summary>
    /// Only ElapsedMilliseconds is offered; the real proxy also has Start and Stop.
    /// </summary>
    public class Stopwatch : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_ElapsedMilliseconds;

        static Stopwatch()
        {
            Il2CppClassPointerStore<Stopwatch>.NativeClassPtr = Native.Class("mscorlib.dll", "System.Diagnostics", "Stopwatch");
            NativeMethodInfoPtr_get_ElapsedMilliseconds = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Stopwatch>.NativeClassPtr, 100663313);
        }

        public Stopwatch(IntPtr pointer) : base(pointer) { }

        public long ElapsedMilliseconds => Native.Unbox<long>(Native.Invoke(NativeMethodInfoPtr_get_ElapsedMilliseconds, this, false));
    }
}
