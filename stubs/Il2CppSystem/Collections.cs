// Replacement of the proxies of native generic collections: Il2CppSystem.Collections.Generic's
// List<T> and Dictionary<TKey, TValue>, and ListHashSet<T> of another native assembly (in the global
// namespace, as Group.cs names it). Each closes its native generic class over the native classes of
// its type arguments in the static constructor, and has the members that callers use.
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Collections.Generic
{
    /// <summary>
    /// Only Count is offered here; the generated proxy also exposes the list's other members, such
    /// as Add and the indexer.
    /// </summary>
    public class List<T> : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_Count;

        static List()
        {
            Il2CppClassPointerStore<List<T>>.NativeClassPtr = Native.Close(Native.Class("mscorlib.dll", "System.Collections.Generic", "List`1"), Il2CppClassPointerStore<T>.NativeClassPtr);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<List<T>>.NativeClassPtr);
            NativeMethodInfoPtr_get_Count = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<List<T>>.NativeClassPtr, 100663314);
        }

        public List(IntPtr pointer) : base(pointer) { }

        public int Count => Native.Unbox<int>(Native.Invoke(NativeMethodInfoPtr_get_Count, this, false));
    }

    public class Dictionary<TKey, TValue> : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_Add, NativeMethodInfoPtr_get_Count, NativeMethodInfoPtr_get_Item;

        static Dictionary()
        {
            Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr = Native.Close(Native.Class("mscorlib.dll", "System.Collections.Generic", "Dictionary`2"),
                Il2CppClassPointerStore<TKey>.NativeClassPtr, Il2CppClassPointerStore<TValue>.NativeClassPtr);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr);
            NativeMethodInfoPtr_Add = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr, 100663315);
            NativeMethodInfoPtr_get_Count = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr, 100663316);
            NativeMethodInfoPtr_get_Item = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr, 100663317);
        }

        public Dictionary(IntPtr pointer) : base(pointer) { }

        public void Add(TKey key, TValue value) => Native.Invoke(NativeMethodInfoPtr_Add, this, false, Native.Argument(key), Native.Argument(value));

        public int Count => Native.Unbox<int>(Native.Invoke(NativeMethodInfoPtr_get_Count, this, false));

        /// <summary>
        /// The indexer here only gets; the generated proxy also has a setter over the native
        /// set_Item.
        /// </summary>
        public TValue this[TKey key] => IL2CPP.PointerToValueGeneric<TValue>(Native.Invoke(NativeMethodInfoPtr_get_Item, this, false, Native.Argument(key)), false, true);
    }
}

public class ListHashSet<T> : Il2CppSystem.Object
{
    private static readonly IntPtr NativeMethodInfoPtr_get_Count, NativeMethodInfoPtr_Contains;

    static ListHashSet()
    {
        Il2CppClassPointerStore<ListHashSet<T>>.NativeClassPtr = Il2CppSystem.Native.Close(Il2CppSystem.Native.Class("Facepunch.System.dll", "", "ListHashSet`1"), Il2CppClassPointerStore<T>.NativeClassPtr);
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ListHashSet<T>>.NativeClassPtr);
        NativeMethodInfoPtr_get_Count = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListHashSet<T>>.NativeClassPtr, 100663297);
        NativeMethodInfoPtr_Contains = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListHashSet<T>>.NativeClassPtr, 100663298);
    }

    public ListHashSet(IntPtr pointer) : base(pointer) { }

    public int Count => Il2CppSystem.Native.Unbox<int>(Il2CppSystem.Native.Invoke(NativeMethodInfoPtr_get_Count, this, false));

    public bool Contains(T item) => Il2CppSystem.Native.Unbox<bool>(Il2CppSystem.Native.Invoke(NativeMethodInfoPtr_Contains, this, false, Il2CppSystem.Native.Argument(item)));
}
