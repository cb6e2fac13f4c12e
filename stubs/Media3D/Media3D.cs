// Stand-in for WPF's System.Windows.Media.Media3D (PresentationCore is missing under Mono): the maths IFCReader calls.
using System;

namespace System.Windows.Media.Media3D
{
    public struct Point3D
    {
        public double X, Y, Z;
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }
    }

    public struct Vector3D
    {
        public double X, Y, Z;
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
    }

    public struct Quaternion
    {
        public double X, Y, Z, W;
        public Quaternion(double x, double y, double z, double w) { X = x; Y = y; Z = z; W = w; }
        /// <summary>
        /// A default Quaternion has W of 0 here and is not identity, unlike WPF, where the default
        /// is the identity.
        /// </summary>
        public bool IsIdentity => X == 0 && Y == 0 && Z == 0 && W == 1;
    }

    /// <summary>Row-vector convention: p' = p * M, translation in the Offset row.</summary>
    public struct Matrix3D
    {
        /// <summary>
        /// A default Matrix3D is all zeros here, so Transform divides by zero, unlike WPF, where
        /// the default is the identity.
        /// </summary>
        public double M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, OffsetX, OffsetY, OffsetZ, M44;

        public Matrix3D(double m11, double m12, double m13, double m14, double m21, double m22, double m23, double m24,
                        double m31, double m32, double m33, double m34, double offsetX, double offsetY, double offsetZ, double m44)
        {
            M11 = m11; M12 = m12; M13 = m13; M14 = m14; M21 = m21; M22 = m22; M23 = m23; M24 = m24;
            M31 = m31; M32 = m32; M33 = m33; M34 = m34; OffsetX = offsetX; OffsetY = offsetY; OffsetZ = offsetZ; M44 = m44;
        }

        public Point3D Transform(Point3D p)
        {
            double w = p.X * M14 + p.Y * M24 + p.Z * M34 + M44;
            return new Point3D((p.X * M11 + p.Y * M21 + p.Z * M31 + OffsetX) / w,
                               (p.X * M12 + p.Y * M22 + p.Z * M32 + OffsetY) / w,
                               (p.X * M13 + p.Y * M23 + p.Z * M33 + OffsetZ) / w);
        }
    }

    public abstract class Rotation3D { }

    public class QuaternionRotation3D : Rotation3D
    {
        public Quaternion Quaternion { get; set; }
        public QuaternionRotation3D(Quaternion quaternion) { Quaternion = quaternion; }
    }

    public class RotateTransform3D
    {
        public Rotation3D Rotation { get; set; }

        /// <summary>Rotates v by the unit quaternion q: v + 2w(q x v) + 2 q x (q x v).</summary>
        public Vector3D Transform(Vector3D v)
        {
            if (!(Rotation is QuaternionRotation3D r)) return v;
            var q = r.Quaternion;
            double n = Math.Sqrt(q.X * q.X + q.Y * q.Y + q.Z * q.Z + q.W * q.W);
            double x = q.X / n, y = q.Y / n, z = q.Z / n, w = q.W / n;
            double tx = 2 * (y * v.Z - z * v.Y), ty = 2 * (z * v.X - x * v.Z), tz = 2 * (x * v.Y - y * v.X);
            return new Vector3D(v.X + w * tx + (y * tz - z * ty), v.Y + w * ty + (z * tx - x * tz), v.Z + w * tz + (x * ty - y * tx));
        }
    }
}
