/*
 * Gives managed access to a native abstract helper class for drawing gizmos. The static
 * constructor finds the native class and initializes it. It then caches the handle of its static
 * Matrix field and handles for seven static drawing methods, each looked up by a fixed metadata
 * token. The Matrix property copies the current native static value on each read.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace FluffyUnderware.Curvy
{
    public abstract class CurvyGizmoHelper : Il2CppSystem.Object
    {
        static CurvyGizmoHelper()
        {
            Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr = IL2CPP.GetIl2CppClass("BrisaRix.Curvy.dll", "FluffyUnderware.Curvy", "CurvyGizmoHelper");
            // Class initialization has to come before any read of the static field, so the native
            // static initializer has already set Matrix when the getter first runs.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr);
            CurvyGizmoHelper.NativeFieldInfoPtr_Matrix = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr, "Matrix");
            // These handles are resolved by token, not by name, so each token has to match the
            // metadata of the loaded assembly.
            CurvyGizmoHelper.NativeMethodInfoPtr_SegmentCurveGizmo_Public_Static_Void_CurvySplineSegment_Color_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr, 100663370);
            CurvyGizmoHelper.NativeMethodInfoPtr_SegmentApproximationGizmo_Public_Static_Void_CurvySplineSegment_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr, 100663371);
            CurvyGizmoHelper.NativeMethodInfoPtr_SegmentOrientationAnchorGizmo_Public_Static_Void_CurvySplineSegment_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr, 100663372);
            CurvyGizmoHelper.NativeMethodInfoPtr_SegmentOrientationGizmo_Public_Static_Void_CurvySplineSegment_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr, 100663373);
            CurvyGizmoHelper.NativeMethodInfoPtr_SegmentTangentGizmo_Public_Static_Void_CurvySplineSegment_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr, 100663374);
            CurvyGizmoHelper.NativeMethodInfoPtr_ControlPointGizmo_Public_Static_Void_CurvySplineSegment_Boolean_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr, 100663375);
            CurvyGizmoHelper.NativeMethodInfoPtr_BoundsGizmo_Public_Static_Void_CurvySplineSegment_Color_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr, 100663376);
        }

        public CurvyGizmoHelper(IntPtr pointer) : base(pointer)
        {
        }

        public static unsafe Matrix4x4 Matrix
        {
            get
            {
                Matrix4x4 result;
                // The native value is copied into a local Matrix4x4 struct, so each caller gets a
                // snapshot that later native changes will not alter; the property has no setter.
                IL2CPP.il2cpp_field_static_get_value(CurvyGizmoHelper.NativeFieldInfoPtr_Matrix, (void*)(&result));
                return result;
            }
        }

        /// <summary>
        /// Native handle of the static Matrix field, set once by the static constructor and read by
        /// the Matrix getter.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_Matrix;

        private static readonly IntPtr NativeMethodInfoPtr_SegmentCurveGizmo_Public_Static_Void_CurvySplineSegment_Color_Single_0;

        private static readonly IntPtr NativeMethodInfoPtr_SegmentApproximationGizmo_Public_Static_Void_CurvySplineSegment_Color_0;

        private static readonly IntPtr NativeMethodInfoPtr_SegmentOrientationAnchorGizmo_Public_Static_Void_CurvySplineSegment_Color_0;

        private static readonly IntPtr NativeMethodInfoPtr_SegmentOrientationGizmo_Public_Static_Void_CurvySplineSegment_Color_0;

        private static readonly IntPtr NativeMethodInfoPtr_SegmentTangentGizmo_Public_Static_Void_CurvySplineSegment_Color_0;

        private static readonly IntPtr NativeMethodInfoPtr_ControlPointGizmo_Public_Static_Void_CurvySplineSegment_Boolean_Color_0;

        private static readonly IntPtr NativeMethodInfoPtr_BoundsGizmo_Public_Static_Void_CurvySplineSegment_Color_0;
    }
}
