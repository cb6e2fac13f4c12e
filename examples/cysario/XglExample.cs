/*
 * Exercises a triangle-mesh API through its wrappers. A capsule is built, written to OBJ and read
 * back at scale 2. An OBJ file holding a tetrahedron and a separate triangle is read, written, and
 * read again with the last flag set. Both meshes go into one composite, which is split into
 * connected components and merged, then voxelized and measured. Text and Triangle read the vertex
 * and index arrays straight from native memory.
 */
using System;
using System.IO;
using cysario;
using MathNet.Numerics.LinearAlgebra.Double;

// Builds a capsule with TriMeshBuilder, writes it to OBJ and reads it back, reads a triangle mesh
// from an OBJ file it writes, splits and merges connected components and voxelizes.
static class XglExample
{
    public static void Run(string folder)
    {
        // The pose vector is 0 0 0 1 followed by 0.2 0 1, the same layout that Pose builds in
        // XdefwExample.
        var arm = TriMeshBuilder.createCapsule("arm", new DenseVector(new[] { 0.0, 0, 0 }), new DenseVector(new[] { 0.0, 0, 0.5 }), 0.05,
                                               new DenseVector(new[] { 0, 0, 0, 1, 0.2, 0, 1 }));
        Console.WriteLine($"xgl: capsule {Text(arm)}, dilation {arm.getDilation()}, H_t_c ({string.Join(" ", arm.get_H_t_c())})");
        string path = Path.Combine(folder, "arm.obj");
        OBJWriterApi.writeToOBJ(arm.getSimplicialComplex(), path);
        // Each line of the written file is indented by four spaces under its path.
        Console.Write($"  {path}:\n    " + File.ReadAllText(path).TrimEnd().Replace("\n", "\n    ") + "\n");
        var read = TriMeshRef.createObject("arm_read");
        OBJReaderApi.readFromOBJ(read.getSimplicialComplex(), path, 2.0, false);
        Console.WriteLine($"  read back with scale 2: {Text(read)}");

        string parts = Path.Combine(folder, "parts.obj");
        // OBJ indices start at 1. Faces 1 to 4 close a tetrahedron over the first four vertices,
        // and face 5 6 7 is a lone triangle at x from 3 to 4, so the file holds two separate
        // pieces.
        File.WriteAllText(parts, "v 0 0 0\nv 1 0 0\nv 0 1 0\nv 0 0 1\nf 1 3 2\nf 1 2 4\nf 1 4 3\nf 2 3 4\nv 3 0 0\nv 4 0 0\nv 3 1 0\nf 5 6 7\n");
        var shield = TriMeshRef.createObject("shield");
        OBJReaderApi.readFromOBJ(shield.getSimplicialComplex(), parts, 1.0, false);
        Console.WriteLine($"  {parts}: {Text(shield)}");
        string copy = Path.Combine(folder, "shield.obj");
        OBJWriterApi.writeToOBJ(shield.getSimplicialComplex(), copy);
        var shieldRead = TriMeshRef.createObject("shield_read");
        // The same call as above, but with the last argument true, which the printout labels as
        // inverted.
        OBJReaderApi.readFromOBJ(shieldRead.getSimplicialComplex(), copy, 1.0, true);
        Console.WriteLine($"  written to {copy} ({File.ReadAllLines(copy).Length} lines), read back inverted: first triangle " +
                          $"{Triangle(shield, 0)} -> {Triangle(shieldRead, 0)}");

        var cell = CompositeRef.createObject("cell");
        cell.addTriMesh(arm);
        cell.addTriMesh(shield);
        var components = ConnectedComponentsRef.createObject("components");
        components.add(cell);
        // createComposite is called after split, so the composite it returns reflects the split.
        components.split();
        var split = components.createComposite();
        Console.WriteLine($"  split {cell.getNumberOfTriMeshes()} meshes into {split.getNumberOfTriMeshes()} components: {string.Join(", ", split.getTriMeshNames())}");
        foreach (string name in split.getTriMeshNames())
            Console.WriteLine($"    {name}: {Text(split.getTriMesh(name))}");
        // merge followed by a fresh createComposite gives the component count after merging.
        components.merge();
        Console.WriteLine($"  merged: {components.createComposite().getNumberOfTriMeshes()} components (which of them intersect or enclose each other only the real xgl computes: the stand-in merges none)");

        var voxels = BinVoxelizeRef.createObject("voxels");
        voxels.run(cell, 0.01);
        var volume = VoxVolumeRef.createObject("volume");
        volume.add(cell);
        volume.computeVolume(0.01);
        Console.WriteLine($"  voxelization at 0.01: {voxels.getMesh().getNumberOfTriMeshes()} voxel meshes, volume {volume.getVolumeMin()} to {volume.getVolumeMax()}, " +
                          $"{volume.getVolumeBoundaryMeshes().getNumberOfTriMeshes()} boundary meshes: empty, only the real xgl voxelizes");
    }

    static string Triangle(TriMeshRef mesh, int i)
    {
        var t = mesh.getSimplicialComplex().getTriangles_dataArray();
        int[] index = new int[3];
        // Each triangle is three 4-byte ints, or 12 bytes, so triangle i starts at byte 12 * i; i
        // = 0 reads the first three indices.
        System.Runtime.InteropServices.Marshal.Copy(SWIGTYPE_p_int.getCPtr(t).Handle + 12 * i, index, 0, 3);
        return string.Join(" ", index);
    }

    static string Text(TriMeshRef mesh)
    {
        var sc = mesh.getSimplicialComplex();
        var v = sc.getVertices_dataArray();
        var points = new string[sc.getNumberOfVertices()];
        for (int i = 0; i < points.Length; i++)
            points[i] = $"({serializedMatrix_csharp.doubleArray_getitem(v, 3 * i)} {serializedMatrix_csharp.doubleArray_getitem(v, 3 * i + 1)} {serializedMatrix_csharp.doubleArray_getitem(v, 3 * i + 2)})";
        return $"{points.Length} vertices {string.Join(" ", points)}, {sc.getNumberOfTriangles()} triangles, {sc.getNumberOfEdges()} edges";
    }
}
