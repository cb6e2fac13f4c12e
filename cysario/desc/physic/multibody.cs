/*
 * Five protobuf-net message types (MultiBodyModel, Mechanism, Cable, ContactLaw and CollisionPair)
 * have the same shape: one optional string field with tag 1 on the wire, and a private extension
 * slot. protobuf-net drives serialization from the attributes alone. It builds each instance
 * through the parameterless constructor, fills the name property, and puts fields whose tags no
 * member claims into the extension object. A message that is read and then written again therefore
 * keeps those unknown fields.
 */
namespace cysario.desc.physic
{
  /// <summary>
  /// The multi-body model of a human or a robot.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiBodyModel")]
  public class MultiBodyModel : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this public parameterless constructor to create the object before it
    /// assigns any fields.
    /// </summary>
    public MultiBodyModel() {}

    /// <summary>
    /// The field starts as an empty string rather than null, so a new instance returns "" from the
    /// getter and matches the DefaultValue below; the setter still accepts null.
    /// </summary>
    private string _name = "";
    /// <summary>
    /// With IsRequired false and a default of "", protobuf-net leaves field 1 out of the output
    /// when the name is empty, so an empty name and an absent one read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// This field stays null until protobuf-net asks for it with createIfMissing true, usually
    /// because incoming data held a tag that no member claims.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. With createIfMissing false it can return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A mechanism of the physical scene.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mechanism")]
  public class Mechanism : global::ProtoBuf.IExtensible
  {
    public Mechanism() {}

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

  /// <summary>
  /// A cable of the physical scene.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Cable")]
  public class Cable : global::ProtoBuf.IExtensible
  {
    public Cable() {}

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

  /// <summary>
  /// A contact law of the physical scene.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContactLaw")]
  public class ContactLaw : global::ProtoBuf.IExtensible
  {
    public ContactLaw() {}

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

  /// <summary>
  /// A pair of bodies checked for collision.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CollisionPair")]
  public class CollisionPair : global::ProtoBuf.IExtensible
  {
    public CollisionPair() {}

    private string _name = "";
    /// <summary>
    /// Tag 1 identifies the value on the wire, so renaming the property is harmless, but changing
    /// the number stops earlier data from reading back into it.
    /// </summary>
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
