/*
 * Wraps the game's native CurvyEventArgs as an Il2CppSystem.Object: its native class is looked up
 * once by name, and each instance holds a native pointer.
 */
using System;
using Il2CppInterop.Runtime;

namespace FluffyUnderware.Curvy
{
    public class CurvyEventArgs : Il2CppSystem.Object
    {
        static CurvyEventArgs()
        {
            Il2CppClassPointerStore<CurvyEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("BrisaRix.Curvy.dll", "FluffyUnderware.Curvy", "CurvyEventArgs");
        }

        public CurvyEventArgs(IntPtr pointer) : base(pointer)
        {
        }
    }
}
