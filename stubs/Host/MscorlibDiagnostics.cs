// The stand-in of the host's IL2CPP runtime: the native System.Diagnostics.Stopwatch, which keeps
// the machine's timestamp at which it was started.
using System;

namespace StandIn
{
    internal static unsafe partial class Mscorlib
    {
        public static NativeClass Stopwatch;
        private static NativeField started;

        private static void DefineDiagnostics()
        {
            Stopwatch = HostRuntime.Define(Assembly, "System.Diagnostics", "Stopwatch", Object);
            started = Stopwatch.Field("started", Primitives[typeof(long)]);
            Stopwatch.Void(0, "Start", 0, (self, args) => HostRuntime.Ref<long>(self, started) = System.Diagnostics.Stopwatch.GetTimestamp());
            Stopwatch.Method(100663313, "get_ElapsedMilliseconds", 0, (self, args) => HostRuntime.Box((long)(Elapsed(self) * 1000)));
        }

        /// <summary>Seconds since the stopwatch was started.</summary>
        public static double Elapsed(IntPtr stopwatch)
            => (double)(System.Diagnostics.Stopwatch.GetTimestamp() - HostRuntime.Ref<long>(stopwatch, started)) / System.Diagnostics.Stopwatch.Frequency;
    }
}
