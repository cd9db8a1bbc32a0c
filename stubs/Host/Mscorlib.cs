// The stand-in of the host's IL2CPP runtime: the native mscorlib classes that the runtime itself and
// the proxies need, with plain behaviour computed from the caller's input.
using System;
using System.Collections.Generic;

namespace StandIn
{
    internal static unsafe partial class Mscorlib
    {
        public const string Assembly = "mscorlib.dll";

        public static readonly Dictionary<Type, NativeClass> Primitives = new Dictionary<Type, NativeClass>();
        public static NativeClass Object, ValueType, String, Exception, Array, Type, RuntimeTypeHandle, MethodInfo, Attribute;
        public static NativeField Message, TypeHandle, MethodHandle;

        public static void Define()
        {
            Object = HostRuntime.Define(Assembly, "System", "Object", null);
            ValueType = HostRuntime.Define(Assembly, "System", "ValueType", Object);
            foreach (var (type, size) in new (Type, int)[] { (typeof(bool), 1), (typeof(byte), 1), (typeof(sbyte), 1), (typeof(short), 2), (typeof(ushort), 2),
                (typeof(char), 2), (typeof(int), 4), (typeof(uint), 4), (typeof(float), 4), (typeof(long), 8), (typeof(ulong), 8), (typeof(double), 8), (typeof(IntPtr), 8) })
            {
                Primitives[type] = HostRuntime.Define(Assembly, "System", type.Name, ValueType, valueType: true);
                Primitives[type].Size += size;
            }
            String = HostRuntime.Define(Assembly, "System", "String", Object);
            Array = HostRuntime.Define(Assembly, "System", "Array", Object);
            Exception = HostRuntime.Define(Assembly, "System", "Exception", Object);
            Message = Exception.Field("_message", String);
            Attribute = HostRuntime.Define(Assembly, "System", "Attribute", Object);

            RuntimeTypeHandle = HostRuntime.Define(Assembly, "System", "RuntimeTypeHandle", ValueType, valueType: true);
            RuntimeTypeHandle.Field("value", Primitives[typeof(IntPtr)]);
            Type = HostRuntime.Define(Assembly, "System", "Type", Object);
            TypeHandle = Type.Field("_handle", Primitives[typeof(IntPtr)]);
            Type.Method(100663297, "internal_from_handle", 1, (self, args) => HostRuntime.TypeObject(HostRuntime.From<NativeClass>(*(IntPtr*)args[0])));
            Type.Method(100663298, "MakeGenericType", 1, (self, args) => HostRuntime.TypeObject(HostRuntime.Close(HostRuntime.ClassOfType(self), Classes((IntPtr)args[0]))));
            Type.Method(100663299, "get_TypeHandle", 0, (self, args) =>
            {
                IntPtr handle = HostRuntime.Ref<IntPtr>(self, TypeHandle);
                return HostRuntime.Box(RuntimeTypeHandle, &handle);
            });

            MethodInfo = HostRuntime.Define(Assembly, "System.Reflection", "MethodInfo", Object);
            MethodHandle = MethodInfo.Field("_method", Primitives[typeof(IntPtr)]);
            MethodInfo.Method(100663300, "MakeGenericMethod", 1, (self, args) =>
                MethodObject(HostRuntime.Close(HostRuntime.From<NativeMethod>(HostRuntime.Ref<IntPtr>(self, MethodHandle)), Classes((IntPtr)args[0]))));
            DefineIO();
            DefineCollections();
            DefineDiagnostics();
        }

        /// <summary>The classes of the System.Type objects in a native array.</summary>
        private static NativeClass[] Classes(IntPtr types)
        {
            var result = new NativeClass[HostRuntime.Length(types)];
            for (int i = 0; i < result.Length; i++)
                result[i] = HostRuntime.ClassOfType(((IntPtr*)(types + HostRuntime.ArrayHeader))[i]);
            return result;
        }

        /// <summary>
        /// Each call builds a new MethodInfo object in this stub, whereas IL2CPP's
        /// il2cpp_method_get_object hands back its cached reflection object for a method it has
        /// already wrapped.
        /// </summary>
        public static IntPtr MethodObject(NativeMethod method)
        {
            var obj = HostRuntime.New(MethodInfo);
            HostRuntime.Ref<IntPtr>(obj, MethodHandle) = method.Handle;
            return obj;
        }
    }
}
