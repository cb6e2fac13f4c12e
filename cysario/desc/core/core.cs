/*
 * Declares protobuf-net contracts for a scene description. A Library holds meshes and materials.
 * Each mesh holds vertex streams stored as packed float or double lists, chosen by its rep_type,
 * along with indexed triangle geometries. Each material holds rendering passes that carry a
 * colour. Every collection is get-only and is created when its object is built, so it is never
 * null and the deserializer appends to it. Every type keeps an extension object, so fields it does
 * not declare are kept through a read and write round trip.
 */
namespace cysario.desc.core
{
  /// <summary>
  /// Shared assets of a world: meshes and materials, found by name by the nodes that use them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Library")]
  public class Library : global::ProtoBuf.IExtensible
  {
    public Library() {}

    /// <summary>
    /// The field numbers in ProtoMember are the wire identity. Renaming a property keeps
    /// compatibility, but changing a number breaks reading of existing data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Mesh> _meshes = new global::System.Collections.Generic.List<Mesh>();
    [global::ProtoBuf.ProtoMember(1, Name=@"meshes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Mesh> meshes
    {
      get { return _meshes; }
    }

    private readonly global::System.Collections.Generic.List<Material> _materials = new global::System.Collections.Generic.List<Material>();
    [global::ProtoBuf.ProtoMember(2, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Material> materials
    {
      get { return _materials; }
    }

    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject, and only when createIfMissing is true. It
    /// holds fields whose numbers this contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A mesh: vertex streams (positions, normals) in float or double, and its indexed geometries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mesh")]
  public class Mesh : global::ProtoBuf.IExtensible
  {
    public Mesh() {}

    /// <summary>
    /// protobuf-net does not write a value that equals its DefaultValue. An empty name is therefore
    /// absent on the wire and reads back as "".
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// TwosComplement writes the enum value as a varint. FLOAT matches the default, so it is
    /// omitted, and a message with no rep_type field decodes as FLOAT.
    /// </summary>
    private Mesh.RepType _rep_type = Mesh.RepType.FLOAT;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rep_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Mesh.RepType.FLOAT)]
    public Mesh.RepType rep_type
    {
      get { return _rep_type; }
      set { _rep_type = value; }
    }

    /// <summary>
    /// Holds one entry for each kind of stream, such as a POSITION stream and a NORMAL stream.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Vertex> _vertices = new global::System.Collections.Generic.List<Vertex>();
    [global::ProtoBuf.ProtoMember(3, Name=@"vertices", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Vertex> vertices
    {
      get { return _vertices; }
    }

    private readonly global::System.Collections.Generic.List<Geometry> _geometries = new global::System.Collections.Generic.List<Geometry>();
    [global::ProtoBuf.ProtoMember(4, Name=@"geometries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Geometry> geometries
    {
      get { return _geometries; }
    }

    /// <summary>
    /// Which list of each vertex stream holds the values: dataf for FLOAT, datad for DOUBLE.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RepType")]
    public enum RepType {

      /// <summary>
      /// Readers match the numeric Value, not the name, so these numbers must stay stable.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"FLOAT", Value=0)]
      FLOAT = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"DOUBLE", Value=1)]
      DOUBLE = 1,
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One vertex stream of a mesh, packed x,y,z.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Vertex")]
  public class Vertex : global::ProtoBuf.IExtensible
  {
    public Vertex() {}

    /// <summary>
    /// POSITION is the default and is not written, so a stream with no type field decodes as
    /// POSITION.
    /// </summary>
    private Vertex.Type _type = Vertex.Type.POSITION;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Vertex.Type.POSITION)]
    public Vertex.Type type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Packed fixed-size storage puts every float in one length-delimited block, at 4 bytes each.
    /// At three floats per vertex, 10 vertices give 30 entries and a 120-byte payload.
    /// </summary>
    private readonly global::System.Collections.Generic.List<float> _dataf = new global::System.Collections.Generic.List<float>();
    [global::ProtoBuf.ProtoMember(2, Name=@"dataf", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<float> dataf
    {
      get { return _dataf; }
    }

    /// <summary>
    /// Used in place of dataf when the mesh rep_type is DOUBLE. At 8 bytes per entry, 10 vertices
    /// give 30 entries and a 240-byte payload.
    /// </summary>
    private readonly global::System.Collections.Generic.List<double> _datad = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(3, Name=@"datad", DataFormat = global::ProtoBuf.DataFormat.FixedSize, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<double> datad
    {
      get { return _datad; }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Type")]
    public enum Type {

      [global::ProtoBuf.ProtoEnum(Name=@"POSITION", Value=0)]
      POSITION = 0,
      [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=1)]
      NORMAL = 1,
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A named sub-geometry of a mesh: triangle indices, one per vertex stream for each corner.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Geometry")]
  public class Geometry : global::ProtoBuf.IExtensible
  {
    public Geometry() {}

    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Each corner takes one index per stream. With POSITION and NORMAL streams, a triangle uses
    /// 3*2 = 6 entries, and 4 triangles use 24. The indices are packed varints, so any value below
    /// 128 takes a single byte.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _triangles = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"triangles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<uint> triangles
    {
      get { return _triangles; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A named material made of rendering passes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Material")]
  public class Material : global::ProtoBuf.IExtensible
  {
    public Material() {}

    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Passes keep their list order through serialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Material.Pass> _passes = new global::System.Collections.Generic.List<Material.Pass>();
    [global::ProtoBuf.ProtoMember(2, Name=@"passes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Material.Pass> passes
    {
      get { return _passes; }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pass")]
    public class Pass : global::ProtoBuf.IExtensible
    {
      public Pass() {}

      /// <summary>
      /// The default is null, and null is not written. A pass read without a diffuse colour has
      /// diffuse == null, so callers must check for it before reading the channels.
      /// </summary>
      private Color _diffuse = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"diffuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public Color diffuse
      {
        get { return _diffuse; }
        set { _diffuse = value; }
      }

      /// <summary>
      /// false is the default and is omitted, so only transparent passes carry this field on the
      /// wire.
      /// </summary>
      private bool _transparency = default(bool);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"transparency", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool transparency
      {
        get { return _transparency; }
        set { _transparency = value; }
      }

      /// <summary>
      /// Written as a 4-byte fixed float, and only when it is not 0.
      /// </summary>
      private float _shininess = default(float);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shininess", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValue(default(float))]
      public float shininess
      {
        get { return _shininess; }
        set { _shininess = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// RGBA colour, each channel in [0, 1].
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Color")]
  public class Color : global::ProtoBuf.IExtensible
  {
    public Color() {}

    /// <summary>
    /// Each channel is a 4-byte float and is omitted when it is 0. A colour with all four channels
    /// at 0 still appears in its parent pass as an empty nested message, and it reads back as a
    /// non-null Color.
    /// </summary>
    private float _R = default(float);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"R", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float R
    {
      get { return _R; }
      set { _R = value; }
    }

    private float _G = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"G", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float G
    {
      get { return _G; }
      set { _G = value; }
    }

    private float _B = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"B", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float B
    {
      get { return _B; }
      set { _B = value; }
    }

    private float _A = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"A", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float A
    {
      get { return _A; }
      set { _A = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A named curve.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Curve")]
  public class Curve : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries only a name. Nothing else in this namespace refers to it.
    /// </summary>
    public Curve() {}

    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
