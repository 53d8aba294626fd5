// Stand-in for the host's native assemblies: the classes of mscorlib, the engine and the game that
// src/ looks up, with the fields, metadata tokens and native bodies that its jobs run through. A
// method that nothing here invokes (the gizmo drawing methods, say) is left out, so its handle is
// zero. ObjectMetadata is a plain class of the game that implements get_Value.
using System;
using System.Linq;
using UnityEngine;

namespace Il2CppInterop.Runtime.Runtime
{
    public static unsafe partial class NativeRuntime
    {
        public static readonly NativeClass StringClass, ExceptionClass;

        private static readonly NativeClass Int32Class, BooleanClass;

        static NativeRuntime()
        {
            const string corlib = "mscorlib.dll", engine = "UnityEngine.CoreModule.dll", curvy = "BrisaRix.Curvy.dll";
            NativeClass obj = Define(corlib, "System", "Object");
            StringClass = Define(corlib, "System", "String");
            ExceptionClass = Define(corlib, "System", "Exception").WithField("_message", StringClass);
            Int32Class = Value<int>(corlib, "System", "Int32");
            BooleanClass = Value<bool>(corlib, "System", "Boolean");
            Value<float>(corlib, "System", "Single");
            Define(engine, "UnityEngine", "Object");
            Define(engine, "UnityEngine", "MonoBehaviour");
            NativeClass matrix = Value<Matrix4x4>(engine, "UnityEngine", "Matrix4x4");

            Define(curvy, "FluffyUnderware.Curvy", "ICurvyMetadata");
            Define(curvy, "FluffyUnderware.Curvy", "ICurvyInterpolatableMetadata").WithMethod(100663338, "get_Value", null).WithMethod(100663339, "InterpolateObject", null);
            Define(curvy, "FluffyUnderware.Curvy", "ICurvyInterpolatableMetadata`1").WithMethod(100663340, "Interpolate", null);
            Define(curvy, "FluffyUnderware.Curvy", "ObjectMetadata").WithField("value", obj).WithMethod(0, "get_Value", (klass, self, args) => klass.Field("value").Load(self));

            Define(curvy, "FluffyUnderware.Curvy", "CurvyGizmoHelper").WithField("Matrix", matrix, true).Initializer = klass => *(Matrix4x4*)(klass.Statics + klass.Field("Matrix").Offset) = Matrix4x4.identity;

            Define(curvy, "FluffyUnderware.Curvy", "CurvyEventArgs");
            NativeClass controller = Define(curvy, "FluffyUnderware.Curvy.Controllers", "CurvyController");
            Define(curvy, "FluffyUnderware.Curvy.Controllers", "CurvyControllerEventArgs").WithField("Controller", controller).WithMethod(100663813, ".ctor", (klass, self, args) =>
            {
                klass.Field("Controller").Store(self, args[1]);
                return IntPtr.Zero;
            });

            // The record's fields are typed by its six type arguments; each getter returns its field.
            NativeClass record = Define(curvy, "", "<>f__AnonymousType1`6");
            for (int i = 0; i < 6; i++)
            {
                string field = $"<{(char)('A' + i)}>i__Field";
                record.WithField(field, new NativeClass { GenericParameter = i }).WithMethod(100663305 + i, $"get_{(char)('A' + i)}", (klass, self, args) => klass.Field(field).Load(self));
            }

            record.WithMethod(100663311, ".ctor", (klass, self, args) =>
            {
                for (int i = 0; i < klass.Fields.Count; i++)
                {
                    klass.Fields[i].Store(self, args[i]);
                }

                return IntPtr.Zero;
            });
            record.WithMethod(100663312, "Equals", (klass, self, args) =>
            {
                IntPtr other = (IntPtr)args[0];
                // Fields are compared with object.Equals on their managed values, so a reference
                // field that is not a string matches only the same object, while the compiler's
                // anonymous Equals uses EqualityComparer<T>.Default and so calls the field's own
                // Equals.
                bool equal = other != IntPtr.Zero && ClassOf(other) == klass && klass.Fields.All(field => Equals(field.Value(self), field.Value(other)));
                return Box(BooleanClass, &equal);
            });
            record.WithMethod(100663313, "GetHashCode", (klass, self, args) =>
            {
                // HashCode.Combine gives values that differ from the compiler's anonymous
                // GetHashCode and change between processes; only the equality of twins' hashes
                // holds.
                int hash = klass.Fields.Aggregate(0, (sum, field) => HashCode.Combine(sum, field.Value(self)));
                return Box(Int32Class, &hash);
            });
            record.WithMethod(100663314, "ToString", (klass, self, args) => Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp("{ " + string.Join(", ", klass.Fields.Select(field => $"{field.Name[1]} = {field.Value(self)}")) + " }"));
        }
    }
}
