/*
 * Builds a World that covers the library and the physical, graphical and dose scenes. It
 * serializes the World with protobuf-net to a file, deserializes it into a separate object, and
 * prints fields of the copy, so the output shows only what survived the round trip. The printing
 * code indexes the first stream, geometry, pass, source and screen, matching what Run adds.
 */
using System;
using System.IO;
using cysario.desc.app;
using cysario.desc.core;
using cysario.desc.dose;
using cysario.desc.graphic;
using cysario.desc.physic;
using ProtoBuf;

// Builds a small World, writes it to a file with protobuf-net, reads it back and prints it.
static class WorldExample
{
    public static void Run(string path)
    {
        var world = new World { library = new Library(), scene = new Scene() };
        var mesh = new Mesh { name = "cube", rep_type = Mesh.RepType.FLOAT };
        mesh.vertices.Add(new Vertex { type = Vertex.Type.POSITION });
        // Nine floats make three points, stored as x, y, z.
        mesh.vertices[0].dataf.AddRange(new[] { 0f, 0f, 0f, 1f, 0f, 0f, 1f, 1f, 0f });
        mesh.geometries.Add(new Geometry { name = "1" });
        mesh.geometries[0].triangles.AddRange(new uint[] { 0, 1, 2 });
        world.library.meshes.Add(mesh);
        var material = new Material { name = "lead" };
        material.passes.Add(new Material.Pass { diffuse = new Color { R = 0.3f, G = 0.3f, B = 0.35f, A = 1f } });
        world.library.materials.Add(material);

        // The table body is the root, and the drawer is its child, attached through the joint
        // "slide".
        var body = new PhysicalNode { rigid_body = new cysario.desc.physic.RigidBody { name = "table", mass = 40 } };
        body.children.Add(new PhysicalNode { inner_joint = new Joint { name = "slide", type = Joint.Type.SERIAL_UNIT }, rigid_body = new cysario.desc.physic.RigidBody { name = "drawer", mass = 3 } });
        world.scene.physical_scene = new PhysicalScene();
        world.scene.physical_scene.nodes.Add(body);

        world.scene.graphical_scene = new GraphicalScene { root_node = new GraphicalNode { name = "root" } };
        world.scene.graphical_scene.root_node.meshes.Add(new GraphicalMesh { name = "cube#1", mesh_ref_name = "cube", material_name = "lead" });

        world.scene.dose_scene = new DoseScene { name = "cell" };
        // activity holds the isotope name as text.
        var source = new Source { name = "source", activity = "Cs137" };
        source.position.AddRange(new[] { 0.0, 0.0, 1.0 });
        world.scene.dose_scene.sources.Add(source);
        world.scene.dose_scene.screens.Add(new cysario.desc.dose.Screen { name = "shield", material = "lead" });
        world.scene.dose_scene.measure_points.Add(new MeasurePoint { name = "operator" });

        // Each file is closed by its using block, so the write is complete before reading starts.
        using (var file = File.Create(path))
            Serializer.Serialize(file, world);
        World read;
        using (var file = File.OpenRead(path))
            read = Serializer.Deserialize<World>(file);

        Console.WriteLine($"World read back from {path} ({new FileInfo(path).Length} bytes)");
        // The counts divide by 3: 9 floats make 3 vertices, and 3 indices make 1 triangle.
        foreach (var m in read.library.meshes)
            Console.WriteLine($"  mesh {m.name}: {m.vertices[0].dataf.Count / 3} vertices, {m.geometries[0].triangles.Count / 3} triangle(s), {m.rep_type}");
        foreach (var m in read.library.materials)
            Console.WriteLine($"  material {m.name}: diffuse {m.passes[0].diffuse.R} {m.passes[0].diffuse.G} {m.passes[0].diffuse.B}");
        // Top-level physical nodes start at depth 1, so they are indented by two spaces.
        foreach (var n in read.scene.physical_scene.nodes)
            PrintNode(n, 1);
        foreach (var g in read.scene.graphical_scene.root_node.meshes)
            Console.WriteLine($"  graphical node {read.scene.graphical_scene.root_node.name}: {g.name} -> mesh {g.mesh_ref_name}, material {g.material_name}");
        var dose = read.scene.dose_scene;
        // Only the first source and the first screen are printed, and the source position joins to
        // 0,0,1.
        Console.WriteLine($"  dose scene {dose.name}: source {dose.sources[0].name} ({dose.sources[0].activity}) at {string.Join(",", dose.sources[0].position)}, screen {dose.screens[0].name}, measure point {dose.measure_points[0].name}");
    }

    static void PrintNode(PhysicalNode node, int depth)
    {
        // Indents 2 spaces per depth level and adds the joint name only when inner_joint is set,
        // so "table" prints without a joint and "drawer" prints with "slide".
        Console.WriteLine($"{new string(' ', 2 * depth)}body {node.rigid_body.name} ({node.rigid_body.mass} kg){(node.inner_joint != null ? " joint " + node.inner_joint.name : "")}");
        foreach (var child in node.children)
            PrintNode(child, depth + 1);
    }
}
