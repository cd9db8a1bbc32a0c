// The host's part, in the stand-in of the host's IL2CPP runtime: the engine's own code hands a mod
// the native objects that no proxy can make (a Connection, a Networkable, a Group of a Manager, a
// SendInfo, a cryptography object, a demo header). The example and the tests call this in the
// host's place, and nothing else does.
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace StandIn
{
    public static unsafe class Host
    {
        /// <summary>
        /// A new native object of the class with this full name, made by its native constructor of
        /// these arguments: an IntPtr argument is an object pointer, any other a value.
        /// </summary>
        public static IntPtr New(string fullName, params object[] args)
        {
            var c = HostRuntime.Find(fullName) ?? throw new ArgumentException("No native class " + fullName);
            HostRuntime.Initialise(c);
            return HostRuntime.Construct(c, args.Select(a => a is IntPtr obj ? obj : Box(a) + HostRuntime.Header).ToArray());
        }

        private static IntPtr Box(object value)
        {
            var pinned = GCHandle.Alloc(value, GCHandleType.Pinned);
            try { return HostRuntime.Box(Mscorlib.Primitives[value.GetType()], (void*)pinned.AddrOfPinnedObject()); }
            finally { pinned.Free(); }
        }
    }
}
