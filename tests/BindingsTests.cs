using System;
using FluffyUnderware.Curvy;
using FluffyUnderware.Curvy.Controllers;
using FluffyUnderware.Curvy.Generator.Modules;
using Il2CppInterop.Runtime;
using UnityEngine;
using Xunit;

// The bindings' static constructors register their classes with each other; they run on one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class BindingsTests
{
    private const string Curvy = "BrisaRix.Curvy.dll";

    // The game's part: a native object of the class, made as the game makes it.
    private static IntPtr NewNative(IntPtr klass) => IL2CPP.il2cpp_object_new(klass);

    /// <summary>
    /// Writes value into ObjectMetadata's value field at the offset the runtime reports; zero
    /// leaves the field null, which the null test relies on.
    /// </summary>
    private static IntPtr NewMetadata(IntPtr value)
    {
        IntPtr klass = IL2CPP.GetIl2CppClass(Curvy, "FluffyUnderware.Curvy", "ObjectMetadata");
        IntPtr metadata = NewNative(klass);
        IL2CPP.il2cpp_gc_wbarrier_set_field(metadata, metadata + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(klass, "value")), value);
        return metadata;
    }

    /// <summary>
    /// Builds the record as the example does, but asserts that no native exception came back
    /// instead of throwing one.
    /// </summary>
    private static __f__AnonymousType1<int, float, string, bool, int, string> NewRecord(int a, float b, string c, bool d, int e, string f)
    {
        IntPtr klass = Il2CppClassPointerStore<__f__AnonymousType1<int, float, string, bool, int, string>>.NativeClassPtr;
        IntPtr obj = NewNative(klass);
        void** args = stackalloc void*[] { &a, &b, (void*)IL2CPP.ManagedStringToIl2Cpp(c), &d, &e, (void*)IL2CPP.ManagedStringToIl2Cpp(f) };
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(klass, 100663311), obj, args, out IntPtr exception);
        Assert.Equal(IntPtr.Zero, exception);
        return new __f__AnonymousType1<int, float, string, bool, int, string>(obj);
    }

    [Fact]
    public void RangeWrapsFromAndToAndRaisesToToFrom()
    {
        float from = 1.25f;
        RasterizationRangeValidator.ValidatedFromValue(ref from);
        Assert.Equal(0.25f, from);

        // With true, to keeps its value unless it is below from, so 0.3 is raised to 0.8. With
        // false, it loops into the range, except that 1 stays 1, so 1.5 gives 0.5.
        float open = 1.25f, end = 1f, closed = 1.5f, below = 0.3f;
        RasterizationRangeValidator.ValidateToValue(ref open, 0f, true);
        RasterizationRangeValidator.ValidateToValue(ref end, 0f, false);
        RasterizationRangeValidator.ValidateToValue(ref closed, 0f, false);
        RasterizationRangeValidator.ValidateToValue(ref below, 0.8f, true);
        Assert.Equal(new[] { 1.25f, 1f, 0.5f, 0.8f }, new[] { open, end, closed, below });
    }

    [Fact]
    public void ControllerEventArgsHoldTheNativeController()
    {
        var controller = new CurvyController(NewNative(Il2CppClassPointerStore<CurvyController>.NativeClassPtr));
        var sender = new MonoBehaviour(NewNative(Il2CppClassPointerStore<MonoBehaviour>.NativeClassPtr));
        var eventArgs = new CurvyControllerEventArgs(sender, controller);
        Assert.Equal(controller.Pointer, eventArgs.Controller.Pointer);
        // Each read makes a new wrapper, so only the pointers are compared.
        Assert.NotSame(eventArgs.Controller, eventArgs.Controller);

        var other = new CurvyController(NewNative(Il2CppClassPointerStore<CurvyController>.NativeClassPtr));
        eventArgs.Controller = other;
        Assert.Equal(other.Pointer, eventArgs.Controller.Pointer);
        // Setting null stores a zero pointer, and reading zero back gives null rather than a
        // wrapper.
        eventArgs.Controller = null;
        Assert.Null(eventArgs.Controller);
    }

    [Fact]
    public void GizmoMatrixReadsTheNativeStatic()
    {
        Matrix4x4 matrix = CurvyGizmoHelper.Matrix;
        Assert.Equal(Matrix4x4.identity, matrix);

        var stored = new Matrix4x4 { m00 = 2f, m13 = 3f, m33 = 1f };
        // Writes the static natively, past the wrapper, so the next read must come from native
        // memory.
        IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CurvyGizmoHelper>.NativeClassPtr, "Matrix"), &stored);
        matrix = CurvyGizmoHelper.Matrix;
        Assert.Equal(stored, matrix);
        // Matrix is a struct copy, so changing the local must leave the native static as stored.
        matrix.m00 = 5f;
        Assert.Equal(stored, CurvyGizmoHelper.Matrix);
    }

    [Fact]
    public void MetadataValueIsWhatTheObjectsClassReturns()
    {
        // A plain native System.Object to hold. Value must dispatch to ObjectMetadata's own
        // get_Value, not to the interface's method that has no body.
        IntPtr held = NewNative(Il2CppClassPointerStore<Il2CppSystem.Object>.NativeClassPtr);
        Il2CppSystem.Object value = new ICurvyInterpolatableMetadata(NewMetadata(held)).Value;
        Assert.Equal(held, value.Pointer);
    }

    [Fact]
    public void AnonymousRecordReadsComparesAndPrintsNatively()
    {
        var record = NewRecord(7, 2.5f, "curve", true, -1, "end");
        Assert.Equal((7, 2.5f, "curve", true, -1, "end"), (record.A, record.B, record.C, record.D, record.E, record.F));
        // The _X_i__Field accessors read the same native fields as the properties A to F.
        Assert.Equal((7, 2.5f, "curve", true, -1, "end"), (record._A_i__Field, record._B_i__Field, record._C_i__Field, record._D_i__Field, record._E_i__Field, record._F_i__Field));

        var twin = NewRecord(7, 2.5f, "curve", true, -1, "end");
        Assert.True(record.Equals(twin));
        Assert.Equal(record.GetHashCode(), twin.GetHashCode());
        // Equals runs natively field by field; here only D differs.
        Assert.False(record.Equals(NewRecord(7, 2.5f, "curve", false, -1, "end")));
        Assert.Equal("{ A = 7, B = 2.5, C = curve, D = True, E = -1, F = end }", record.ToString());
    }

    [Fact]
    public void TypeNamesFindTheirNativeClasses()
    {
        Assert.NotEqual(IntPtr.Zero, Il2CppClassPointerStore<ICurvyMetadata>.NativeClassPtr);
        // Each closed generic gets its own native class, so the int and Object forms must differ.
        IntPtr ofInt = Il2CppClassPointerStore<ICurvyInterpolatableMetadata<int>>.NativeClassPtr;
        IntPtr ofObject = Il2CppClassPointerStore<ICurvyInterpolatableMetadata<Il2CppSystem.Object>>.NativeClassPtr;
        Assert.NotEqual(IntPtr.Zero, ofInt);
        Assert.NotEqual(IntPtr.Zero, ofObject);
        Assert.NotEqual(ofInt, ofObject);
    }

    [Fact]
    public void NullValuesAndNativeFailuresComeBackAsSuch()
    {
        Assert.Null(new ICurvyInterpolatableMetadata(NewMetadata(IntPtr.Zero)).Value);
        // A plain Object has no get_Value body, so the native call fails, and the failure comes
        // back as an Il2CppException whose message names the method.
        var plain = new ICurvyInterpolatableMetadata(NewNative(Il2CppClassPointerStore<Il2CppSystem.Object>.NativeClassPtr));
        Assert.Contains("get_Value", Assert.Throws<Il2CppException>(() => plain.Value).Message);
        // Null strings pass as zero pointers, and Equals(null) is false.
        Assert.False(NewRecord(1, 0f, null, false, 0, null).Equals(null));
    }

    [Fact]
    public void WrappersOverNoNativeObjectThrowBeforeAnyNativeCall()
    {
        // Wrappers over a zero pointer must throw NullReferenceException before any native call.
        Assert.Throws<NullReferenceException>(() => new CurvyControllerEventArgs(IntPtr.Zero).Controller);
        Assert.Throws<NullReferenceException>(() => new ICurvyInterpolatableMetadata(IntPtr.Zero).Value);
        Assert.Throws<NullReferenceException>(() => new __f__AnonymousType1<int, float, string, bool, int, string>(IntPtr.Zero).A);
    }
}
