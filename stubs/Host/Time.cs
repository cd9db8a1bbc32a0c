// The stand-in of the host's IL2CPP runtime: the network clock (TimeEx, over a stopwatch started at
// class init) and the per-second counters TimeAverageValue and TimeAverageValueLookup`1.
using System;
using System.Runtime.InteropServices;

namespace StandIn
{
    internal static unsafe partial class NetworkAssembly
    {
        private static NativeClass timeEx, averageValue;
        private static NativeField stopwatch;

        /// <summary>TimeAverageValueData as native code sees it: the same layout as the value type.</summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct Average
        {
            public double refreshTime;
            public ulong counterPrev, counterNext;
        }

        private static void DefineTime()
        {
            timeEx = HostRuntime.Define(Assembly, "Network", "TimeEx", Mscorlib.Object);
            stopwatch = timeEx.Static("stopwatch", Mscorlib.Stopwatch);
            timeEx.Init = () =>
            {
                HostRuntime.Ref<IntPtr>(IntPtr.Zero, stopwatch) = HostRuntime.Construct(Mscorlib.Stopwatch);
                HostRuntime.Call(HostRuntime.Ref<IntPtr>(IntPtr.Zero, stopwatch), "Start");
            };
            timeEx.Method(100663381, "get_realtimeSinceStartup", 0, (self, args) => HostRuntime.Box(RealtimeSinceStartup()));
            timeEx.Method(100663382, "get_currentTimestamp", 0, (self, args) => HostRuntime.Box(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0));

            averageValue = HostRuntime.Define(Assembly, "Network", "TimeAverageValue", Mscorlib.Object);
            var data = averageValue.Field("data", AverageData);
            averageValue.Method(100663372, "Calculate", 0, (self, args) =>
            {
                ref Average average = ref HostRuntime.Ref<Average>(self, data);
                double now = RealtimeSinceStartup();
                if (now - average.refreshTime >= 1)
                {
                    average.counterPrev = average.counterNext;
                    average.counterNext = 0;
                    average.refreshTime = now;
                }
                return HostRuntime.Box(average.counterPrev);
            });
            averageValue.Void(100663373, "Increment", 0, (self, args) => HostRuntime.Ref<Average>(self, data).counterNext++);
            averageValue.Void(100663374, "Reset", 0, (self, args) => HostRuntime.Ref<Average>(self, data) = default);
            averageValue.Method(100663375, ".ctor", 0, Nothing);

            var lookup = HostRuntime.Define(Assembly, "Network", "TimeAverageValueLookup`1", Mscorlib.Object);
            lookup.Close = c =>
            {
                var dictionary = HostRuntime.Close(Mscorlib.Dictionary, new[] { c.Arguments[0], averageValue });
                var dict = c.Field("dict", dictionary);
                c.Void(100663379, "Clear", 0, (self, args) => HostRuntime.Call(HostRuntime.Ref<IntPtr>(self, dict), "Clear"));
                c.Void(100663380, ".ctor", 0, (self, args) => HostRuntime.Ref<IntPtr>(self, dict) = HostRuntime.Construct(dictionary));
            };
        }

        /// <summary>TimeEx.realtimeSinceStartup: the seconds on the class's stopwatch.</summary>
        private static double RealtimeSinceStartup()
        {
            HostRuntime.Initialise(timeEx);
            return Mscorlib.Elapsed(HostRuntime.Ref<IntPtr>(IntPtr.Zero, stopwatch));
        }
    }
}
