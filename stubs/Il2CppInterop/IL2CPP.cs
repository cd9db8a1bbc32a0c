// Replacement of Il2CppInterop.Runtime's IL2CPP, Il2CppClassPointerStore and Il2CppException (the
// package is not served here): the members that the proxies call. The il2cpp_* entry points are
// the host runtime's exports; here the stand-in of that runtime (StandIn.Runtime) answers them.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using StandIn;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string ns, string className)
            => HostRuntime.Find(assemblyName, ns, className)?.Handle ?? IntPtr.Zero;

        public static IntPtr GetIl2CppField(IntPtr klass, string fieldName)
        {
            for (var c = HostRuntime.From<NativeClass>(klass); c != null; c = c.Parent)
                foreach (var field in c.Fields)
                    if (field.Name == fieldName) return field.Handle;
            return IntPtr.Zero;
        }

        /// <summary>A token that the class does not hold gives zero, not an error.</summary>
        public static IntPtr GetIl2CppMethodByToken(IntPtr klass, int token)
        {
            foreach (var method in HostRuntime.From<NativeClass>(klass)?.Methods ?? new())
                if (method.Token == token) return method.Handle;
            return IntPtr.Zero;
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
            => obj?.Pointer is IntPtr pointer && pointer != IntPtr.Zero ? pointer : throw new NullReferenceException("The object has no native object.");

        public static IntPtr ManagedStringToIl2Cpp(string str) => HostRuntime.NewString(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString) => HostRuntime.ReadString(il2CppString);

        /// <summary>A native result as T: a value read from its box, a proxy over the object, or a string.</summary>
        public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (typeof(T).IsValueType) return Unsafe.Read<T>((void*)il2cpp_object_unbox(objectPointer));
            if (objectPointer == IntPtr.Zero) return default;
            if (typeof(T) == typeof(string)) return (T)(object)Il2CppStringToManaged(objectPointer);
            return (T)Activator.CreateInstance(typeof(T), objectPointer);
        }

        public static IntPtr il2cpp_object_new(IntPtr klass) => HostRuntime.New(HostRuntime.From<NativeClass>(klass));

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)HostRuntime.From<NativeField>(field).Offset;

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr val) => *(IntPtr*)targetAddress = val;

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            var f = HostRuntime.From<NativeField>(field);
            Buffer.MemoryCopy((void*)f.Address, value, f.Type.SlotSize, f.Type.SlotSize);
        }

        /// <summary>For a reference field the value is the object pointer itself; for a value field it points at the value.</summary>
        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            var f = HostRuntime.From<NativeField>(field);
            if (f.Type.IsValueType) Buffer.MemoryCopy(value, (void*)f.Address, f.Type.SlotSize, f.Type.SlotSize);
            else *(IntPtr*)f.Address = (IntPtr)value;
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => HostRuntime.NotNull(obj) + HostRuntime.Header;

        public static void il2cpp_runtime_class_init(IntPtr klass) => HostRuntime.Initialise(HostRuntime.From<NativeClass>(klass));

        /// <summary>Runs the native method; a native failure comes back in exc as a native exception object, with 0 returned.</summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            try
            {
                var m = HostRuntime.From<NativeMethod>(method) ?? throw new MissingMethodException("No native method.");
                return (m.Code ?? throw new MissingMethodException(m.Class.Name, m.Name))(obj, param);
            }
            catch (Exception e)
            {
                exc = HostRuntime.NewException(e.Message);
                return IntPtr.Zero;
            }
        }

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        {
            var m = HostRuntime.From<NativeMethod>(method);
            return HostRuntime.Override(HostRuntime.ClassOf(obj), m.Name, m.Parameters)?.Handle ?? method;
        }

        /// <summary>A class and its type handle are the same value here.</summary>
        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

        public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass) => Mscorlib.MethodObject(HostRuntime.From<NativeMethod>(method));

        public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => HostRuntime.Ref<IntPtr>(method, Mscorlib.MethodHandle);
    }

    /// <summary>
    /// The native class of T. The first touch runs T's static constructor, where a proxy stores its
    /// class; a primitive or string gets the runtime's class of that type.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            if (typeof(T).IsPrimitive || typeof(T) == typeof(string))
                NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name);
        }
    }

    /// <summary>A native exception, thrown in managed code with the native exception's message.</summary>
    public unsafe class Il2CppException : Exception
    {
        private static readonly IntPtr MessageField = IL2CPP.GetIl2CppField(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Exception"), "_message");

        public Il2CppException(IntPtr exception)
            : base(IL2CPP.Il2CppStringToManaged(*(IntPtr*)(exception + (int)IL2CPP.il2cpp_field_get_offset(MessageField))))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }
}
