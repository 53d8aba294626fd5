// Stand-in for the game's mscorlib wrappers (Il2CppSystem): plain classes with only what src/ calls.
// Type keeps the native type handle on the managed side instead of wrapping a native reflection
// object.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        static Object()
        {
            Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");
        }

        public Object(IntPtr pointer)
            : base(pointer)
        {
        }

        // Native System.Object.Equals: the same object.
        public virtual bool Equals(Object obj)
        {
            return IL2CPP.Il2CppObjectBaseToPtr(this) == IL2CPP.Il2CppObjectBaseToPtr(obj);
        }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    public sealed class Type : Object
    {
        private Type(IntPtr handle)
            : base(IntPtr.Zero)
        {
            TypeHandle.value = handle;
        }

        public RuntimeTypeHandle TypeHandle;

        public static Type internal_from_handle(IntPtr handle)
        {
            return new Type(handle);
        }

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
        {
            NativeClass definition = NativeRuntime.Get<NativeClass>(IL2CPP.il2cpp_class_from_type(TypeHandle.value));
            NativeClass[] arguments = Array.ConvertAll(typeArguments.Items, argument => NativeRuntime.Get<NativeClass>(IL2CPP.il2cpp_class_from_type(argument.TypeHandle.value)));
            return internal_from_handle(IL2CPP.il2cpp_class_get_type(NativeRuntime.Close(definition, arguments).Handle));
        }
    }
}
