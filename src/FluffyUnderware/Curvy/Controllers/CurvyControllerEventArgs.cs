/*
 * Wraps a native IL2CPP event-argument object that holds a reference to a CurvyController, and
 * reads and writes its Controller field through raw pointers. The static constructor runs first
 * and caches the native class, the field handle and the constructor's method handle. The property
 * and the two-argument constructor both depend on those cached handles. Building with a sender and
 * a controller first allocates an empty native object, then runs the native constructor on it and
 * rethrows any native exception as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace FluffyUnderware.Curvy.Controllers
{
    public class CurvyControllerEventArgs : CurvyEventArgs
    {
        public unsafe CurvyController Controller
        {
            get
            {
                // The field's address is the object's native base pointer plus the byte offset the
                // runtime reports for Controller, so the read follows the native layout rather
                // than any managed one.
                IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CurvyControllerEventArgs.NativeFieldInfoPtr_Controller));
                IntPtr controllerPointer = *(IntPtr*)fieldAddress;
                CurvyController result;
                // A zero pointer means the native field is empty, so the getter returns null
                // instead of wrapping address zero; any other value is wrapped in a new
                // CurvyController on every read.
                if (controllerPointer == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new CurvyController(controllerPointer);
                }
                return result;
            }
            set
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the native collector sees the new
                // reference; Il2CppObjectBaseToPtr is used for the value, not the NotNull form, so
                // assigning null writes a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(CurvyControllerEventArgs.NativeFieldInfoPtr_Controller)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 593061, XrefRangeEnd = 593068, MetadataInitTokenRva = 41789904L, MetadataInitFlagRva = 53620079L)]
        public unsafe CurvyControllerEventArgs(MonoBehaviour sender, CurvyController controller) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CurvyControllerEventArgs>.NativeClassPtr))
        {
            IntPtr exception;
            // The two slots follow the native signature's order, sender first and controller
            // second, and each holds the native pointer of its argument.
            void** arguments = stackalloc void*[2];
            *arguments = (void*)IL2CPP.Il2CppObjectBaseToPtr(sender);
            arguments[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(controller);
            IL2CPP.il2cpp_runtime_invoke(CurvyControllerEventArgs.NativeMethodInfoPtr__ctor_Public_Void_MonoBehaviour_CurvyController_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), arguments, out exception);
            // The native call reports failure through the out parameter instead of throwing, so
            // this check turns it into a managed exception before the constructor returns.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        static CurvyControllerEventArgs()
        {
            Il2CppClassPointerStore<CurvyControllerEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("BrisaRix.Curvy.dll", "FluffyUnderware.Curvy.Controllers", "CurvyControllerEventArgs");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CurvyControllerEventArgs>.NativeClassPtr);
            CurvyControllerEventArgs.NativeFieldInfoPtr_Controller = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CurvyControllerEventArgs>.NativeClassPtr, "Controller");
            CurvyControllerEventArgs.NativeMethodInfoPtr__ctor_Public_Void_MonoBehaviour_CurvyController_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurvyControllerEventArgs>.NativeClassPtr, 100663813);
        }

        public CurvyControllerEventArgs(IntPtr pointer) : base(pointer)
        {
        }

        private static readonly IntPtr NativeFieldInfoPtr_Controller;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_MonoBehaviour_CurvyController_0;
    }
}
