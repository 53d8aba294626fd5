/*
 * Wraps a native CurvyController: the static constructor stores the native class found by name,
 * and each instance only holds an existing object's pointer.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace FluffyUnderware.Curvy.Controllers
{
    public class CurvyController : MonoBehaviour
    {
        static CurvyController()
        {
            Il2CppClassPointerStore<CurvyController>.NativeClassPtr = IL2CPP.GetIl2CppClass("BrisaRix.Curvy.dll", "FluffyUnderware.Curvy.Controllers", "CurvyController");
        }

        public CurvyController(IntPtr pointer) : base(pointer)
        {
        }
    }
}
