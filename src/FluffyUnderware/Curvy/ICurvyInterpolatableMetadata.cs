/*
 * Exposes two native interface types to managed code as wrappers around native objects that
 * already exist. Each static constructor resolves its native class once and caches method handles
 * looked up by token. The non-generic type's Value getter uses those handles to reach whatever
 * class the wrapped object really is. The generic variant first builds a closed native class for
 * its type argument U and then looks up its own handle.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace FluffyUnderware.Curvy
{
    public class ICurvyInterpolatableMetadata : Il2CppObjectBase
    {
        /// <summary>
        /// Native method handles filled in by the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_Abstract_Virtual_New_get_Object_0;
        private static readonly IntPtr NativeMethodInfoPtr_InterpolateObject_Public_Abstract_Virtual_New_Object_ICurvyMetadata_Single_0;
        /// <summary>
        /// The native member is abstract, so the getter asks the runtime for the override on the
        /// wrapped object's actual class and invokes that. A native exception is rethrown here. A
        /// zero result becomes null, and any other result is wrapped as a plain Il2CppSystem.Object
        /// rather than a more specific wrapper.
        /// </summary>
        public virtual unsafe Il2CppSystem.Object Value
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ICurvyInterpolatableMetadata.NativeMethodInfoPtr_get_Value_Public_Abstract_Virtual_New_get_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ___exception);
                Il2CppException.RaiseExceptionIfNecessary(___exception);
                Il2CppSystem.Object result;
                if (___retval == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new Il2CppSystem.Object(___retval);
                }

                return result;
            }
        }

        /// <summary>
        /// Runs once, before first use. The class pointer must be stored first because both method
        /// lookups read it back.
        /// </summary>
        static ICurvyInterpolatableMetadata()
        {
            Il2CppClassPointerStore<ICurvyInterpolatableMetadata>.NativeClassPtr = IL2CPP.GetIl2CppClass("BrisaRix.Curvy.dll", "FluffyUnderware.Curvy", "ICurvyInterpolatableMetadata");
            ICurvyInterpolatableMetadata.NativeMethodInfoPtr_get_Value_Public_Abstract_Virtual_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICurvyInterpolatableMetadata>.NativeClassPtr, 100663338);
            ICurvyInterpolatableMetadata.NativeMethodInfoPtr_InterpolateObject_Public_Abstract_Virtual_New_Object_ICurvyMetadata_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICurvyInterpolatableMetadata>.NativeClassPtr, 100663339);
        }

        public ICurvyInterpolatableMetadata(IntPtr pointer)
            : base(pointer)
        {
        }
    }
    public class ICurvyInterpolatableMetadata<U> : Il2CppObjectBase
    {
        private static readonly IntPtr NativeMethodInfoPtr_Interpolate_Public_Abstract_Virtual_New_U_ICurvyMetadata_Single_0;
        static ICurvyInterpolatableMetadata()
        {
            // Closes the open one-parameter native definition over U's native class, so U's class
            // pointer must already be registered. Each distinct U gets its own cached class
            // pointer and method handle.
            Il2CppClassPointerStore<ICurvyInterpolatableMetadata<U>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("BrisaRix.Curvy.dll", "FluffyUnderware.Curvy", "ICurvyInterpolatableMetadata`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
            {
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<U>.NativeClassPtr))
            })).TypeHandle.value);
            ICurvyInterpolatableMetadata<U>.NativeMethodInfoPtr_Interpolate_Public_Abstract_Virtual_New_U_ICurvyMetadata_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICurvyInterpolatableMetadata<U>>.NativeClassPtr, 100663340);
        }

        public ICurvyInterpolatableMetadata(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
