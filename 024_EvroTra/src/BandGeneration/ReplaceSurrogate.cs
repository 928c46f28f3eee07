/*
 * Acts as a DataContractSerializer surrogate that swaps RhinoCommon and framework types, which
 * have no data contract, for small [DataContract] replacement classes. On serialization,
 * GetDataContractType picks the contract for a declared type and GetObjectToSerialize builds the
 * replacement object. On deserialization, GetDeserializedObject rebuilds the original value from
 * each replacement. Types that are not listed pass through all three unchanged. The schema export
 * and import hooks are not supported and throw.
 */
using System;
using System.CodeDom;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Serialization;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra.Tools;

namespace BandGeneration
{
    internal class ReplaceSurrogate : IDataContractSurrogate
    {
        /// <summary>
        /// Builds a new array on every access. It lists the same nine replacement classes the
        /// mapping methods produce, so adding a mapping means adding its class here too.
        /// </summary>
        public static Type[] KnownReplaceTypes => new Type[9]
        {
            typeof(CurveReplace),
            typeof(Point3dReplace),
            typeof(Point2dReplace),
            typeof(ControlPointReplace),
            typeof(ImageReplace),
            typeof(TypeReplace),
            typeof(PlaneReplace),
            typeof(GeometryReplace),
            typeof(UserDictionaryReplace)
        };

        /// <summary>
        /// Custom export data is never used; each such hook throws NotSupportedException with a
        /// StringTable message.
        /// </summary>
        object IDataContractSurrogate.GetCustomDataToExport(Type clrType, Type dataContractType)
        {
            throw new NotSupportedException(StringTable.Get(9456));
        }

        object IDataContractSurrogate.GetCustomDataToExport(MemberInfo memberInfo, Type dataContractType)
        {
            throw new NotSupportedException(StringTable.Get(9456));
        }

        /// <summary>
        /// Matches by exact type equality, so a derived declared type such as NurbsCurve or Brep
        /// comes back unchanged here, while GetObjectToSerialize still replaces instances through
        /// is-checks. Example: a member declared as Curve gets the CurveReplace contract.
        /// </summary>
        Type IDataContractSurrogate.GetDataContractType(Type type)
        {
            if (type == typeof(Curve))
            {
                return typeof(CurveReplace);
            }
            if (type == typeof(Point3d))
            {
                return typeof(Point3dReplace);
            }
            if (type == typeof(ControlPoint))
            {
                return typeof(ControlPointReplace);
            }
            if (type == typeof(System.Drawing.Image))
            {
                return typeof(ImageReplace);
            }
            if (type == typeof(Type))
            {
                return typeof(TypeReplace);
            }
            if (type == typeof(Plane))
            {
                return typeof(PlaneReplace);
            }
            if (type == typeof(Point2d))
            {
                return typeof(Point2dReplace);
            }
            if (type == typeof(GeometryBase))
            {
                return typeof(GeometryReplace);
            }
            if (type == typeof(UserDictionary))
            {
                return typeof(UserDictionaryReplace);
            }
            return type;
        }

        /// <summary>
        /// Reverses GetObjectToSerialize: each replacement is turned back into its value through
        /// its static factory, and any other object is returned as read.
        /// </summary>
        object IDataContractSurrogate.GetDeserializedObject(object obj, Type targetType)
        {
            if (obj is CurveReplace)
            {
                return CurveReplace.ToCurve(obj);
            }
            if (obj is Point3dReplace)
            {
                return Point3dReplace.ToPoint3d(obj);
            }
            if (obj is ControlPointReplace)
            {
                return ControlPointReplace.ToControlPoint(obj);
            }
            if (obj is ImageReplace)
            {
                // A NullReferenceException while rebuilding the image yields a null image instead
                // of aborting the whole deserialization.
                try
                {
                    return ImageReplace.ToImage((ImageReplace)obj);
                }
                catch (NullReferenceException)
                {
                    return null;
                }
            }
            if (obj is TypeReplace)
            {
                return TypeReplace.ToType((TypeReplace)obj);
            }
            if (obj is PlaneReplace)
            {
                return PlaneReplace.ToPlane((PlaneReplace)obj);
            }
            if (obj is Point2dReplace)
            {
                return Point2dReplace.ToPoint2d((Point2dReplace)obj);
            }
            if (obj is GeometryReplace)
            {
                return GeometryReplace.ToGeometry((GeometryReplace)obj);
            }
            if (obj is UserDictionaryReplace)
            {
                return UserDictionaryReplace.ToUserDictionary((UserDictionaryReplace)obj);
            }
            return obj;
        }

        void IDataContractSurrogate.GetKnownCustomDataTypes(Collection<Type> customDataTypes)
        {
            throw new NotSupportedException(StringTable.Get(9456));
        }

        /// <summary>
        /// Uses is-checks, so subclasses match too. Curve is tested before GeometryBase, so every
        /// curve gets the curve-specific CurveReplace while other geometry, such as a Brep, falls
        /// through to the text-encoded GeometryReplace. Moving the GeometryBase test earlier would
        /// send curves down the generic path.
        /// </summary>
        object IDataContractSurrogate.GetObjectToSerialize(object obj, Type targetType)
        {
            if (obj is Curve)
            {
                var curve = (Curve)obj;
                return new CurveReplace(curve);
            }
            // Point3d, ControlPoint, Plane and Point2d are structs, so obj arrives boxed and the
            // cast unboxes it.
            if (obj is Point3d)
            {
                var point3d = (Point3d)obj;
                return new Point3dReplace(point3d);
            }
            if (obj is ControlPoint)
            {
                var controlPoint = (ControlPoint)obj;
                return new ControlPointReplace(controlPoint);
            }
            if (obj is System.Drawing.Image)
            {
                var image = (System.Drawing.Image)obj;
                return new ImageReplace(image);
            }
            if (obj is Type)
            {
                return new TypeReplace((Type)obj);
            }
            if (obj is Plane)
            {
                return new PlaneReplace((Plane)obj);
            }
            if (obj is Point2d)
            {
                return new Point2dReplace((Point2d)obj);
            }
            if (obj is UserDictionary)
            {
                return new UserDictionaryReplace((UserDictionary)obj);
            }
            if (obj is GeometryBase)
            {
                return new GeometryReplace((GeometryBase)obj);
            }
            // Objects of any other type are serialized as themselves.
            return obj;
        }

        /// <summary>
        /// The import-side hooks are likewise unsupported and throw.
        /// </summary>
        Type IDataContractSurrogate.GetReferencedTypeOnImport(string typeName, string typeNamespace, object customData)
        {
            throw new NotSupportedException(StringTable.Get(9456));
        }

        CodeTypeDeclaration IDataContractSurrogate.ProcessImportedType(CodeTypeDeclaration typeDeclaration, CodeCompileUnit compileUnit)
        {
            throw new NotSupportedException(StringTable.Get(9456));
        }
    }
}
