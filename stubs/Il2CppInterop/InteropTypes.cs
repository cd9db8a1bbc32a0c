// Replacement of Il2CppInterop.Runtime's interop types (the package is not served here): the base
// of every proxy, and views of native arrays. They copy nothing into managed memory: each element
// is read from and written to the native array.
using System;
using StandIn;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) { Pointer = pointer; }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    using Il2CppInterop.Runtime.InteropTypes;

    public unsafe class Il2CppStructArray<T> : Il2CppObjectBase where T : unmanaged
    {
        public Il2CppStructArray(IntPtr pointer) : base(pointer) { }

        public Il2CppStructArray(T[] values) : base(HostRuntime.NewArray(HostRuntime.From<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr), values.Length))
        {
            values.CopyTo(new Span<T>(Elements, values.Length));
        }

        public int Length => HostRuntime.Length(Pointer);

        public T this[int index]
        {
            get => ((T*)Elements)[Checked(index)];
            set => ((T*)Elements)[Checked(index)] = value;
        }

        private void* Elements => (void*)(Pointer + HostRuntime.ArrayHeader);

        private int Checked(int index) => (uint)index < (uint)Length ? index : throw new IndexOutOfRangeException();
    }

    public unsafe class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(T[] values) : base(HostRuntime.NewArray(HostRuntime.From<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr), values.Length))
        {
            for (int i = 0; i < values.Length; i++)
                ((IntPtr*)(Pointer + HostRuntime.ArrayHeader))[i] = IL2CPP.Il2CppObjectBaseToPtr(values[i]);
        }
    }
}
