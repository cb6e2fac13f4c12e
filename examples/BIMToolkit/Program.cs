/*
 * Round-trips a sample scene through IFC. It writes SampleWorld's world and tables to a file,
 * reads the file back into a World plus an id-to-name map, and prints the nodes, meshes and
 * materials. It then sets the reader's property names, conversion factors and material ids and
 * prints each object's properties. Last, it reads a missing file and shows the last ERROR lines of
 * the trace log that was set up at the start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BIM_Toolkit;
using cysario.desc.app;
using cysario.desc.graphic;

/// <summary>
/// Writes the sample World to an IFC file, reads it back and prints what was read; then tries a
/// file that does not exist. Usage: BIMToolkitExample.exe [file.ifc]
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        string dir = Path.Combine(Path.GetTempPath(), "BIMToolkitExample");
        // Set up before any reader or writer runs, because the log file it names is read back at
        // the end.
        Communs.Traces.InitTraces(dir);
        string path = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(dir, "scene.ifc"));

        // The tables are passed in the order InfosObjets, NoeudsGraphiques, null, Materiaux.
        // FileInfo.Length on the next line throws if the write produced no file.
        new IFCWriter(path, SampleWorld.Build(), SampleWorld.InfosObjets(), SampleWorld.NoeudsGraphiques(), null, SampleWorld.Materiaux()).Write();
        Console.WriteLine("Written " + path + " (" + new FileInfo(path).Length + " bytes)");

        var reader = new IFCReader(path);
        // Attached before Open and Read, so any loading message they raise is printed.
        reader.LoadingInformationReceived += m => Console.WriteLine("  " + m);
        reader.Open();
        World world = reader.Read(out Dictionary<string, string> idNameMap);
        // A null World means the read failed, and the program exits with code 1 before printing
        // anything.
        if (world == null)
        {
            Console.WriteLine("Read failed");
            return 1;
        }

        Console.WriteLine("\nNodes:");
        PrintNode(world.scene.graphical_scene.root_node, "  ");

        Console.WriteLine("\nMeshes:");
        foreach (var mesh in world.library.meshes)
        {
            // Each corner holds one index per vertex stream, so the index total is divided by the
            // stream count and then by 3. For the sample as written, the box has 36 indices in one
            // stream, giving 12 triangles, and the pyramid has 36 indices in two streams, giving
            // 6.
            int triangles = mesh.geometries.Sum(g => g.triangles.Count) / mesh.vertices.Count / 3;
            // The first vertex stream is read as positions, stored as x, y, z for each point.
            var p = mesh.vertices[0].datad;
            Console.WriteLine("  {0} ({1}): {2} points, {3} triangles, x {4:0.###}..{5:0.###}, y {6:0.###}..{7:0.###}, z {8:0.###}..{9:0.###}",
                mesh.name, idNameMap[mesh.name], p.Count / 3, triangles,
                Range(p, 0).Min(), Range(p, 0).Max(), Range(p, 1).Min(), Range(p, 1).Max(), Range(p, 2).Min(), Range(p, 2).Max());
        }

        Console.WriteLine("\nMaterials:");
        foreach (var m in world.library.materials)
            Console.WriteLine("  {0}: diffuse {1} {2} {3} alpha {4}", m.name, m.passes[0].diffuse.R, m.passes[0].diffuse.G, m.passes[0].diffuse.B, m.passes[0].diffuse.A);

        reader.AddPropertyNameForType(IFCReader.PropertyType.MASSE, "CyreTor:IfcElementQuantity/Mass");
        reader.SetConversionFactorForType(IFCReader.PropertyType.MASSE, 1000);   // kg -> g
        reader.AddPropertyNameForType(IFCReader.PropertyType.VOLUME, "CyreTor:IfcElementQuantity/Volume");
        reader.SetConversionFactorForType(IFCReader.PropertyType.VOLUME, 1);
        reader.AddPropertyNameForType(IFCReader.PropertyType.SURFACE, "CyreTor:IfcElementQuantity/Surface");
        reader.SetConversionFactorForType(IFCReader.PropertyType.SURFACE, 1);
        reader.SetMaterialIdForMaterialName("Acier", 10);
        reader.SetMaterialIdForMaterialName("Béton", 20);
        Console.WriteLine("\nMaterials in the file: " + string.Join(", ", reader.GetAllMaterialsName()));
        Console.WriteLine("Properties like 'mass': " + string.Join(", ", reader.FindAllSimilarProperties("mass")));
        Console.WriteLine("Object properties:");
        foreach (var kv in reader.GetObjectsProperties())
        {
            var values = Enum.GetValues(typeof(IFCReader.PropertyType)).Cast<IFCReader.PropertyType>()
                .Select(t => kv.Value.GetNumericProperty(t, out string v) ? t + "=" + v : t + " unset");
            Console.WriteLine("  {0}: GlobalId {1}, material id {2}, {3}", kv.Key, kv.Value.GlobalId, kv.Value.MaterialId, string.Join(", ", values));
        }
        Console.WriteLine("Xbim error found: " + reader.XbimErrorFound);

        string missing = Path.Combine(dir, "does-not-exist.ifc");
        Console.WriteLine("\nReading " + missing);
        var badReader = new IFCReader(missing);
        badReader.Open();
        Console.WriteLine("  Read returned " + (badReader.Read(out _) == null ? "null" : "a World"));
        string log = Communs.Traces.GetLogFileName().PathCurrentLogFile;
        Console.WriteLine("  Errors in " + log + ":");
        // FileShare.ReadWrite lets the open succeed while the trace log is still open for writing
        // elsewhere.
        using (var s = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            foreach (var line in s.ReadToEnd().Split('\n').Where(l => l.Contains("ERROR")).Reverse().Take(2).Reverse())
                Console.WriteLine("    " + line.Trim());
        return 0;
    }

    /// <summary>
    /// Picks every third value starting at axis: for x0 y0 z0 x1 y1 z1, axis 1 gives y0 and y1.
    /// </summary>
    static IEnumerable<double> Range(List<double> p, int axis) => p.Where((v, i) => i % 3 == axis);

    static void PrintNode(GraphicalNode node, string indent)
    {
        // Each graphical mesh is shown with its mesh reference and the material of its first
        // sub-binding, and the children below are indented two more spaces per level.
        Console.WriteLine(indent + node.name + string.Concat(node.meshes.Select(m => " [" + m.mesh_ref_name + ", material " + m.sub_bindings[0].material_name + "]")));
        foreach (var child in node.children) PrintNode(child, indent + "  ");
    }
}
