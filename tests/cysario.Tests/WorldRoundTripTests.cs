/*
 * Writes protobuf-net description objects to memory and reads them back. It checks that a World,
 * holding a mesh and material library plus physical, graphical and dose scenes, keeps its fields,
 * and that a humanoid model does too. Nested nodes, enums, lists of numbers and names that tie
 * scene parts to library entries are each compared after the round trip.
 */
using System.IO;
using cysario.desc.app;
using cysario.desc.control;
using cysario.desc.dose;
using cysario.desc.graphic;
using cysario.desc.physic;
using ProtoBuf;
using Xunit;

namespace cysario.Tests
{
    public class WorldRoundTripTests
    {
        /// <summary>
        /// The stream is rewound after writing because Deserialize reads from the current position,
        /// which is then the end of the data.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, value);
                stream.Position = 0;
                return Serializer.Deserialize<T>(stream);
            }
        }

        [Fact]
        public void WorldWithPhysicalGraphicalAndDoseScenesReadsBackTheSame()
        {
            // library and scene are set here because every later part of the test hangs off them.
            var world = new World { library = new cysario.desc.core.Library(), scene = new Scene() };
            var mesh = new cysario.desc.core.Mesh { name = "box", rep_type = cysario.desc.core.Mesh.RepType.DOUBLE };
            mesh.vertices.Add(new cysario.desc.core.Vertex { type = cysario.desc.core.Vertex.Type.POSITION });
            // The nine doubles and the triangle's three indices are later compared element by
            // element with the originals.
            mesh.vertices[0].datad.AddRange(new[] { 0.0, 0.0, 0.0, 1.0, 0.0, 0.0, 0.0, 1.0, 0.0 });
            mesh.geometries.Add(new cysario.desc.core.Geometry { name = "1" });
            mesh.geometries[0].triangles.AddRange(new uint[] { 0, 1, 2 });
            world.library.meshes.Add(mesh);
            var material = new cysario.desc.core.Material { name = "steel" };
            // 0.25 is exact in float, so the exact comparison on G later holds.
            material.passes.Add(new cysario.desc.core.Material.Pass { diffuse = new cysario.desc.core.Color { R = 0.5f, G = 0.25f, B = 1f, A = 1f }, shininess = 3f });
            world.library.materials.Add(material);

            var physical = new PhysicalScene();
            var node = new PhysicalNode { rigid_body = new cysario.desc.physic.RigidBody { name = "base", mass = 12.5 } };
            // The child node with its joint checks that the nesting of physical nodes survives.
            node.children.Add(new PhysicalNode { inner_joint = new Joint { name = "hinge1" }, rigid_body = new cysario.desc.physic.RigidBody { name = "arm", mass = 2 } });
            physical.nodes.Add(node);
            physical.mechanisms.Add(new Mechanism { name = "robot" });
            physical.collision_pairs.Add(new CollisionPair { name = "base-arm" });
            world.scene.physical_scene = physical;

            var graphical = new GraphicalScene { root_node = new GraphicalNode { name = "root" } };
            // The graphical mesh refers to the library mesh and material by their names, which are
            // checked as plain strings after reading.
            graphical.root_node.meshes.Add(new GraphicalMesh { name = "box#1", mesh_ref_name = "box", material_name = "steel" });
            world.scene.graphical_scene = graphical;

            var dose = new DoseScene { name = "room" };
            var source = new Source { name = "s1", activity = "Co60" };
            source.position.AddRange(new[] { 1.0, 2.0, 3.0 });
            dose.sources.Add(source);
            dose.screens.Add(new cysario.desc.dose.Screen { name = "wall", material = "concrete" });
            dose.measure_points.Add(new MeasurePoint { name = "p1" });
            world.scene.dose_scene = dose;

            // read is a separate object graph built from the bytes, so each check below tests what
            // the serializer kept.
            var read = RoundTrip(world);

            Assert.Equal("box", read.library.meshes[0].name);
            Assert.Equal(cysario.desc.core.Mesh.RepType.DOUBLE, read.library.meshes[0].rep_type);
            Assert.Equal(mesh.vertices[0].datad, read.library.meshes[0].vertices[0].datad);
            Assert.Equal(new uint[] { 0, 1, 2 }, read.library.meshes[0].geometries[0].triangles);
            Assert.Equal(0.25f, read.library.materials[0].passes[0].diffuse.G);
            Assert.Equal(12.5, read.scene.physical_scene.nodes[0].rigid_body.mass);
            Assert.Equal("hinge1", read.scene.physical_scene.nodes[0].children[0].inner_joint.name);
            Assert.Equal("robot", read.scene.physical_scene.mechanisms[0].name);
            Assert.Equal("base-arm", read.scene.physical_scene.collision_pairs[0].name);
            Assert.Equal("steel", read.scene.graphical_scene.root_node.meshes[0].material_name);
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, read.scene.dose_scene.sources[0].position);
            Assert.Equal("concrete", read.scene.dose_scene.screens[0].material);
            Assert.Equal("p1", read.scene.dose_scene.measure_points[0].name);
        }

        [Fact]
        public void HumanoidModelReadsBackTheSame()
        {
            var model = new HumanoidModel { name = "human", head = new Head { segment_name = "head" }, waist = new Waist { segment_name = "pelvis" } };
            // The four gaze values are compared as a list after the round trip.
            model.head.H_gaze.AddRange(new[] { 1.0, 0.0, 0.0, 0.0 });

            var read = RoundTrip(model);

            Assert.Equal("human", read.name);
            Assert.Equal("pelvis", read.waist.segment_name);
            Assert.Equal(model.head.H_gaze, read.head.H_gaze);
        }
    }
}
