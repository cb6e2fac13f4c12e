// Stand-in for xbim (IFC toolkit, not available): geometry types and a geometry context that handles triangulated face sets only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Logging;
using Xbim.Common;
using Xbim.Common.Geometry;
using Xbim.Ifc;
using Xbim.Ifc4.GeometricConstraintResource;
using Xbim.Ifc4.GeometricModelResource;
using Xbim.Ifc4.GeometryResource;
using Xbim.Ifc4.Kernel;

namespace Xbim.Common.Geometry
{
    /// <summary>
    /// Imitates xbim's geometry types and scene context. Xbim3DModelContext walks every product
    /// with a representation and composes its local placement chain into a row-vector matrix. It
    /// encodes each triangulated face set as a PolyhedronBinary blob with a packed normal per
    /// triangle, and records geometries and instances in an in-memory store that readers then
    /// query.
    /// </summary>
    public struct XbimVector3D
    {
        public double X, Y, Z;
        public XbimVector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        internal double Length => Math.Sqrt(X * X + Y * Y + Z * Z);
        internal XbimVector3D Normalized() { var l = Length; return l == 0 ? this : new XbimVector3D(X / l, Y / l, Z / l); }
        internal static double Dot(XbimVector3D a, XbimVector3D b) => a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        internal static XbimVector3D Cross(XbimVector3D a, XbimVector3D b) => new XbimVector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
    }

    public struct XbimQuaternion
    {
        public double X, Y, Z, W;
        public XbimQuaternion(double x, double y, double z, double w) { X = x; Y = y; Z = z; W = w; }
    }

    /// <summary>Row-vector convention: p' = p * M, translation in the Offset row.</summary>
    public struct XbimMatrix3D
    {
        public double M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, OffsetX, OffsetY, OffsetZ, M44;

        internal static XbimMatrix3D Identity => new XbimMatrix3D { M11 = 1, M22 = 1, M33 = 1, M44 = 1 };

        internal static XbimMatrix3D FromAxes(XbimVector3D x, XbimVector3D y, XbimVector3D z, XbimVector3D origin) => new XbimMatrix3D
        {
            M11 = x.X, M12 = x.Y, M13 = x.Z, M21 = y.X, M22 = y.Y, M23 = y.Z, M31 = z.X, M32 = z.Y, M33 = z.Z,
            OffsetX = origin.X, OffsetY = origin.Y, OffsetZ = origin.Z, M44 = 1
        };

        internal static XbimMatrix3D Multiply(XbimMatrix3D a, XbimMatrix3D b)
        {
            double[] x = a.ToArray(), y = b.ToArray(), r = new double[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++) r[i * 4 + j] += x[i * 4 + k] * y[k * 4 + j];
            return new XbimMatrix3D
            {
                M11 = r[0], M12 = r[1], M13 = r[2], M14 = r[3], M21 = r[4], M22 = r[5], M23 = r[6], M24 = r[7],
                M31 = r[8], M32 = r[9], M33 = r[10], M34 = r[11], OffsetX = r[12], OffsetY = r[13], OffsetZ = r[14], M44 = r[15]
            };
        }

        internal double[] ToArray() => new[] { M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, OffsetX, OffsetY, OffsetZ, M44 };

        /// <summary>Rotation that turns a vector v into v * M (scale removed from each row).</summary>
        public XbimQuaternion GetRotationQuaternion()
        {
            var rx = new XbimVector3D(M11, M12, M13).Normalized();
            var ry = new XbimVector3D(M21, M22, M23).Normalized();
            var rz = new XbimVector3D(M31, M32, M33).Normalized();
            // Column-vector rotation matrix c[i,j] is the transpose of the row-vector one.
            double c00 = rx.X, c01 = ry.X, c02 = rz.X, c10 = rx.Y, c11 = ry.Y, c12 = rz.Y, c20 = rx.Z, c21 = ry.Z, c22 = rz.Z;
            double t = c00 + c11 + c22, s;
            if (t > 0)
            {
                s = Math.Sqrt(t + 1) * 2;
                return new XbimQuaternion((c21 - c12) / s, (c02 - c20) / s, (c10 - c01) / s, s / 4);
            }
            if (c00 > c11 && c00 > c22)
            {
                s = Math.Sqrt(1 + c00 - c11 - c22) * 2;
                return new XbimQuaternion(s / 4, (c01 + c10) / s, (c02 + c20) / s, (c21 - c12) / s);
            }
            if (c11 > c22)
            {
                s = Math.Sqrt(1 + c11 - c00 - c22) * 2;
                return new XbimQuaternion((c01 + c10) / s, s / 4, (c12 + c21) / s, (c02 - c20) / s);
            }
            s = Math.Sqrt(1 + c22 - c00 - c11) * 2;
            return new XbimQuaternion((c02 + c20) / s, (c12 + c21) / s, s / 4, (c10 - c01) / s);
        }
    }

