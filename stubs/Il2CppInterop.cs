// Stand-in for Il2CppInterop, which NuGet does not serve here: a small working replacement of the
// members that src/ calls, written from src/ and its comments. Its native calls (IL2CPP.il2cpp_*)
// are answered in process by the stand-in runtime in NativeRuntime.cs.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Common.Attributes
{
    public class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName)
        {
        }
    }

    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;

        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppReferenceArray<T>
    {
        internal readonly T[] Items;

        public Il2CppReferenceArray(T[] items)
        {
            Items = items;
        }
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            // A primitive or a string is the runtime's System class of that name; a wrapper stores
            // its own class in its static constructor.
            if (typeof(T).IsPrimitive || typeof(T) == typeof(string))
            {
                NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name);
            }
            else
            {
                RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            }
        }
    }

    public class Il2CppException : Exception
    {
        private static readonly IntPtr NativeFieldInfoPtr__message = IL2CPP.GetIl2CppField(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Exception"), "_message");

        public Il2CppException(IntPtr exception)
            : base(IL2CPP.PointerToValueGeneric<string>(exception + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__message), true, false))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr exception)
        {
            if (exception != IntPtr.Zero)
            {
                throw new Il2CppException(exception);
            }
        }
    }

    public static unsafe partial class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
        {
            return NativeRuntime.Find(assemblyName, namespaze, className)?.Handle ?? IntPtr.Zero;
        }

        public static IntPtr GetIl2CppField(IntPtr classPointer, string fieldName)
        {
            return NativeRuntime.Get<NativeClass>(classPointer).Field(fieldName)?.Handle ?? IntPtr.Zero;
        }

        public static IntPtr GetIl2CppMethodByToken(IntPtr classPointer, int token)
        {
            return NativeRuntime.Get<NativeClass>(classPointer).Methods.Find(method => method.Token == token)?.Handle ?? IntPtr.Zero;
        }

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
        {
            return obj?.Pointer ?? IntPtr.Zero;
        }

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
        {
            if (obj == null || obj.Pointer == IntPtr.Zero)
            {
                throw new NullReferenceException();
            }

            return obj.Pointer;
        }

        public static IntPtr ManagedStringToIl2Cpp(string text)
        {
            fixed (char* chars = text)
            {
                return text == null ? IntPtr.Zero : il2cpp_string_new_utf16(chars, text.Length);
            }
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString)
        {
            return il2CppString == IntPtr.Zero ? null : new string(il2cpp_string_chars(il2CppString), 0, il2cpp_string_length(il2CppString));
        }

        /// <summary>
        /// A field pointer addresses the field's storage: a value type is read there in place, a
        /// reference is loaded from it. Otherwise the pointer is what a call returned: a value type
        /// boxed, or the object itself. A string is copied out; any other object gets a new
        /// wrapper, or null for zero.
        /// </summary>
        public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (typeof(T).IsValueType)
            {
                return Unsafe.Read<T>((void*)(isFieldPointer ? objectPointer : il2cpp_object_unbox(objectPointer)));
            }

            IntPtr pointer = isFieldPointer ? *(IntPtr*)objectPointer : objectPointer;
            if (typeof(T) == typeof(string))
            {
                return (T)(object)Il2CppStringToManaged(pointer);
            }

            return pointer == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), pointer);
        }
    }
}
