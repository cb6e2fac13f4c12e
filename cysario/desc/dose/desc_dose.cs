/*
 * Defines protobuf-net message classes for a dose-calculation scene: geometric primitives
 * (pgObject wrapping a pgObjectInstance), activity spectra, sources, screens, measure points and
 * calculation parameters. The classes only hold data. Values go in through properties and are
 * written or read by the protobuf-net serializer, matched by the numbered ProtoMember tags.
 * Activity nests its spectrum entries as sub-messages, while Source and Screen keep fields such as
 * activity, mesh and pgobject as plain strings. Every class implements IExtensible, so fields
 * whose tags this code does not know are kept on read and written back on re-serialization instead
 * of being dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace cysario.desc.dose
{
    /// <summary>
    /// Holds one nullable field per shape, tags 1 to 11. Nothing in this class limits it to a
    /// single shape, so any number of them may be non-null at once. Null fields are not written, so
    /// an instance carrying one shape serializes only that nested message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"pgObjectInstance")]
    public class pgObjectInstance : IExtensible
    {
        /// <summary>
        /// Created lazily by ProtoBuf.Extensible when unknown fields are read or an extension is
        /// requested with createIfMissing true. It stays null for messages that contain only known
        /// tags. Every class below uses the same pattern.
        /// </summary>
        private IExtension extensionObject;

        private pgSphere _sphere = null;
        private pgBox _box = null;
        private pgCylinder _cylinder = null;
        private pgCone _cone = null;
        private pgTorus _torus = null;
        private pgPolyhedron _polyhedron = null;
        private pgHollowSphere _hollow_sphere = null;
        private pgHollowCylinder _hollow_cylinder = null;
        private pgHollowBox _hollow_box = null;
        private pgHollowCone _hollow_cone = null;
        private pgHollowTorus _hollow_torus = null;

        /// <summary>
        /// protobuf-net calls this parameterless constructor to create instances while
        /// deserializing, so field initializers run before any tag is read.
        /// </summary>
        public pgObjectInstance() {}

        /// <summary>
        /// DataFormat.Default writes the nested shape as a length-delimited sub-message. The tag
        /// number is the field's identity on the wire. Renumbering one would make stored data load
        /// into the wrong property or land in the extension object.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"sphere", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgSphere))]
        public pgSphere sphere
        {
            get { return _sphere; }
            set { _sphere = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"box", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgBox))]
        public pgBox box
        {
            get { return _box; }
            set { _box = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"cylinder", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgCylinder))]
        public pgCylinder cylinder
        {
            get { return _cylinder; }
            set { _cylinder = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"cone", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgCone))]
        public pgCone cone
        {
            get { return _cone; }
            set { _cone = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"torus", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgTorus))]
        public pgTorus torus
        {
            get { return _torus; }
            set { _torus = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"polyhedron", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgPolyhedron))]
        public pgPolyhedron polyhedron
        {
            get { return _polyhedron; }
            set { _polyhedron = value; }
        }

        /// <summary>
        /// The hollow variants take tags 7 to 11, after the five solid shapes and the polyhedron.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name=@"hollow_sphere", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgHollowSphere))]
        public pgHollowSphere hollow_sphere
        {
            get { return _hollow_sphere; }
            set { _hollow_sphere = value; }
        }

        [ProtoMember(8, IsRequired = false, Name=@"hollow_cylinder", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgHollowCylinder))]
        public pgHollowCylinder hollow_cylinder
        {
            get { return _hollow_cylinder; }
            set { _hollow_cylinder = value; }
        }

        [ProtoMember(9, IsRequired = false, Name=@"hollow_box", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgHollowBox))]
        public pgHollowBox hollow_box
        {
            get { return _hollow_box; }
            set { _hollow_box = value; }
        }

        [ProtoMember(10, IsRequired = false, Name=@"hollow_cone", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgHollowCone))]
        public pgHollowCone hollow_cone
        {
            get { return _hollow_cone; }
            set { _hollow_cone = value; }
        }

        [ProtoMember(11, IsRequired = false, Name=@"hollow_torus", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgHollowTorus))]
        public pgHollowTorus hollow_torus
        {
            get { return _hollow_torus; }
            set { _hollow_torus = value; }
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. With createIfMissing false it returns null while no extension data has been
        /// stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a shape type with its data. type and instance are independent: setting one never
    /// changes the other, so callers keep them consistent. Each enum value plus one equals the tag
    /// of the same-named pgObjectInstance field, e.g. TORUS = 4 and torus is tag 5.
    /// </summary>
    [Serializable, ProtoContract(Name = @"pgObject")]
    public class pgObject : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The initializer and the DefaultValue are both SPHERE. protobuf-net omits a value equal
        /// to its DefaultValue, so a SPHERE type is never written. A reader that finds no tag 1
        /// falls back to this same initializer. If the two disagreed, a value equal to the
        /// attribute would be lost on a round trip.
        /// </summary>
        private pgObject.Type _type = pgObject.Type.SPHERE;
        private pgObjectInstance _instance = null;

        public pgObject() {}

        /// <summary>
        /// TwosComplement writes the enum as a plain varint of its numeric value.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(pgObject.Type.SPHERE)]
        public pgObject.Type type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Null by default, and null is not written. A pgObject whose type is SPHERE and whose
        /// instance is null therefore serializes to zero bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"instance", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(pgObjectInstance))]
        public pgObjectInstance instance
        {
            get { return _instance; }
            set { _instance = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Only the numbers are stored, not the names. Existing values must keep their numbers, and
        /// new entries need new ones.
        /// </summary>
        [ProtoContract(Name = @"Type")]
        public enum Type
        {
            [ProtoEnum(Name = @"SPHERE", Value = 0)]
            SPHERE = 0,
            [ProtoEnum(Name = @"BOX", Value = 1)]
            BOX = 1,
            [ProtoEnum(Name = @"CYLINDER", Value = 2)]
            CYLINDER = 2,
            [ProtoEnum(Name = @"CONE", Value = 3)]
            CONE = 3,
            [ProtoEnum(Name = @"TORUS", Value = 4)]
            TORUS = 4,
            [ProtoEnum(Name = @"POLYHEDRON", Value = 5)]
            POLYHEDRON = 5,
            [ProtoEnum(Name = @"HOLLOW_SPHERE", Value = 6)]
            HOLLOW_SPHERE = 6,
            [ProtoEnum(Name = @"HOLLOW_CYLINDER", Value = 7)]
            HOLLOW_CYLINDER = 7,
            [ProtoEnum(Name = @"HOLLOW_BOX", Value = 8)]
            HOLLOW_BOX = 8,
            [ProtoEnum(Name = @"HOLLOW_CONE", Value = 9)]
            HOLLOW_CONE = 9,
            [ProtoEnum(Name = @"HOLLOW_TORUS", Value = 10)]
            HOLLOW_TORUS = 10
        }
    }

    /// <summary>
    /// One spectrum point: a double ray paired with a double activity.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityOnRay")]
    public class ActivityOnRay : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Both fields default to 0.0, which also matches their DefaultValue. An entry with ray 0
        /// and activity 0 serializes as an empty message, but inside Activity it still counts as
        /// one list element, since every repeated item is written with its own tag and length.
        /// </summary>
        private double _ray = default(double);
        private double _activity = default(double);

        public ActivityOnRay() {}

        [ProtoMember(1, IsRequired = false, Name=@"ray", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double ray
        {
            get { return _ray; }
            set { _ray = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"activity", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same layout as ActivityOnRay, but keyed by an int group.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityOnGroup")]
    public class ActivityOnGroup : IExtensible
    {
        private IExtension extensionObject;

        private int _group = default(int);
        private double _activity = default(double);

        public ActivityOnGroup() {}

        /// <summary>
        /// TwosComplement stores the int as a plain varint. A group of 3 takes one byte, but a
        /// negative value such as -1 is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"group", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int group
        {
            get { return _group; }
            set { _group = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"activity", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same layout again, keyed by a double group_energy.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ActivityOnGroupByEnergy")]
    public class ActivityOnGroupByEnergy : IExtensible
    {
        private IExtension extensionObject;

        private double _group_energy = default(double);
        private double _activity = default(double);

        public ActivityOnGroupByEnergy() {}

        [ProtoMember(1, IsRequired = false, Name=@"group_energy", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double group_energy
        {
            get { return _group_energy; }
            set { _group_energy = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"activity", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs an element string with a double named intensity rather than activity. The empty-string
    /// default matches its DefaultValue, so an empty element is not written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ElementActivity")]
    public class ElementActivity : IExtensible
    {
        private IExtension extensionObject;

        private string _element = "";
        private double _intensity = default(double);

        public ElementActivity() {}

        [ProtoMember(1, IsRequired = false, Name=@"element", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string element
        {
            get { return _element; }
            set { _element = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"intensity", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double intensity
        {
            get { return _intensity; }
            set { _intensity = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Groups four independent spectrum lists under one name. Any of the lists may be empty.
    /// Nothing here checks order, duplicate keys or agreement between lists, and entries keep the
    /// order in which they were added or read.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Activity")]
    public class Activity : IExtensible
    {
        private IExtension extensionObject;

        private string _name = "";
        /// <summary>
        /// Readonly lists behind getter-only properties, so the serializer adds decoded items to
        /// these instances instead of assigning new lists. Merging a message into an existing
        /// object therefore appends to entries already present.
        /// </summary>
        private readonly List<ActivityOnRay> _ray_spectrum = new List<ActivityOnRay>();
        private readonly List<ActivityOnGroup> _group_spectrum = new List<ActivityOnGroup>();
        private readonly List<ActivityOnGroupByEnergy> _group_energy_spectrum = new List<ActivityOnGroupByEnergy>();
        private readonly List<ElementActivity> _element_spectrum = new List<ElementActivity>();

        public Activity() {}

        [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Repeated members carry no IsRequired or DefaultValue. An empty list writes nothing and
        /// reads back as the empty list created by the initializer.
        /// </summary>
        [ProtoMember(2, Name=@"ray_spectrum", DataFormat = DataFormat.Default)]
        public List<ActivityOnRay> ray_spectrum
        {
            get { return _ray_spectrum; }
        }

        [ProtoMember(3, Name=@"group_spectrum", DataFormat = DataFormat.Default)]
        public List<ActivityOnGroup> group_spectrum
        {
            get { return _group_spectrum; }
        }

        [ProtoMember(4, Name=@"group_energy_spectrum", DataFormat = DataFormat.Default)]
        public List<ActivityOnGroupByEnergy> group_energy_spectrum
        {
            get { return _group_energy_spectrum; }
        }

        [ProtoMember(5, Name=@"element_spectrum", DataFormat = DataFormat.Default)]
        public List<ElementActivity> element_spectrum
        {
            get { return _element_spectrum; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Named grid holding a support string and nx, ny, nz counts. The counts default to 0 here,
    /// whereas Source's source_mesh_nx, ny and nz start at 10. No range is enforced, so zero or
    /// negative counts round-trip unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SourceMesh")]
    public class SourceMesh : IExtensible
    {
        private IExtension extensionObject;

        private string _name = "";
        private string _support = "";
        private int _nx = default(int);
        private int _ny = default(int);
        private int _nz = default(int);

        public SourceMesh() {}

        [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"support", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string support
        {
            get { return _support; }
            set { _support = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"nx", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int nx
        {
            get { return _nx; }
            set { _nx = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"ny", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ny
        {
            get { return _ny; }
            set { _ny = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"nz", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int nz
        {
            get { return _nz; }
            set { _nz = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Combines a name, strings named activity, mesh and pgobject, an emission kind, placement
    /// lists and per-source mesh settings. The strings hold text only. No property here resolves
    /// them to Activity, SourceMesh or pgObject instances.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Source")]
    public class Source : IExtensible
    {
        private IExtension extensionObject;

        private string _name = "";
        private string _activity = "";
        private string _mesh = "";
        /// <summary>
        /// Defaults equal the types' zero values except for activated (true), activity_scale (1.0)
        /// and the three mesh counts (10). Each initializer matches its DefaultValue attribute,
        /// which is what lets omitted fields read back correctly. For example, source_mesh_nx 10
        /// writes no tag 12 and reads back as 10 from the initializer, while 0 is written
        /// explicitly.
        /// </summary>
        private Source.EmissionKind _kind = Source.EmissionKind.FDE_EK_NO_EMISSION;
        private string _pgobject = "";
        /// <summary>
        /// mesh_names, position and scale have no setters and no fixed length. position may hold
        /// any number of values, and nothing ties the count of scale to that of position.
        /// </summary>
        private readonly List<string> _mesh_names = new List<string>();
        private readonly List<double> _position = new List<double>();
        private readonly List<double> _scale = new List<double>();
        private bool _activated = true;
        private double _activity_scale = 1.0;
        private string _source_mesh_support = "";
        private int _source_mesh_nx = 10;
        private int _source_mesh_ny = 10;
        private int _source_mesh_nz = 10;

        /// <summary>
        /// Because initializers run here first, a message lacking tags 9, 10 or 12 to 14 still ends
        /// up with true, 1.0 and 10 after deserialization.
        /// </summary>
        public Source() {}

        [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"activity", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"mesh", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string mesh
        {
            get { return _mesh; }
            set { _mesh = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"kind", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(Source.EmissionKind.FDE_EK_NO_EMISSION)]
        public Source.EmissionKind kind
        {
            get { return _kind; }
            set { _kind = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"pgobject", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string pgobject
        {
            get { return _pgobject; }
            set { _pgobject = value; }
        }

        [ProtoMember(6, Name=@"mesh_names", DataFormat = DataFormat.Default)]
        public List<string> mesh_names
        {
            get { return _mesh_names; }
        }

        /// <summary>
        /// Packed writes all the doubles as one length-delimited block under tag 7, instead of
        /// repeating the tag before every value.
        /// </summary>
        [ProtoMember(7, Options = MemberSerializationOptions.Packed, Name=@"position", DataFormat = DataFormat.TwosComplement)]
        public List<double> position
        {
            get { return _position; }
        }

        [ProtoMember(8, Options = MemberSerializationOptions.Packed, Name=@"scale", DataFormat = DataFormat.TwosComplement)]
        public List<double> scale
        {
            get { return _scale; }
        }

        /// <summary>
        /// With DefaultValue(true), only false is written. Data lacking tag 9 keeps the
        /// initializer's true and loads as activated.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name=@"activated", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(true)]
        public bool activated
        {
            get { return _activated; }
            set { _activated = value; }
        }

        /// <summary>
        /// Only values other than 1.0 are written. No range is enforced, so zero or negative scales
        /// round-trip as they are.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"activity_scale", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(1.0)]
        public double activity_scale
        {
            get { return _activity_scale; }
            set { _activity_scale = value; }
        }

        /// <summary>
        /// Empty by default and then not written, like the other string fields in this class.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name=@"source_mesh_support", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string source_mesh_support
        {
            get { return _source_mesh_support; }
            set { _source_mesh_support = value; }
        }

        [ProtoMember(12, IsRequired = false, Name=@"source_mesh_nx", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(10)]
        public int source_mesh_nx
        {
            get { return _source_mesh_nx; }
            set { _source_mesh_nx = value; }
        }

        [ProtoMember(13, IsRequired = false, Name=@"source_mesh_ny", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(10)]
        public int source_mesh_ny
        {
            get { return _source_mesh_ny; }
            set { _source_mesh_ny = value; }
        }

        [ProtoMember(14, IsRequired = false, Name=@"source_mesh_nz", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(10)]
        public int source_mesh_nz
        {
            get { return _source_mesh_nz; }
            set { _source_mesh_nz = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Only the numbers 0 to 3 are stored. FDE_EK_NO_EMISSION is 0 and the property's default,
        /// so it is never written.
        /// </summary>
        [ProtoContract(Name = @"EmissionKind")]
        public enum EmissionKind
        {
            [ProtoEnum(Name = @"FDE_EK_NO_EMISSION", Value = 0)]
            FDE_EK_NO_EMISSION = 0,
            [ProtoEnum(Name = @"FDE_EK_POINT_LIKE", Value = 1)]
            FDE_EK_POINT_LIKE = 1,
            [ProtoEnum(Name = @"FDE_EK_SURFACIC", Value = 2)]
            FDE_EK_SURFACIC = 2,
            [ProtoEnum(Name = @"FDE_EK_VOLUMIC", Value = 3)]
            FDE_EK_VOLUMIC = 3
        }
    }

    /// <summary>
    /// Mirrors Source's placement fields (pgobject, mesh_names, packed position and scale,
    /// activated), adds a material string, and has no activity, mesh or emission fields. Tag
    /// numbers differ from Source's: position is tag 5 here but tag 7 there.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Screen")]
    public class Screen : IExtensible
    {
        private IExtension extensionObject;

        private string _name = "";
        private string _material = "";
        private string _pgobject = "";
        private readonly List<string> _mesh_names = new List<string>();
        private readonly List<double> _position = new List<double>();
        private readonly List<double> _scale = new List<double>();
        /// <summary>
        /// Starts true with a matching DefaultValue, so only a deactivated screen writes tag 7.
        /// </summary>
        private bool _activated = true;

        public Screen() {}

        [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"material", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string material
        {
            get { return _material; }
            set { _material = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"pgobject", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string pgobject
        {
            get { return _pgobject; }
            set { _pgobject = value; }
        }

        [ProtoMember(4, Name=@"mesh_names", DataFormat = DataFormat.Default)]
        public List<string> mesh_names
        {
            get { return _mesh_names; }
        }

        /// <summary>
        /// Packed like Source.position, so all coordinates share one tag 5 block.
        /// </summary>
        [ProtoMember(5, Options = MemberSerializationOptions.Packed, Name=@"position", DataFormat = DataFormat.TwosComplement)]
        public List<double> position
        {
            get { return _position; }
        }

        [ProtoMember(6, Options = MemberSerializationOptions.Packed, Name=@"scale", DataFormat = DataFormat.TwosComplement)]
        public List<double> scale
        {
            get { return _scale; }
        }

        [ProtoMember(7, IsRequired = false, Name=@"activated", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(true)]
        public bool activated
        {
            get { return _activated; }
            set { _activated = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A named position with no other data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MeasurePoint")]
    public class MeasurePoint : IExtensible
    {
        private IExtension extensionObject;

        private string _name = "";
        private readonly List<double> _position = new List<double>();

        public MeasurePoint() {}

        [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Unlike Source and Screen, this position list has no Packed option, so each double is
        /// written with its own tag 2.
        /// </summary>
        [ProtoMember(2, Name=@"position", DataFormat = DataFormat.TwosComplement)]
        public List<double> position
        {
            get { return _position; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Calculation settings. All four fields start at values equal to their DefaultValue
    /// attributes, so a freshly constructed instance serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RadiologicParameters")]
    public class RadiologicParameters : IExtensible
    {
        private IExtension extensionObject;

        private bool _with_build_up = false;
        /// <summary>
        /// The 0 initializer matches DefaultValue(0), so a message without tag 2 reads back as 0.
        /// No range is enforced on nb_draw_asked, precision or min_iteration, and any int or double
        /// round-trips unchanged.
        /// </summary>
        private int _nb_draw_asked = 0;
        private double _precision = default(double);
        private int _min_iteration = default(int);

        public RadiologicParameters() {}

        /// <summary>
        /// Only true is written, since false is the default.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"with_build_up", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(false)]
        public bool with_build_up
        {
            get { return _with_build_up; }
            set { _with_build_up = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"nb_draw_asked", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int nb_draw_asked
        {
            get { return _nb_draw_asked; }
            set { _nb_draw_asked = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"precision", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(double))]
        public double precision
        {
            get { return _precision; }
            set { _precision = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"min_iteration", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int min_iteration
        {
            get { return _min_iteration; }
            set { _min_iteration = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
