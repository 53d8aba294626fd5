// The library's example: a mod's calls into the bindings, on the stand-ins in stubs/. Where a native
// object must exist first, it does the game's part through the IL2CPP calls.
using System;
using FluffyUnderware.Curvy;
using FluffyUnderware.Curvy.Controllers;
using FluffyUnderware.Curvy.Generator.Modules;
using Il2CppInterop.Runtime;
using UnityEngine;

// As the tests expect, from loops into the path's range (1.25 gives 0.25), and with true as the
// last argument to is only raised to from where it is below it, so 1 stays 1.
float from = 1.25f, to = 1f;
RasterizationRangeValidator.ValidatedFromValue(ref from);
RasterizationRangeValidator.ValidateToValue(ref to, from, true);
Console.WriteLine($"Range: from 1.25 gives {from}; to 1 on an open path gives {to}");

// Reading NativeClassPtr runs the wrapper's static constructor, which looks up its native class,
// and il2cpp_object_new then makes a zeroed native object as the game would.
var controller = new CurvyController(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CurvyController>.NativeClassPtr));
var sender = new MonoBehaviour(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MonoBehaviour>.NativeClassPtr));
var eventArgs = new CurvyControllerEventArgs(sender, controller);
// The check compares Pointer values because the getter wraps the native field anew on each read.
Console.WriteLine($"Controller event args: Controller is the native controller: {eventArgs.Controller.Pointer == controller.Pointer}");

Console.WriteLine($"Gizmo matrix: identity: {CurvyGizmoHelper.Matrix.Equals(Matrix4x4.identity)}");

IntPtr metadataClass = IL2CPP.GetIl2CppClass("BrisaRix.Curvy.dll", "FluffyUnderware.Curvy", "ObjectMetadata");
IntPtr metadata = IL2CPP.il2cpp_object_new(metadataClass);
IntPtr held = IL2CPP.ManagedStringToIl2Cpp("spline");
// The field's address is the object pointer plus the offset the runtime reports, which counts from
// the start of the object, header included.
IL2CPP.il2cpp_gc_wbarrier_set_field(metadata, metadata + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(metadataClass, "value")), held);
// Value runs ObjectMetadata's own get_Value, which returns the stored string.
Console.WriteLine($"Metadata value: {IL2CPP.Il2CppStringToManaged(new ICurvyInterpolatableMetadata(metadata).Value.Pointer)}");

var record = NewRecord(7, 2.5f, "curve", true, -1, "end");
Console.WriteLine($"Anonymous record: {record}; A = {record.A}, C = {record.C}, _B_i__Field = {record._B_i__Field}; equals a twin: {record.Equals(NewRecord(7, 2.5f, "curve", true, -1, "end"))}");

// The game builds a record with its native constructor.
static unsafe __f__AnonymousType1<int, float, string, bool, int, string> NewRecord(int a, float b, string c, bool d, int e, string f)
{
    IntPtr klass = Il2CppClassPointerStore<__f__AnonymousType1<int, float, string, bool, int, string>>.NativeClassPtr;
    IntPtr obj = IL2CPP.il2cpp_object_new(klass);
    void** args = stackalloc void*[] { &a, &b, (void*)IL2CPP.ManagedStringToIl2Cpp(c), &d, &e, (void*)IL2CPP.ManagedStringToIl2Cpp(f) };
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(klass, 100663311), obj, args, out IntPtr exception);
    Il2CppException.RaiseExceptionIfNecessary(exception);
    return new __f__AnonymousType1<int, float, string, bool, int, string>(obj);
}
