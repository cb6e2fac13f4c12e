/*
 * Writes meshes to temporary OBJ files, reads them back and checks what the reader rebuilds. A
 * capsule is written, then read with a scale factor. A two-part mesh is read and split into one
 * named mesh per connected part.
 */
using System.IO;
using MathNet.Numerics.LinearAlgebra.Double;
using Xunit;

namespace cysario.Tests
{
    public class XglTests
    {
        static double[] Vertices(TriMeshRef mesh)
        {
            var sc = mesh.getSimplicialComplex();
            // Coordinates are stored flat, three doubles per vertex, so a two-vertex mesh yields
            // six values, each fetched through the array accessor.
            var v = new double[3 * sc.getNumberOfVertices()];
            for (int i = 0; i < v.Length; i++) v[i] = serializedMatrix_csharp.doubleArray_getitem(sc.getVertices_dataArray(), i);
            return v;
        }

        [Fact]
        public void CapsuleWrittenToObjIsReadBackScaled()
        {
            TriMeshRef capsule = TriMeshBuilder.createCapsule("arm", new DenseVector(new[] { 0.0, 0, 0 }), new DenseVector(new[] { 0.0, 0.25, 0.5 }), 0.05);
            Assert.Equal(0.05, capsule.getDilation());
            string path = Path.GetTempFileName();
            OBJWriterApi.writeToOBJ(capsule.getSimplicialComplex(), path);
            TriMeshRef read = TriMeshRef.createObject("read");
            // The 2.0 argument scales coordinates on read, so the end (0, 0.25, 0.5) comes back as
            // (0, 0.5, 1); the 0.05 dilation is not among the vertices.
            OBJReaderApi.readFromOBJ(read.getSimplicialComplex(), path, 2.0, false);
            File.Delete(path);
            Assert.Equal(new[] { 0.0, 0, 0, 0, 0.5, 1 }, Vertices(read));
            Assert.Equal(1, read.getSimplicialComplex().getNumberOfEdges());
        }

        [Fact]
        public void SplitGivesOneMeshPerConnectedPart()
        {
            string path = Path.GetTempFileName();
            // Vertices 1–3 form a triangle and vertices 4–7 a quad, sharing no vertex, so there
            // are two connected parts; the quad is expected to become two triangles.
            File.WriteAllText(path, "v 0 0 0\nv 1 0 0\nv 0 1 0\nv 5 0 0\nv 6 0 0\nv 5 1 0\nv 6 1 0\nf 1 2 3\nf 4 5 7 6\n");
            TriMeshRef parts = TriMeshRef.createObject("parts");
            OBJReaderApi.readFromOBJ(parts.getSimplicialComplex(), path, 1.0, false);
            File.Delete(path);
            var components = ConnectedComponentsRef.createObject();
            components.add(parts);
            components.split();
            CompositeRef composite = components.createComposite();
            Assert.Equal(new[] { "parts_0", "parts_1" }, composite.getTriMeshNames());
            Assert.Equal(2, composite.getTriMesh("parts_1").getSimplicialComplex().getNumberOfTriangles());
        }
    }
}
