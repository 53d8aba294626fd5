// Stand-in for the host's native IL2CPP runtime, in process: a plain replacement of the exported
// il2cpp_* functions that IL2CPP binds, and of the runtime's classes, fields and methods. Objects
// live in unmanaged memory, with their class at offset 0 and their fields at the offsets that it
// reports; method bodies are managed delegates. Nothing is ever collected. The game's classes are
// in GameAssembly.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
    public static unsafe partial class IL2CPP
    {
        // A class and its type share one handle here.
        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.Get<NativeClass>(klass).Initialize();

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.Get<NativeField>(field).Offset;

        public static void il2cpp_field_static_get_value(IntPtr field, void* value)
        {
            NativeField nativeField = NativeRuntime.Get<NativeField>(field);
            Buffer.MemoryCopy((void*)(nativeField.Class.Statics + nativeField.Offset), value, nativeField.Type.StorageSize, nativeField.Type.StorageSize);
        }

        public static void il2cpp_field_static_set_value(IntPtr field, void* value)
        {
            NativeField nativeField = NativeRuntime.Get<NativeField>(field);
            nativeField.Store(nativeField.Class.Statics, value);
        }

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            NativeClass nativeClass = NativeRuntime.Get<NativeClass>(klass);
            return NativeRuntime.New(nativeClass, nativeClass.Size);
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + NativeRuntime.HeaderSize;

        /// <summary>
        /// The method of the object's own class that implements the given one, or the given method
        /// itself where the class has none.
        /// </summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
        {
            string name = NativeRuntime.Get<NativeMethod>(method).Name;
            return NativeRuntime.ClassOf(obj).Methods.Find(own => own.Name == name && own.Body != null)?.Handle ?? method;
        }

        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

        /// <summary>
        /// Runs the method's native body. A failure inside it, or a method with no body, comes back
        /// as a native System.Exception through exc, and the result is then zero.
        /// </summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
        {
            NativeMethod nativeMethod = NativeRuntime.Get<NativeMethod>(method);
            exc = IntPtr.Zero;
            try
            {
                return (nativeMethod.Body ?? throw new EntryPointNotFoundException($"{nativeMethod.Class.Name}.{nativeMethod.Name} is abstract"))(nativeMethod.Class, obj, param);
            }
            catch (Exception e)
            {
                exc = il2cpp_object_new(NativeRuntime.ExceptionClass.Handle);
                NativeRuntime.ExceptionClass.Field("_message").Store(exc, (void*)ManagedStringToIl2Cpp(e.Message));
                return IntPtr.Zero;
            }
        }

        // A native string: its length at the end of the header, then its UTF-16 characters.
        public static IntPtr il2cpp_string_new_utf16(char* text, int length)
        {
            IntPtr str = NativeRuntime.New(NativeRuntime.StringClass, NativeRuntime.HeaderSize + sizeof(int) + length * sizeof(char));
            *(int*)(str + NativeRuntime.HeaderSize) = length;
            Buffer.MemoryCopy(text, il2cpp_string_chars(str), length * sizeof(char), length * sizeof(char));
            return str;
        }

        public static int il2cpp_string_length(IntPtr str) => *(int*)(str + NativeRuntime.HeaderSize);

        public static char* il2cpp_string_chars(IntPtr str) => (char*)(str + NativeRuntime.HeaderSize + sizeof(int));
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    /// <summary>
    /// A native method body: it gets the class it runs on, the object and the arguments (a value
    /// type as a pointer to its value, a reference as the object pointer), and returns an object
    /// pointer, a boxed value, or zero.
    /// </summary>
    public unsafe delegate IntPtr NativeBody(NativeClass klass, IntPtr self, void** args);

    /// <summary>
    /// The handle that native calls pass for a class, field or method.
    /// </summary>
    public abstract class NativeHandle
    {
        protected NativeHandle()
        {
            Handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }

        public IntPtr Handle { get; }
    }

    public sealed unsafe class NativeClass : NativeHandle
    {
        public string Assembly, Namespace, Name;

        public bool IsValueType;

        // An object's size with its header; a value type's size without one.
        public int Size = NativeRuntime.HeaderSize;

        // Reads a value type's value at an address, for the native Equals, GetHashCode and ToString.
        public Func<IntPtr, object> Read;

        // Which type argument this placeholder stands for in a generic definition's fields.
        public int GenericParameter = -1;

        public Action<NativeClass> Initializer;

        public readonly List<NativeField> Fields = new List<NativeField>();

        public readonly List<NativeMethod> Methods = new List<NativeMethod>();

        internal readonly Dictionary<string, NativeClass> Instances = new Dictionary<string, NativeClass>();

        private int staticSize;

        private IntPtr statics;

        private bool initialized;

        // A field of this type holds the value itself, or a pointer to the object.
        public int StorageSize => IsValueType ? Size : IntPtr.Size;

        public IntPtr Statics => statics != IntPtr.Zero ? statics : statics = (IntPtr)NativeMemory.AllocZeroed((nuint)Math.Max(staticSize, 1));

        public NativeField Field(string name) => Fields.Find(field => field.Name == name);

        /// <summary>
        /// Adds a field at the next offset aligned to its size, up to eight bytes.
        /// </summary>
        public NativeClass WithField(string name, NativeClass type, bool isStatic = false)
        {
            int size = type.StorageSize, align = Math.Min(size & -size, 8);
            int offset = ((isStatic ? staticSize : Size) + align - 1) / align * align;
            Fields.Add(new NativeField { Class = this, Name = name, Type = type, Offset = offset, IsStatic = isStatic });
            if (isStatic)
            {
                staticSize = offset + size;
            }
            else
            {
                Size = offset + size;
            }

            return this;
        }

        public NativeClass WithMethod(int token, string name, NativeBody body)
        {
            Methods.Add(new NativeMethod { Class = this, Token = token, Name = name, Body = body });
            return this;
        }

        public void Initialize()
        {
            if (!initialized)
            {
                initialized = true;
                Initializer?.Invoke(this);
            }
        }
    }

    public sealed unsafe class NativeField : NativeHandle
    {
        public NativeClass Class, Type;

        public string Name;

        public int Offset;

        public bool IsStatic;

        // The field of obj as a call returns it: a value type boxed, a reference as it is.
        public IntPtr Load(IntPtr obj) => Type.IsValueType ? NativeRuntime.Box(Type, (void*)(obj + Offset)) : *(IntPtr*)(obj + Offset);

        // Stores an argument as a call passes it: a value type as a pointer to its value, a
        // reference as the object pointer.
        public void Store(IntPtr obj, void* arg)
        {
            if (Type.IsValueType)
            {
                Buffer.MemoryCopy(arg, (void*)(obj + Offset), Type.Size, Type.Size);
            }
            else
            {
                *(void**)(obj + Offset) = arg;
            }
        }

        // The field of obj as a managed value: a value type read, a string copied out, any other
        // object as its pointer.
        public object Value(IntPtr obj)
        {
            if (Type.IsValueType)
            {
                return Type.Read(obj + Offset);
            }

            IntPtr value = *(IntPtr*)(obj + Offset);
            return value != IntPtr.Zero && NativeRuntime.ClassOf(value) == NativeRuntime.StringClass ? Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(value) : value;
        }
    }

    public sealed class NativeMethod : NativeHandle
    {
        public NativeClass Class;

        public int Token;

        public string Name;

        public NativeBody Body;
    }

    public static unsafe partial class NativeRuntime
    {
        // The class pointer, then the monitor.
        public const int HeaderSize = 16;

        private static readonly List<NativeClass> Classes = new List<NativeClass>();

        public static T Get<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

        public static NativeClass ClassOf(IntPtr obj) => Get<NativeClass>(*(IntPtr*)obj);

        public static NativeClass Find(string assembly, string namespaze, string name) => Classes.Find(klass => klass.Assembly == assembly && klass.Namespace == namespaze && klass.Name == name);

        public static IntPtr New(NativeClass klass, int size)
        {
            IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            *(IntPtr*)obj = klass.Handle;
            return obj;
        }

        public static IntPtr Box(NativeClass klass, void* value)
        {
            IntPtr obj = New(klass, HeaderSize + klass.Size);
            Buffer.MemoryCopy(value, (void*)(obj + HeaderSize), klass.Size, klass.Size);
            return obj;
        }

        /// <summary>
        /// The definition's class closed over the argument classes, made once for each list of
        /// arguments: it has its own fields, laid out for those arguments, and its own methods.
        /// </summary>
        public static NativeClass Close(NativeClass definition, NativeClass[] arguments)
        {
            string key = string.Join(",", arguments.Select(argument => argument.Handle));
            if (!definition.Instances.TryGetValue(key, out NativeClass closed))
            {
                closed = new NativeClass { Assembly = definition.Assembly, Namespace = definition.Namespace, Name = definition.Name, Initializer = definition.Initializer };
                foreach (NativeField field in definition.Fields)
                {
                    closed.WithField(field.Name, field.Type.GenericParameter >= 0 ? arguments[field.Type.GenericParameter] : field.Type, field.IsStatic);
                }

                foreach (NativeMethod method in definition.Methods)
                {
                    closed.WithMethod(method.Token, method.Name, method.Body);
                }

                definition.Instances.Add(key, closed);
            }

            return closed;
        }

        private static NativeClass Define(string assembly, string namespaze, string name)
        {
            NativeClass klass = new NativeClass { Assembly = assembly, Namespace = namespaze, Name = name };
            Classes.Add(klass);
            return klass;
        }

        private static NativeClass Value<T>(string assembly, string namespaze, string name) where T : unmanaged
        {
            NativeClass klass = Define(assembly, namespaze, name);
            klass.IsValueType = true;
            klass.Size = sizeof(T);
            klass.Read = address => *(T*)address;
            return klass;
        }
    }
}
