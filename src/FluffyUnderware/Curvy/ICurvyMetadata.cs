/*
 * Wraps a native interface type: the static constructor resolves its native class once, and each
 * instance only holds a pointer to an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace FluffyUnderware.Curvy
{
    public class ICurvyMetadata : Il2CppObjectBase
    {
        static ICurvyMetadata()
        {
            Il2CppClassPointerStore<ICurvyMetadata>.NativeClassPtr = IL2CPP.GetIl2CppClass("BrisaRix.Curvy.dll", "FluffyUnderware.Curvy", "ICurvyMetadata");
        }

        public ICurvyMetadata(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}
