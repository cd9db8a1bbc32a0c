// Replacement of the mscorlib proxies Il2CppSystem.Type, Il2CppSystem.RuntimeTypeHandle and
// Il2CppSystem.Reflection.MethodInfo: the members that close native generic classes and methods.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    /// <summary>
    /// Type offers only the three members that closing generics needs; the generated proxy exposes
    /// the rest of System.Type.
    /// </summary>
    public class Type : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_internal_from_handle, NativeMethodInfoPtr_MakeGenericType, NativeMethodInfoPtr_get_TypeHandle;

        static Type()
        {
            Il2CppClassPointerStore<Type>.NativeClassPtr = Native.Class("mscorlib.dll", "System", "Type");
            NativeMethodInfoPtr_internal_from_handle = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Type>.NativeClassPtr, 100663297);
            NativeMethodInfoPtr_MakeGenericType = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Type>.NativeClassPtr, 100663298);
            NativeMethodInfoPtr_get_TypeHandle = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Type>.NativeClassPtr, 100663299);
        }

        public Type(IntPtr pointer) : base(pointer) { }

        public static unsafe Type internal_from_handle(IntPtr handle)
            => new Type(Native.Invoke(NativeMethodInfoPtr_internal_from_handle, null, false, (IntPtr)(&handle)));

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
            => new Type(Native.Invoke(NativeMethodInfoPtr_MakeGenericType, this, true, IL2CPP.Il2CppObjectBaseToPtr(typeArguments)));

        public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle(Native.Invoke(NativeMethodInfoPtr_get_TypeHandle, this, true));
    }

    public class RuntimeTypeHandle : ValueType
    {
        private static readonly IntPtr NativeFieldInfoPtr_value;

        static RuntimeTypeHandle()
        {
            Il2CppClassPointerStore<RuntimeTypeHandle>.NativeClassPtr = Native.Class("mscorlib.dll", "System", "RuntimeTypeHandle");
            NativeFieldInfoPtr_value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<RuntimeTypeHandle>.NativeClassPtr, "value");
        }

        public RuntimeTypeHandle(IntPtr pointer) : base(pointer) { }

        public unsafe IntPtr value => *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_value));
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_MakeGenericMethod;

        static MethodInfo()
        {
            Il2CppClassPointerStore<MethodInfo>.NativeClassPtr = Native.Class("mscorlib.dll", "System.Reflection", "MethodInfo");
            NativeMethodInfoPtr_MakeGenericMethod = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MethodInfo>.NativeClassPtr, 100663300);
        }

        public MethodInfo(IntPtr pointer) : base(pointer) { }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments)
            => new MethodInfo(Native.Invoke(NativeMethodInfoPtr_MakeGenericMethod, this, true, IL2CPP.Il2CppObjectBaseToPtr(typeArguments)));
    }
}
