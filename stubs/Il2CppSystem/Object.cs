// Replacement of the mscorlib proxies (Il2CppSystem.*) that the proxies derive from: each wraps a
// native object of the host runtime by its pointer.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer) { }
    }

    /// <summary>A boxed native value: the proxy wraps the box.</summary>
    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer) { }
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer) { }
    }

    /// <summary>How these proxies call native methods, as the generated ones do inline.</summary>
    internal static unsafe class Native
    {
        public static IntPtr Class(string assembly, string ns, string name)
        {
            IntPtr klass = IL2CPP.GetIl2CppClass(assembly, ns, name);
            IL2CPP.il2cpp_runtime_class_init(klass);
            return klass;
        }

        /// <summary>The open generic class closed over the native classes of the type arguments.</summary>
        public static IntPtr Close(IntPtr definition, params IntPtr[] arguments)
        {
            var types = Array.ConvertAll(arguments, a => Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(a)));
            return IL2CPP.il2cpp_class_from_type(Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(definition))
                .MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Type>(types)).TypeHandle.value);
        }

        /// <summary>Calls the method (the override on the object's runtime class if virtual) and rethrows a native exception.</summary>
        public static IntPtr Invoke(IntPtr method, Il2CppObjectBase self, bool isVirtual, params IntPtr[] args)
        {
            IntPtr obj = self == null ? IntPtr.Zero : IL2CPP.Il2CppObjectBaseToPtrNotNull(self);
            IntPtr exception = IntPtr.Zero;
            IntPtr result;
            fixed (IntPtr* a = args)
                result = IL2CPP.il2cpp_runtime_invoke(isVirtual ? IL2CPP.il2cpp_object_get_virtual_method(obj, method) : method, obj, (void**)a, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result;
        }

        public static T Unbox<T>(IntPtr boxed) where T : unmanaged => *(T*)IL2CPP.il2cpp_object_unbox(boxed);

        /// <summary>An argument slot for a value of T: the object pointer of a proxy, else a pointer to a native copy of the value.</summary>
        public static IntPtr Argument<T>(T value)
        {
            if (!typeof(T).IsValueType) return IL2CPP.Il2CppObjectBaseToPtr(value as Il2CppObjectBase);
            IntPtr box = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<T>.NativeClassPtr);
            System.Runtime.CompilerServices.Unsafe.Write((void*)IL2CPP.il2cpp_object_unbox(box), value);
            return IL2CPP.il2cpp_object_unbox(box);
        }
    }
}