    /// <summary>A unit normal in two bytes: U the longitude and V the colatitude, in steps of 1/240 of a turn.</summary>
    public struct XbimPackedNormal
    {
        public byte U, V;

        public XbimPackedNormal(byte u, byte v) { U = u; V = v; }

        internal XbimPackedNormal(XbimVector3D n)
        {
            n = n.Normalized();
            double lat = Math.Acos(Math.Max(-1, Math.Min(1, n.Z))), lon = Math.Atan2(n.Y, n.X);
            if (lon < 0) lon += 2 * Math.PI;
            V = (byte)Math.Round(lat * 240 / Math.PI);
            U = (byte)(Math.Round(lon * 120 / Math.PI) % 240);
        }

        public XbimVector3D Normal
        {
            get
            {
                double lat = V * Math.PI / 240, lon = U * Math.PI / 120;
                return new XbimVector3D(Math.Sin(lat) * Math.Cos(lon), Math.Sin(lat) * Math.Sin(lon), Math.Cos(lat));
            }
        }
    }

    public enum XbimGeometryType : byte { Undefined, PolyhedronBinary }
    public enum XbimGeometryRepresentationType { OpeningsAndAdditionsIncluded }

    public class XbimShapeGeometry
    {
        public byte Format { get; set; }
        public byte[] ShapeData { get; set; }
    }

    public class XbimShapeInstance
    {
        public int IfcProductLabel { get; set; }
        public short IfcTypeId { get; set; }
        public int StyleLabel { get; set; }
        public int ShapeGeometryLabel { get; set; }
        public XbimMatrix3D Transformation { get; set; }
        public XbimGeometryRepresentationType RepresentationType { get; set; }
    }

    public interface IGeometryStore : IDisposable
    {
        bool IsEmpty { get; }
        IGeometryStoreReader BeginRead();
    }

    public interface IGeometryStoreReader : IDisposable
    {
        IEnumerable<int> StyleIds { get; }
        IEnumerable<XbimShapeInstance> ShapeInstances { get; }
        XbimShapeGeometry ShapeGeometry(int shapeGeometryLabel);
    }

    internal class InMemoryGeometryStore : IGeometryStore, IGeometryStoreReader
    {
        internal readonly List<XbimShapeGeometry> Geometries = new List<XbimShapeGeometry>();
        internal readonly List<XbimShapeInstance> Instances = new List<XbimShapeInstance>();

        public bool IsEmpty => Instances.Count == 0;
        public IGeometryStoreReader BeginRead() => this;
        public IEnumerable<int> StyleIds => Instances.Select(i => i.StyleLabel).Where(l => l > 0).Distinct();
        public IEnumerable<XbimShapeInstance> ShapeInstances => Instances;
        public XbimShapeGeometry ShapeGeometry(int shapeGeometryLabel) => Geometries[shapeGeometryLabel - 1];
        public void Dispose() { }
    }
}

namespace Xbim.Common.XbimExtensions
{
    public static class BinaryReaderExtensions
    {
        public static XbimPackedNormal ReadPackedNormal(this BinaryReader br) => new XbimPackedNormal(br.ReadByte(), br.ReadByte());
    }
}

namespace Xbim.ModelGeometry.Scene
{
    /// <summary>Builds one shape per triangulated face set of each product, placed by the product's local placements.</summary>
    public class Xbim3DModelContext
    {
        private readonly IModel model;

        public Xbim3DModelContext(IModel model) { this.model = model; }

