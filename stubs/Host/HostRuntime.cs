// The stand-in of the host's IL2CPP runtime (the engine's runtime is not rebuilt here): a plain,
// in-process registry of native classes, fields and methods, handed out as GCHandle pointers.
// Native objects are zeroed blocks of unmanaged memory that start with their class pointer, so the
// proxies' pointer arithmetic works on real memory. Nothing is ever freed, as nothing is collected.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace StandIn
{
    /// <summary>The body of a native method: args[i] is an object pointer or a pointer to a value.</summary>
    internal unsafe delegate IntPtr NativeCode(IntPtr self, void** args);

    /// <summary>The body of a native method that returns void (0 to the caller).</summary>
    internal unsafe delegate void NativeAction(IntPtr self, void** args);

    internal sealed class NativeField
    {
        public string Name;
        public NativeClass Type;
        public int Offset;
        public IntPtr Address, Handle;
    }

    internal sealed class NativeMethod
    {
        public NativeClass Class;
        public string Name;
        public int Token, Parameters;
        public NativeCode Code;
        public Func<NativeClass[], NativeCode> Generic;
        public IntPtr Handle;
    }

    internal sealed class NativeClass
    {
        public string Assembly, Namespace, Name;
        public NativeClass Parent, ArrayClass;
        public NativeClass[] Arguments;
        public bool IsValueType, Initialised;
        public int Size = HostRuntime.Header;
        public Action Init;
        public Action<NativeClass> Close;
        public IntPtr Handle, TypeObject;
        public readonly List<NativeField> Fields = new List<NativeField>();
        public readonly List<NativeMethod> Methods = new List<NativeMethod>();

        /// <summary>Bytes that a value of this class takes in a field, an array or an argument.</summary>
        public int SlotSize => IsValueType ? Size - HostRuntime.Header : IntPtr.Size;

        public NativeField Field(string name, NativeClass type)
        {
            int align = Math.Clamp(type.SlotSize, 1, 8);
            var field = new NativeField { Name = name, Type = type, Offset = (Size + align - 1) / align * align };
            Size = field.Offset + type.SlotSize;
            return Add(field);
        }

        public unsafe NativeField Static(string name, NativeClass type)
            => Add(new NativeField { Name = name, Type = type, Offset = -1, Address = (IntPtr)NativeMemory.AllocZeroed((nuint)type.SlotSize) });

        private NativeField Add(NativeField field)
        {
            field.Handle = HostRuntime.HandleOf(field);
            Fields.Add(field);
            return field;
        }

        public NativeMethod Method(int token, string name, int parameters, NativeCode code)
        {
            var method = new NativeMethod { Class = this, Token = token, Name = name, Parameters = parameters, Code = code };
            method.Handle = HostRuntime.HandleOf(method);
            Methods.Add(method);
            return method;
        }

        public unsafe NativeMethod Void(int token, string name, int parameters, NativeAction code)
            => Method(token, name, parameters, (self, args) => { code(self, args); return IntPtr.Zero; });
    }

    internal static unsafe class HostRuntime
    {
        /// <summary>An object starts with its class and a monitor word; an array adds bounds and length.</summary>
        public const int Header = 16, ArrayHeader = 32;

        private static readonly Dictionary<string, NativeClass> classes = new Dictionary<string, NativeClass>();
        private static readonly Dictionary<string, object> closed = new Dictionary<string, object>();

        static HostRuntime()
        {
            Mscorlib.Define();
            UnityEngineAssembly.Define();
            NetworkAssembly.Define();
        }

        public static IntPtr HandleOf(object item) => GCHandle.ToIntPtr(GCHandle.Alloc(item));

        public static T From<T>(IntPtr handle) where T : class
            => handle == IntPtr.Zero ? null : (T)GCHandle.FromIntPtr(handle).Target;

        public static IntPtr NotNull(IntPtr obj)
            => obj != IntPtr.Zero ? obj : throw new NullReferenceException("Object reference not set to an instance of an object.");

        public static NativeClass ClassOf(IntPtr obj) => From<NativeClass>(*(IntPtr*)NotNull(obj));

        public static NativeClass Define(string assembly, string ns, string name, NativeClass parent, bool valueType = false)
        {
            var c = new NativeClass { Assembly = assembly, Namespace = ns, Name = name, Parent = parent, IsValueType = valueType, Size = parent?.Size ?? Header };
            c.Handle = HandleOf(c);
            classes[assembly + "/" + ns + "." + name] = c;
            return c;
        }

        public static NativeClass Find(string assembly, string ns, string name)
        {
            lock (classes) return classes.GetValueOrDefault(assembly + "/" + ns + "." + name);
        }

        public static NativeClass Find(string fullName)
        {
            lock (classes) return classes.Values.FirstOrDefault(c => c.Namespace + "." + c.Name == fullName);
        }

        /// <summary>Runs a class's native static initialiser once, its parent's first.</summary>
        public static void Initialise(NativeClass c)
        {
            lock (classes)
            {
                if (c == null || c.Initialised) return;
                c.Initialised = true;
                Initialise(c.Parent);
                c.Init?.Invoke();
            }
        }

        /// <summary>The generic class <paramref name="definition"/> closed over the given arguments.</summary>
        public static NativeClass Close(NativeClass definition, NativeClass[] arguments)
        {
            lock (closed)
            {
                string key = definition.Handle + "[" + string.Join(",", arguments.Select(a => a.Handle)) + "]";
                if (closed.TryGetValue(key, out object found)) return (NativeClass)found;
                var c = new NativeClass { Assembly = definition.Assembly, Namespace = definition.Namespace, Name = definition.Name, Parent = definition.Parent, Arguments = arguments, Size = definition.Parent.Size };
                c.Handle = HandleOf(c);
                closed[key] = c;
                definition.Close(c);
                return c;
            }
        }

        /// <summary>The generic method <paramref name="definition"/> closed over the given arguments.</summary>
        public static NativeMethod Close(NativeMethod definition, NativeClass[] arguments)
        {
            lock (closed)
            {
                string key = definition.Handle + "<" + string.Join(",", arguments.Select(a => a.Handle)) + ">";
                if (closed.TryGetValue(key, out object found)) return (NativeMethod)found;
                var m = new NativeMethod { Class = definition.Class, Name = definition.Name, Token = definition.Token, Parameters = definition.Parameters, Code = definition.Generic(arguments) };
                m.Handle = HandleOf(m);
                closed[key] = m;
                return m;
            }
        }

        private static IntPtr Alloc(NativeClass c, long size)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            *(IntPtr*)obj = c.Handle;
            return obj;
        }

        public static IntPtr New(NativeClass c) => Alloc(c, Math.Max(c.Size, Header + IntPtr.Size));

        /// <summary>New object of the class, with its native constructor of that many arguments run.</summary>
        public static IntPtr Construct(NativeClass c, params IntPtr[] args)
        {
            var obj = New(c);
            var ctor = c.Methods.FirstOrDefault(m => m.Name == ".ctor" && m.Parameters == args.Length);
            if (ctor != null) fixed (IntPtr* a = args) ctor.Code(obj, (void**)a);
            return obj;
        }

        public static IntPtr Box(NativeClass c, void* value)
        {
            var obj = New(c);
            Buffer.MemoryCopy(value, (void*)(obj + Header), c.SlotSize, c.SlotSize);
            return obj;
        }

        public static IntPtr Box<T>(T value) where T : unmanaged => Box(Mscorlib.Primitives[typeof(T)], &value);

        public static T Unbox<T>(IntPtr boxed) where T : unmanaged => *(T*)(NotNull(boxed) + Header);

        /// <summary>The field of an object (or the static field) as a variable of type T.</summary>
        public static ref T Ref<T>(IntPtr obj, NativeField field) where T : unmanaged
            => ref *(T*)(field.Offset < 0 ? field.Address : NotNull(obj) + field.Offset);

        public static NativeClass ArrayOf(NativeClass element)
        {
            lock (closed)
            {
                if (element.ArrayClass == null)
                {
                    element.ArrayClass = new NativeClass { Assembly = "mscorlib.dll", Namespace = element.Namespace, Name = element.Name + "[]", Parent = Mscorlib.Array, Arguments = new[] { element } };
                    element.ArrayClass.Handle = HandleOf(element.ArrayClass);
                }
                return element.ArrayClass;
            }
        }

        public static IntPtr NewArray(NativeClass element, long length)
        {
            var array = Alloc(ArrayOf(element), ArrayHeader + length * element.SlotSize);
            *(long*)(array + ArrayHeader - 8) = length;
            return array;
        }

        public static int Length(IntPtr array) => (int)*(long*)(NotNull(array) + ArrayHeader - 8);

        /// <summary>The elements of a native array, as bytes.</summary>
        public static Span<byte> Bytes(IntPtr array)
            => new Span<byte>((void*)(NotNull(array) + ArrayHeader), Length(array) * ClassOf(array).Arguments[0].SlotSize);

        public static IntPtr ByteArray(ReadOnlySpan<byte> bytes)
        {
            var array = NewArray(Mscorlib.Primitives[typeof(byte)], bytes.Length);
            bytes.CopyTo(Bytes(array));
            return array;
        }

        public static IntPtr NewString(string text)
        {
            if (text == null) return IntPtr.Zero;
            var str = Alloc(Mscorlib.String, Header + 4 + 2 * text.Length + 2);
            *(int*)(str + Header) = text.Length;
            text.AsSpan().CopyTo(new Span<char>((void*)(str + Header + 4), text.Length));
            return str;
        }

        public static string ReadString(IntPtr str)
            => str == IntPtr.Zero ? null : new string((char*)(str + Header + 4), 0, *(int*)(str + Header));

        public static IntPtr NewException(string message)
        {
            var exception = New(Mscorlib.Exception);
            Ref<IntPtr>(exception, Mscorlib.Message) = NewString(message);
            return exception;
        }

        /// <summary>The method that runs for <paramref name="name"/> on an object of class c: the
        /// nearest one with a body, from c up to the class that declares it.</summary>
        public static NativeMethod Override(NativeClass c, string name, int parameters)
        {
            for (; c != null; c = c.Parent)
                foreach (var m in c.Methods)
                    if (m.Name == name && m.Parameters == parameters && m.Code != null) return m;
            return null;
        }

        /// <summary>A native call from native code, dispatched on the object's runtime class.</summary>
        public static IntPtr Call(IntPtr obj, string name, params IntPtr[] args)
        {
            var m = Override(ClassOf(obj), name, args.Length) ?? throw new MissingMethodException(ClassOf(obj).Name, name);
            fixed (IntPtr* a = args) return m.Code(obj, (void**)a);
        }

        public static IntPtr TypeObject(NativeClass c)
        {
            lock (closed)
            {
                if (c.TypeObject == IntPtr.Zero)
                {
                    c.TypeObject = New(Mscorlib.Type);
                    Ref<IntPtr>(c.TypeObject, Mscorlib.TypeHandle) = c.Handle;
                }
                return c.TypeObject;
            }
        }

        public static NativeClass ClassOfType(IntPtr type) => From<NativeClass>(Ref<IntPtr>(type, Mscorlib.TypeHandle));
    }
}
