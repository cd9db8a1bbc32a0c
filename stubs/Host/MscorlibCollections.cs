// The stand-in of the host's IL2CPP runtime: the native generic collections of mscorlib, and
// ListHashSet`1 of another native assembly. Each keeps its items as raw slots (an object pointer,
// or a value's bytes) in a native byte array, and finds an item by comparing those bytes.
using System;

namespace StandIn
{
    internal static unsafe partial class Mscorlib
    {
        public static NativeClass Dictionary, List, ListHashSet;

        private static void DefineCollections()
        {
            var bytes = HostRuntime.ArrayOf(Primitives[typeof(byte)]);
            var int32 = Primitives[typeof(int)];

            Dictionary = HostRuntime.Define(Assembly, "System.Collections.Generic", "Dictionary`2", Object);
            Dictionary.Close = c =>
            {
                NativeClass key = c.Arguments[0], value = c.Arguments[1];
                NativeField keys = c.Field("_keys", bytes), values = c.Field("_values", bytes), count = c.Field("_count", int32);
                c.Void(100663315, "Add", 2, (self, args) =>
                {
                    ref int n = ref HostRuntime.Ref<int>(self, count);
                    if (IndexOf(HostRuntime.Ref<IntPtr>(self, keys), n, key, Slot(args, 0, key)) >= 0)
                        throw new ArgumentException("An item with the same key has already been added.");
                    Put(ref HostRuntime.Ref<IntPtr>(self, keys), n, key, Slot(args, 0, key));
                    Put(ref HostRuntime.Ref<IntPtr>(self, values), n++, value, Slot(args, 1, value));
                });
                c.Method(100663316, "get_Count", 0, (self, args) => HostRuntime.Box(HostRuntime.Ref<int>(self, count)));
                c.Method(100663317, "get_Item", 1, (self, args) =>
                {
                    int index = IndexOf(HostRuntime.Ref<IntPtr>(self, keys), HostRuntime.Ref<int>(self, count), key, Slot(args, 0, key));
                    if (index < 0) throw new System.Collections.Generic.KeyNotFoundException("The given key was not present in the dictionary.");
                    return Item(HostRuntime.Ref<IntPtr>(self, values), index, value);
                });
                c.Void(0, "Clear", 0, (self, args) => HostRuntime.Ref<int>(self, count) = 0);
            };

            List = HostRuntime.Define(Assembly, "System.Collections.Generic", "List`1", Object);
            List.Close = c => DefineList(c, 100663314, unique: false);
            ListHashSet = HostRuntime.Define("Facepunch.System.dll", "", "ListHashSet`1", Object);
            ListHashSet.Close = c =>
            {
                var (items, size) = DefineList(c, 100663297, unique: true);
                c.Method(100663298, "Contains", 1, (self, args) =>
                    HostRuntime.Box(IndexOf(HostRuntime.Ref<IntPtr>(self, items), HostRuntime.Ref<int>(self, size), c.Arguments[0], Slot(args, 0, c.Arguments[0])) >= 0));
            };
        }

        /// <summary>A list's fields and members on a closed class; a unique list adds an item only once.</summary>
        private static (NativeField, NativeField) DefineList(NativeClass c, int countToken, bool unique)
        {
            NativeClass item = c.Arguments[0];
            NativeField items = c.Field("_items", HostRuntime.ArrayOf(Primitives[typeof(byte)])), size = c.Field("_size", Primitives[typeof(int)]);
            c.Method(countToken, "get_Count", 0, (self, args) => HostRuntime.Box(HostRuntime.Ref<int>(self, size)));
            c.Void(0, "Add", 1, (self, args) =>
            {
                ref int n = ref HostRuntime.Ref<int>(self, size);
                if (!unique || IndexOf(HostRuntime.Ref<IntPtr>(self, items), n, item, Slot(args, 0, item)) < 0)
                    Put(ref HostRuntime.Ref<IntPtr>(self, items), n++, item, Slot(args, 0, item));
            });
            c.Method(0, "Remove", 1, (self, args) =>
            {
                ref int n = ref HostRuntime.Ref<int>(self, size);
                int index = IndexOf(HostRuntime.Ref<IntPtr>(self, items), n, item, Slot(args, 0, item));
                if (index < 0) return HostRuntime.Box(false);
                var bytes = HostRuntime.Bytes(HostRuntime.Ref<IntPtr>(self, items));
                bytes.Slice((index + 1) * item.SlotSize, (n - index - 1) * item.SlotSize).CopyTo(bytes.Slice(index * item.SlotSize));
                n--;
                return HostRuntime.Box(true);
            });
            c.Void(0, "Clear", 0, (self, args) => HostRuntime.Ref<int>(self, size) = 0);
            return (items, size);
        }

        /// <summary>The bytes of argument i of a class: the object pointer itself, or the value it points at.</summary>
        private static byte* Slot(void** args, int i, NativeClass c) => c.IsValueType ? (byte*)args[i] : (byte*)&args[i];

        /// <summary>Stores a slot at index of the items, growing the native byte array as needed.</summary>
        private static void Put(ref IntPtr items, int index, NativeClass c, byte* slot)
        {
            int position = index * c.SlotSize, length = 0;
            WriteAt(ref items, ref position, ref length, new ReadOnlySpan<byte>(slot, c.SlotSize));
        }

        private static int IndexOf(IntPtr items, int count, NativeClass c, byte* slot)
        {
            for (int i = 0; i < count; i++)
                if (HostRuntime.Bytes(items).Slice(i * c.SlotSize, c.SlotSize).SequenceEqual(new ReadOnlySpan<byte>(slot, c.SlotSize))) return i;
            return -1;
        }

        /// <summary>The item at index as a native result: a box for a value, else the object pointer.</summary>
        private static IntPtr Item(IntPtr items, int index, NativeClass c)
        {
            fixed (byte* slot = HostRuntime.Bytes(items).Slice(index * c.SlotSize, c.SlotSize))
                return c.IsValueType ? HostRuntime.Box(c, slot) : *(IntPtr*)slot;
        }
    }
}