        /// <summary>
        /// Only triangulated face sets are meshed, every other item is logged and skipped, and
        /// adjustWcs is ignored; xbim's context meshes all supported geometry through its geometry
        /// engine.
        /// </summary>
        public bool CreateContext(ReportProgressDelegate progDelegate = null, bool adjustWcs = true)
        {
            var store = (InMemoryGeometryStore)model.GeometryStore;
            var log = (model as IfcStore)?.Logger ?? XbimLogging.CreateLogger<Xbim3DModelContext>();
            var products = model.Instances.OfType<IfcProduct>().Where(p => p.Representation != null).ToList();
            for (int i = 0; i < products.Count; i++)
            {
                var product = products[i];
                var transform = Placement(product.ObjectPlacement);
                foreach (var item in product.Representation.Representations.SelectMany(r => r.Items))
                {
                    var data = item is IfcTriangulatedFaceSet fs ? Polyhedron(fs, log) : null;
                    if (data == null)
                    {
                        log.LogWarning("#{0}: {1} not meshed, triangulated face sets only", item.EntityLabel, item.GetType().Name);
                        continue;
                    }
                    store.Geometries.Add(new XbimShapeGeometry { Format = (byte)XbimGeometryType.PolyhedronBinary, ShapeData = data });
                    store.Instances.Add(new XbimShapeInstance
                    {
                        IfcProductLabel = product.EntityLabel,
                        IfcTypeId = product.ExpressType.TypeId,
                        StyleLabel = item.StyledByItem.SelectMany(s => s.SurfaceStyles).FirstOrDefault()?.EntityLabel ?? 0,
                        ShapeGeometryLabel = store.Geometries.Count,
                        Transformation = transform,
                        RepresentationType = XbimGeometryRepresentationType.OpeningsAndAdditionsIncluded
                    });
                }
                progDelegate?.Invoke(100 * (i + 1) / products.Count, "Creating geometry");
            }
            return true;
        }

        private static XbimMatrix3D Placement(IfcObjectPlacement placement)
        {
            // Placements other than local ones, such as grid placements, give the identity here,
            // whereas xbim places them.
            if (!(placement is IfcLocalPlacement lp) || lp.RelativePlacement == null) return XbimMatrix3D.Identity;
            var a = lp.RelativePlacement;
            var z = (a.Axis == null ? new XbimVector3D(0, 0, 1) : Vector(a.Axis.DirectionRatios.Select(r => (double)r).ToList())).Normalized();
            var x = a.RefDirection == null ? new XbimVector3D(1, 0, 0) : Vector(a.RefDirection.DirectionRatios.Select(r => (double)r).ToList());
            var d = XbimVector3D.Dot(x, z);
            x = new XbimVector3D(x.X - d * z.X, x.Y - d * z.Y, x.Z - d * z.Z).Normalized();
            var o = a.Location == null ? new XbimVector3D() : Vector(a.Location.Coordinates.Select(c => (double)c).ToList());
            var local = XbimMatrix3D.FromAxes(x, XbimVector3D.Cross(z, x), z, o);
            return XbimMatrix3D.Multiply(local, Placement(lp.PlacementRelTo));
        }

        private static XbimVector3D Vector(List<double> v) => new XbimVector3D(v.ElementAtOrDefault(0), v.ElementAtOrDefault(1), v.ElementAtOrDefault(2));

        /// <summary>PolyhedronBinary: version byte, point and triangle counts, float points, then faces (one per triangle: count 1, packed normal, 3 indices).</summary>
        private static byte[] Polyhedron(IfcTriangulatedFaceSet fs, ILogger log)
        {
            var points = fs.Coordinates?.CoordList.Select(p => Vector(p.Select(c => (double)c).ToList())).ToList();
            if (points == null)
            {
                log.LogError("#{0}: triangulated face set without coordinates", fs.EntityLabel);
                return null;
            }
            var triangles = new List<int[]>();
            foreach (var t in fs.CoordIndex)
            {
                var idx = t.Select(i => (int)(long)i - 1).ToArray();
                if (idx.Length == 3 && idx.All(i => i >= 0 && i < points.Count)) triangles.Add(idx);
                else log.LogError("#{0}: bad triangle ({1})", fs.EntityLabel, string.Join(",", t));
            }
            using (var ms = new MemoryStream())
            using (var bw = new BinaryWriter(ms))
            {
                bw.Write((byte)1);
                bw.Write(points.Count);
                bw.Write(triangles.Count);
                foreach (var p in points) { bw.Write((float)p.X); bw.Write((float)p.Y); bw.Write((float)p.Z); }
                bw.Write(triangles.Count);
                foreach (var t in triangles)
                {
                    XbimVector3D a = points[t[0]], b = points[t[1]], c = points[t[2]];
                    var n = XbimVector3D.Cross(new XbimVector3D(b.X - a.X, b.Y - a.Y, b.Z - a.Z), new XbimVector3D(c.X - a.X, c.Y - a.Y, c.Z - a.Z));
                    var packed = new XbimPackedNormal(n.Length == 0 ? new XbimVector3D(0, 0, 1) : n);
                    bw.Write(1);
                    bw.Write(packed.U); bw.Write(packed.V);
                    foreach (var i in t)
                    {
                        if (points.Count <= byte.MaxValue) bw.Write((byte)i);
                        else if (points.Count <= ushort.MaxValue) bw.Write((ushort)i);
                        else bw.Write((uint)i);
                    }
                }
                bw.Flush();
                return ms.ToArray();
            }
        }
    }
}
