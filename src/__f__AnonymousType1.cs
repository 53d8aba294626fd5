/*
 * Gives managed code read access to a native generic type that stores six values, each instance
 * wrapping an existing native object by pointer. The static constructor resolves the closed native
 * class for the chosen six type arguments and runs its native static initialization. It then
 * caches the field and method handles that later calls read. Values can be read two ways: the A to
 * F properties invoke the native getters, while the underscore-named properties read backing
 * fields straight from object memory at their native offsets. Equals, GetHashCode and ToString
 * forward to the native implementations and convert their results to managed values.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

[ObfuscatedName("<>f__AnonymousType1`6")]
public sealed class __f__AnonymousType1<T0, T1, T2, T3, T4, T5> : Il2CppSystem.Object
{
    /// <summary>
    /// Native field handles, filled by the static constructor and used only to find byte offsets in
    /// the underscore-named properties.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__A_i__Field;
    private static readonly IntPtr NativeFieldInfoPtr__B_i__Field;
    private static readonly IntPtr NativeFieldInfoPtr__C_i__Field;
    private static readonly IntPtr NativeFieldInfoPtr__D_i__Field;
    private static readonly IntPtr NativeFieldInfoPtr__E_i__Field;
    private static readonly IntPtr NativeFieldInfoPtr__F_i__Field;
    /// <summary>
    /// Native method handles, resolved by token against the closed class. The properties and
    /// overrides below invoke these handles directly, with no virtual lookup on the object's
    /// runtime class.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_A_Public_get_T0_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_B_Public_get_T1_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_C_Public_get_T2_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_D_Public_get_T3_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_E_Public_get_T4_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_F_Public_get_T5_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_T0_T1_T2_T3_T4_T5_0;
    private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
    /// <summary>
    /// Invokes the native getter with no arguments and rethrows any native exception before
    /// converting. PointerToValueGeneric gets false because the pointer is the returned object
    /// rather than a field address. It gets true because a value-type result arrives boxed and must
    /// be unboxed, while a reference result is wrapped as T0.
    /// </summary>
    public unsafe T0 A
    {
        [CallerCount(7)]
        [CachedScanResults(RefRangeStart = 11819, RefRangeEnd = 11826, XrefRangeStart = 11819, XrefRangeEnd = 11826, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_A_Public_get_T0_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
            return IL2CPP.PointerToValueGeneric<T0>(___retval, false, true);
        }
    }

    /// <summary>
    /// Same call pattern as A, returning the second stored value converted to T1.
    /// </summary>
    public unsafe T1 B
    {
        [CallerCount(8)]
        [CachedScanResults(RefRangeStart = 11810, RefRangeEnd = 11818, XrefRangeStart = 11810, XrefRangeEnd = 11818, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_B_Public_get_T1_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
            return IL2CPP.PointerToValueGeneric<T1>(___retval, false, true);
        }
    }

    /// <summary>
    /// Same call pattern as A, returning the third stored value as T2; the pointer conversion only
    /// starts once the exception check has passed.
    /// </summary>
    public unsafe T2 C
    {
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 11957, RefRangeEnd = 11958, XrefRangeStart = 11957, XrefRangeEnd = 11958, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_C_Public_get_T2_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
            return IL2CPP.PointerToValueGeneric<T2>(___retval, false, true);
        }
    }

    /// <summary>
    /// Same call pattern as A, returning the fourth stored value as T3.
    /// </summary>
    public unsafe T3 D
    {
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 16120, RefRangeEnd = 16123, XrefRangeStart = 16120, XrefRangeEnd = 16123, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_D_Public_get_T3_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
            return IL2CPP.PointerToValueGeneric<T3>(___retval, false, true);
        }
    }

    /// <summary>
    /// Same call pattern as A, returning the fifth stored value as T4.
    /// </summary>
    public unsafe T4 E
    {
        [CallerCount(9)]
        [CachedScanResults(RefRangeStart = 16133, RefRangeEnd = 16142, XrefRangeStart = 16133, XrefRangeEnd = 16142, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_E_Public_get_T4_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
            return IL2CPP.PointerToValueGeneric<T4>(___retval, false, true);
        }
    }

    /// <summary>
    /// Same call pattern as A, returning the sixth stored value as T5.
    /// </summary>
    public unsafe T5 F
    {
        [CallerCount(6)]
        [CachedScanResults(RefRangeStart = 16080, RefRangeEnd = 16086, XrefRangeStart = 16080, XrefRangeEnd = 16086, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_F_Public_get_T5_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ___exception);
            Il2CppException.RaiseExceptionIfNecessary(___exception);
            return IL2CPP.PointerToValueGeneric<T5>(___retval, false, true);
        }
    }

    /// <summary>
    /// The argument becomes the single native parameter through a stack-allocated pointer array. A
    /// null value converts to a zero pointer, so the native comparison receives null rather than
    /// failing in managed code. The native method returns a boxed bool, which is unboxed and read
    /// in place.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 587051, XrefRangeEnd = 587054, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override bool Equals(Il2CppSystem.Object value)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr* arguments = stackalloc[] { IL2CPP.Il2CppObjectBaseToPtr(value) };
        IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out var ___exception);
        Il2CppException.RaiseExceptionIfNecessary(___exception);
        return *(bool*)IL2CPP.il2cpp_object_unbox(___retval);
    }

    /// <summary>
    /// Takes no arguments; the boxed int returned by the native implementation is unboxed and read
    /// in place.
    /// </summary>
    [CallerCount(0)]
    public unsafe override int GetHashCode()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ___exception);
        Il2CppException.RaiseExceptionIfNecessary(___exception);
        return *(int*)IL2CPP.il2cpp_object_unbox(___retval);
    }

    /// <summary>
    /// The native string returned by the call is copied into a managed string; a zero pointer
    /// converts to null.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 587054, XrefRangeEnd = 587124, MetadataInitTokenRva = 41136424, MetadataInitFlagRva = 53641234)]
    public unsafe override string ToString()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr ___retval = IL2CPP.il2cpp_runtime_invoke(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_ToString_Public_Virtual_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ___exception);
        Il2CppException.RaiseExceptionIfNecessary(___exception);
        return IL2CPP.Il2CppStringToManaged(___retval);
    }

    /// <summary>
    /// Runs once per closed C# type. It finds the open six-parameter native definition and closes
    /// it over the native classes registered for T0 to T5, so each type argument must already have
    /// its class pointer stored. The resulting handle becomes this type's class pointer, which
    /// every lookup below reads.
    /// </summary>
    static __f__AnonymousType1()
    {
        Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("BrisaRix.Curvy.dll", "", "<>f__AnonymousType1`6"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
        {
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T0>.NativeClassPtr)),
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T1>.NativeClassPtr)),
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T2>.NativeClassPtr)),
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T3>.NativeClassPtr)),
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T4>.NativeClassPtr)),
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T5>.NativeClassPtr))
        })).TypeHandle.value);
        // Runs the native class's static initialization before any field or method handle is
        // looked up or used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr);
        // Field handles are looked up by their native field names, so these strings must match the
        // native definitions exactly.
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__A_i__Field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, "<A>i__Field");
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__B_i__Field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, "<B>i__Field");
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__C_i__Field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, "<C>i__Field");
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__D_i__Field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, "<D>i__Field");
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__E_i__Field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, "<E>i__Field");
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__F_i__Field = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, "<F>i__Field");
        // Method handles are resolved by token against the closed class rather than the open
        // definition. As a result, the getters and overrides call the implementation specialised
        // for these type arguments.
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_A_Public_get_T0_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663305);
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_B_Public_get_T1_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663306);
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_C_Public_get_T2_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663307);
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_D_Public_get_T3_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663308);
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_E_Public_get_T4_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663309);
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_get_F_Public_get_T5_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663310);
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr__ctor_Public_Void_T0_T1_T2_T3_T4_T5_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663311);
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663312);
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663313);
        __f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__f__AnonymousType1<T0, T1, T2, T3, T4, T5>>.NativeClassPtr, 100663314);
    }

    /// <summary>
    /// Wraps an existing native instance from its pointer; no native object is allocated and no
    /// native constructor runs.
    /// </summary>
    public __f__AnonymousType1(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Reads the first stored value directly from object memory by adding the field's byte offset
    /// to the object pointer, so the native getter is bypassed. PointerToValueGeneric gets true
    /// because the address points at field storage, which holds a reference for reference types. It
    /// gets false because a value-type field is stored unboxed.
    /// </summary>
    public unsafe T0 _A_i__Field
    {
        get
        {
            return IL2CPP.PointerToValueGeneric<T0>((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__A_i__Field)), true, false);
        }
    }

    /// <summary>
    /// Same direct read as _A_i__Field for the second field. No exception check follows because no
    /// native method is invoked.
    /// </summary>
    public unsafe T1 _B_i__Field
    {
        get
        {
            return IL2CPP.PointerToValueGeneric<T1>((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__B_i__Field)), true, false);
        }
    }

    /// <summary>
    /// Same direct read as _A_i__Field for the third field, converted to T2.
    /// </summary>
    public unsafe T2 _C_i__Field
    {
        get
        {
            return IL2CPP.PointerToValueGeneric<T2>((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__C_i__Field)), true, false);
        }
    }

    /// <summary>
    /// Same direct read as _A_i__Field for the fourth field, converted to T3.
    /// </summary>
    public unsafe T3 _D_i__Field
    {
        get
        {
            return IL2CPP.PointerToValueGeneric<T3>((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__D_i__Field)), true, false);
        }
    }

    /// <summary>
    /// Same direct read as _A_i__Field for the fifth field, converted to T4.
    /// </summary>
    public unsafe T4 _E_i__Field
    {
        get
        {
            return IL2CPP.PointerToValueGeneric<T4>((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__E_i__Field)), true, false);
        }
    }

    /// <summary>
    /// Same direct read as _A_i__Field for the sixth field, converted to T5. Like the other field
    /// readers, it returns what is stored at that moment without running any native code.
    /// </summary>
    public unsafe T5 _F_i__Field
    {
        get
        {
            return IL2CPP.PointerToValueGeneric<T5>((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(__f__AnonymousType1<T0, T1, T2, T3, T4, T5>.NativeFieldInfoPtr__F_i__Field)), true, false);
        }
    }
}
