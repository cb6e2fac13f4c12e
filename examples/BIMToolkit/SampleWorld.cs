/*
 * Builds in memory the World and the three DataTables that the IFC example writes. The World holds
 * two library meshes, two single-pass materials and a three-level node tree: Scene, then Room,
 * then Shelf. The tables key their rows by nom_desc, which matches the node and graphical mesh
 * names "Room", "Box" and "Pyramid", and the materiau column holds ids listed in Materiaux. Each
 * call builds fresh objects, and nothing is shared between calls.
 */
using System;
using System.Data;
using cysario.desc.app;
using cysario.desc.core;
using cysario.desc.graphic;

/// <summary>
/// A small World: a room node holding a box (double positions) and, below it, a rotated and scaled
/// shelf node holding a pyramid (float positions with a normal stream), plus the tables IFCWriter reads.
/// </summary>
public static class SampleWorld
{
    public static World Build()
    {
        var world = new World { library = new Library(), scene = new Scene { graphical_scene = new GraphicalScene() } };

        var box = new Mesh { name = "box_mesh", rep_type = Mesh.RepType.DOUBLE };
        box.vertices.Add(new Vertex { type = Vertex.Type.POSITION });
        for (int i = 0; i < 8; i++)
        {
            // The low three bits of i give x, y and z, so i from 0 to 7 yields the eight corners
            // of the unit cube; for example, i = 6 gives (0, 1, 1).
            box.vertices[0].datad.Add(i & 1); box.vertices[0].datad.Add((i >> 1) & 1); box.vertices[0].datad.Add((i >> 2) & 1);
        }
        box.geometries.Add(new Geometry { name = "1" });
        // Twelve triangles, two per cube face, given as indices into those eight corners.
        box.geometries[0].triangles.AddRange(new uint[] { 0, 2, 1, 1, 2, 3, 4, 5, 6, 5, 7, 6, 0, 1, 4, 1, 5, 4, 2, 6, 3, 3, 6, 7, 0, 4, 2, 2, 4, 6, 1, 3, 5, 3, 7, 5 });

        var pyramid = new Mesh { name = "pyramid_mesh", rep_type = Mesh.RepType.FLOAT };
        pyramid.vertices.Add(new Vertex { type = Vertex.Type.POSITION });
        pyramid.vertices.Add(new Vertex { type = Vertex.Type.NORMAL });
        // Four base corners at z = 0, and the apex at (0.5, 0.5, 1).
        pyramid.vertices[0].dataf.AddRange(new float[] { 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0, 0.5f, 0.5f, 1 });
        // Five face normals: down for the base, then -y, +x, +y and -x for the four sides.
        pyramid.vertices[1].dataf.AddRange(new float[] { 0, 0, -1, 0, -1, 0, 1, 0, 0, 0, 1, 0, -1, 0, 0 });
        pyramid.geometries.Add(new Geometry { name = "1" });
        // Each corner: position index, then normal index (one normal per face).
        pyramid.geometries[0].triangles.AddRange(new uint[] { 0, 0, 2, 0, 1, 0, 0, 0, 3, 0, 2, 0, 0, 1, 1, 1, 4, 1, 1, 2, 2, 2, 4, 2, 2, 3, 3, 3, 4, 3, 3, 4, 0, 4, 4, 4 });
        world.library.meshes.Add(box);
        world.library.meshes.Add(pyramid);

        world.library.materials.Add(Material("Red", 1f, 0f, 0f));
        world.library.materials.Add(Material("Blue", 0.2f, 0.4f, 0.8f));

        var root = Node("Scene", 0, 0, 0, 1, 0, 0, 0, 1);
        var room = Node("Room", 1, 0, 0, 1, 0, 0, 0, 1);
        // The box takes its material through material_name, while the pyramid below uses a
        // sub-binding on geometry "1".
        room.meshes.Add(new GraphicalMesh { name = "Box", mesh_ref_name = "box_mesh", material_name = "Red" });
        // A quarter turn about Z, scale 2.
        var shelf = Node("Shelf", 0, 2, 0, Math.Sqrt(0.5), 0, 0, Math.Sqrt(0.5), 2);
        var gPyramid = new GraphicalMesh { name = "Pyramid", mesh_ref_name = "pyramid_mesh" };
        gPyramid.sub_bindings.Add(new GraphicalMesh.SubMaterialBinding { material_name = "Blue", sub_geometry_name = "1" });
        shelf.meshes.Add(gPyramid);
        root.children.Add(room);
        room.children.Add(shelf);
        world.scene.graphical_scene.root_node = root;
        return world;
    }

    private static Material Material(string name, float r, float g, float b)
    {
        var m = new Material { name = name };
        m.passes.Add(new Material.Pass { diffuse = new Color { R = r, G = g, B = b, A = 1 } });
        return m;
    }

    private static GraphicalNode Node(string name, double x, double y, double z, double qw, double qx, double qy, double qz, double scale)
    {
        var n = new GraphicalNode { name = name };
        // Seven position values: the translation x, y, z, then the rotation quaternion w, x, y, z.
        // Room, for example, has qw = 1, so it is not rotated, and it sits at x = 1.
        n.position.AddRange(new[] { x, y, z, qw, qx, qy, qz });
        // A single scale applied on all three axes.
        n.scale.AddRange(new[] { scale, scale, scale });
        return n;
    }

    /// <summary>Display names of the scene nodes.</summary>
    public static DataTable NoeudsGraphiques()
    {
        var t = new DataTable();
        t.Columns.Add("nom_desc"); t.Columns.Add("nom");
        t.Rows.Add("Room", "Local 101");
        return t;
    }

    /// <summary>Object names, material ids and quantities (kg, m3, m2) per graphical mesh.</summary>
    public static DataTable InfosObjets()
    {
        var t = new DataTable();
        // materiau refers to the id column of Materiaux: 1 is Acier and 2 is Béton.
        t.Columns.Add("nom_desc"); t.Columns.Add("nom"); t.Columns.Add("materiau", typeof(int));
        t.Columns.Add("masse", typeof(double)); t.Columns.Add("volume", typeof(double)); t.Columns.Add("Surface", typeof(double));
        // The unit box gives a volume of 1.0, and its six unit faces give 6.0.
        t.Rows.Add("Box", "Caisson", 1, 2.5, 1.0, 6.0);
        // DBNull leaves the pyramid without a mass.
        t.Rows.Add("Pyramid", "Pyramide", 2, DBNull.Value, 2.0 / 3, 10.9);
        return t;
    }

    /// <summary>
    /// Material ids and descriptions, matched by the materiau column of InfosObjets.
    /// </summary>
    public static DataTable Materiaux()
    {
        var t = new DataTable();
        t.Columns.Add("id", typeof(int)); t.Columns.Add("description");
        t.Rows.Add(1, "Acier");
        t.Rows.Add(2, "Béton");
        return t;
    }
}
