/*
 * Round-trip tests that write the world from SampleWorld to an IFC file with IFCWriter, then read
 * it back with IFCReader. They check the meshes, triangles, node names, colours, quantities and
 * material ids, and how a file that is not IFC is handled. Every test writes its own file under a
 * new Guid in the temp folder, so no two tests share a file. Open is always called before Read.
 * Property settings are made on the reader after Read and before GetObjectsProperties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BIM_Toolkit;
using cysario.desc.app;
using cysario.desc.core;
using cysario.desc.graphic;
using Xunit;

public class IfcRoundTripTests
{
    private static string WriteSample()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ifc");
        new IFCWriter(path, SampleWorld.Build(), SampleWorld.InfosObjets(), SampleWorld.NoeudsGraphiques(), null, SampleWorld.Materiaux()).Write();
        return path;
    }

    /// <summary>
    /// Flattens the graph depth-first in pre-order: the node first, then each child's whole subtree
    /// in turn.
    /// </summary>
    private static IEnumerable<GraphicalNode> Nodes(GraphicalNode n) => new[] { n }.Concat(n.children.SelectMany(Nodes));

    /// <summary>
    /// Gives the x, y, z of vertex index from the first vertex stream only. It takes doubles or
    /// floats as rep_type says, and float values are widened to double. Example: index 2 reads
    /// entries 6 to 8.
    /// </summary>
    private static double[] Position(Mesh m, int index) => m.rep_type == Mesh.RepType.DOUBLE
        ? m.vertices[0].datad.Skip(3 * index).Take(3).ToArray()
        : m.vertices[0].dataf.Skip(3 * index).Take(3).Select(f => (double)f).ToArray();

    /// <summary>Same triangles, corner by corner, with the read positions equal to the placed original ones.</summary>
    private static void AssertSameTriangles(Mesh original, Mesh read, Func<double[], double[]> place)
    {
        // The original mesh interleaves one index per vertex stream at each triangle corner, while
        // the read mesh carries two per corner. Only the first index of each group, the position
        // index, is compared. Example: with three streams, corner 2 uses o[6] and r[4].
        // Coordinates must agree to 4 decimal places.
        int stride = original.vertices.Count;
        var o = original.geometries[0].triangles;
        var r = read.geometries[0].triangles;
        Assert.Equal(o.Count / stride, r.Count / 2);
        for (int corner = 0; corner < o.Count / stride; corner++)
        {
            var expected = place(Position(original, (int)o[corner * stride]));
            var actual = Position(read, (int)r[corner * 2]);
            for (int a = 0; a < 3; a++) Assert.Equal(expected[a], actual[a], 4);
        }
    }

    [Fact]
    public void WorldToIfcToWorld_KeepsMeshesTrianglesColoursAndNames()
    {
        var original = SampleWorld.Build();
        var reader = new IFCReader(WriteSample());
        reader.Open();
        World read = reader.Read(out var idNameMap);

        Assert.False(reader.XbimErrorFound);
        // Keys the read meshes by the object name that idNameMap gives for each mesh name.
        // ToDictionary throws if two meshes map to the same name.
        var meshes = read.library.meshes.ToDictionary(m => idNameMap[m.name]);
        Assert.Equal(new[] { "Caisson", "Pyramide" }, meshes.Keys.OrderBy(k => k));
        // Room at x + 1; shelf 2 further along y, a quarter turn about Z and scale 2.
        AssertSameTriangles(original.library.meshes[0], meshes["Caisson"], p => new[] { p[0] + 1, p[1], p[2] });
        // The quarter turn maps (x, y) to (-y, x) before scaling and translation. Example: p = (1,
        // 0, 0) is expected at (1, 4, 0).
        AssertSameTriangles(original.library.meshes[1], meshes["Pyramide"], p => new[] { 1 - 2 * p[1], 2 + 2 * p[0], 2 * p[2] });

        var nodes = Nodes(read.scene.graphical_scene.root_node).ToList();
        // The read node names must include all five names listed; other node names may also be
        // present.
        Assert.Subset(new HashSet<string>(nodes.Select(n => n.name)), new HashSet<string> { "CyreTor Scene", "Local 101", "Shelf", "Caisson", "Pyramide" });
        foreach (var (objectName, materialName) in new[] { ("Caisson", "Red"), ("Pyramide", "Blue") })
        {
            var graphicalMesh = nodes.Single(n => n.name == objectName).meshes.Single();
            Assert.Equal(meshes[objectName].name, graphicalMesh.mesh_ref_name);
            // The colour comes from the material named by the first sub-binding. Only R, G and B
            // are compared; alpha is not checked.
            var colour = read.library.materials.Single(m => m.name == graphicalMesh.sub_bindings[0].material_name).passes[0].diffuse;
            var expected = original.library.materials.Single(m => m.name == materialName).passes[0].diffuse;
            Assert.Equal(new[] { expected.R, expected.G, expected.B }, new[] { colour.R, colour.G, colour.B });
        }
    }

    [Fact]
    public void ObjectsProperties_MapsQuantitiesWithConversionFactorAndMaterialIds()
    {
        var reader = new IFCReader(WriteSample());
        reader.Open();
        World read = reader.Read(out var idNameMap);
        reader.AddPropertyNameForType(IFCReader.PropertyType.MASSE, "CyreTor:IfcElementQuantity/Mass");
        reader.SetConversionFactorForType(IFCReader.PropertyType.MASSE, 1000);
        reader.AddPropertyNameForType(IFCReader.PropertyType.VOLUME, "Pset_Absent/Volume");
        reader.AddPropertyNameForType(IFCReader.PropertyType.VOLUME, "CyreTor:IfcElementQuantity/Volume");
        reader.SetConversionFactorForType(IFCReader.PropertyType.VOLUME, 1000);
        reader.SetMaterialIdForMaterialName("Acier", 10);

        var properties = reader.GetObjectsProperties();
        var byObject = Nodes(read.scene.graphical_scene.root_node).SelectMany(n => n.meshes)
            .ToDictionary(g => idNameMap[g.mesh_ref_name], g => properties[g.name]);

        var caisson = byObject["Caisson"];
        Assert.True(caisson.GetNumericProperty(IFCReader.PropertyType.MASSE, out string mass));
        // Both sides are formatted with F4 in the current culture, so the check does not depend on
        // the decimal separator.
        Assert.Equal(2500.0.ToString("F4"), mass);
        Assert.True(caisson.GetNumericProperty(IFCReader.PropertyType.VOLUME, out string volume));
        Assert.Equal(1000.0.ToString("F4"), volume);
        Assert.False(caisson.GetNumericProperty(IFCReader.PropertyType.SURFACE, out _));
        Assert.Equal(10, caisson.MaterialId);
        // An IFC GlobalId is a GUID compressed to 22 characters.
        Assert.Equal(22, caisson.GlobalId.Length);

        var pyramide = byObject["Pyramide"];
        Assert.False(pyramide.GetNumericProperty(IFCReader.PropertyType.MASSE, out _));
        Assert.Equal(-1, pyramide.MaterialId);
    }

    [Fact]
    public void BadFile_ReadsNoWorldAndFlagsTheXbimError()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ifc");
        File.WriteAllText(path, "This is not an IFC file.");
        var reader = new IFCReader(path);
        reader.Open();

        // Read gives null for a file that is not IFC, and the name map comes back empty rather
        // than null.
        Assert.Null(reader.Read(out var idNameMap));
        Assert.Empty(idNameMap);
        // Another model opened afterwards asks the reader's provider for new loggers; the error stays flagged.
        WriteSample();
        Assert.True(reader.XbimErrorFound);
    }
}
