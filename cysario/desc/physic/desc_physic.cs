/*
 * Declares protobuf-net message contracts that describe a physical scene as plain data with no
 * behaviour of their own. PhysicalScene is the root: it holds repeated lists of nodes, mechanisms,
 * cables, couplings, cut joints, contact materials and laws, and collision pairs, plus optional
 * collision and semantic sub-scenes. SemanticScene nests Connectable entities, each with male and
 * female Slot lists, and Connection records that link one entity's slot to another's by name.
 * Every message implements IExtensible, so fields read from the wire under tags a class does not
 * declare are kept and written back out when the object is serialized again.
 */
namespace cysario.desc.physic
{
  /// <summary>
  /// Root message of the scene. Its wire layout is fixed by the tag numbers on each ProtoMember,
  /// not by property names or order, so renumbering or reusing a tag breaks reading of data already
  /// stored.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PhysicalScene")]
  public class PhysicalScene : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the instance through this parameterless constructor before filling its
    /// members.
    /// </summary>
    public PhysicalScene() {}
    
    /// <summary>
    /// Every list here is readonly and created up front, so it is never null. When deserializing,
    /// protobuf-net adds items to the existing list, so merging a second payload into the same
    /// instance appends to the lists rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PhysicalNode> _nodes = new global::System.Collections.Generic.List<PhysicalNode>();
    [global::ProtoBuf.ProtoMember(1, Name=@"nodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PhysicalNode> nodes
    {
      get { return _nodes; }
    }

    private readonly global::System.Collections.Generic.List<Mechanism> _mechanisms = new global::System.Collections.Generic.List<Mechanism>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mechanisms", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Mechanism> mechanisms
    {
      get { return _mechanisms; }
    }

    private readonly global::System.Collections.Generic.List<Cable> _cables = new global::System.Collections.Generic.List<Cable>();
    [global::ProtoBuf.ProtoMember(3, Name=@"cables", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Cable> cables
    {
      get { return _cables; }
    }

    private readonly global::System.Collections.Generic.List<CartesianPDCoupling> _cartesian_pd_couplings = new global::System.Collections.Generic.List<CartesianPDCoupling>();
    [global::ProtoBuf.ProtoMember(4, Name=@"cartesian_pd_couplings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CartesianPDCoupling> cartesian_pd_couplings
    {
      get { return _cartesian_pd_couplings; }
    }

    private readonly global::System.Collections.Generic.List<CutJoint> _cut_joints = new global::System.Collections.Generic.List<CutJoint>();
    [global::ProtoBuf.ProtoMember(5, Name=@"cut_joints", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CutJoint> cut_joints
    {
      get { return _cut_joints; }
    }
  
    /// <summary>
    /// Tag 11 is declared between tags 5 and 6. Only the tag number affects the encoding, so where
    /// the member sits in the class does not matter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<InternalPDCoupling> _internal_pd_couplings = new global::System.Collections.Generic.List<InternalPDCoupling>();
    [global::ProtoBuf.ProtoMember(11, Name=@"internal_pd_couplings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<InternalPDCoupling> internal_pd_couplings
    {
      get { return _internal_pd_couplings; }
    }

    /// <summary>
    /// This is a list of plain strings rather than messages. An empty list writes no fields at all,
    /// so after a round trip it cannot be told apart from one that was never filled.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _contact_materials = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"contact_materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> contact_materials
    {
      get { return _contact_materials; }
    }
  
    private readonly global::System.Collections.Generic.List<ContactLaw> _contact_laws = new global::System.Collections.Generic.List<ContactLaw>();
    [global::ProtoBuf.ProtoMember(7, Name=@"contact_laws", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ContactLaw> contact_laws
    {
      get { return _contact_laws; }
    }

    /// <summary>
    /// Optional sub-message that is null by default. A null value is not written, so after reading
    /// a payload without tag 8 it stays null and callers must check for null before use.
    /// </summary>
    private CollisionScene _collision_scene = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"collision_scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CollisionScene collision_scene
    {
      get { return _collision_scene; }
      set { _collision_scene = value; }
    }
    private readonly global::System.Collections.Generic.List<CollisionPair> _collision_pairs = new global::System.Collections.Generic.List<CollisionPair>();
    [global::ProtoBuf.ProtoMember(9, Name=@"collision_pairs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CollisionPair> collision_pairs
    {
      get { return _collision_pairs; }
    }

    /// <summary>
    /// This member is handled the same way as collision_scene but under tag 10. It is the only link
    /// from the physical scene to the connection data below.
    /// </summary>
    private SemanticScene _semantic_scene = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"semantic_scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SemanticScene semantic_scene
    {
      get { return _semantic_scene; }
      set { _semantic_scene = value; }
    }

    /// <summary>
    /// Holds wire fields whose tags this class does not declare. GetExtensionObject creates it only
    /// when createIfMissing is true, so it stays null for messages that carry no unknown data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Slot")]
  public class Slot : global::ProtoBuf.IExtensible
  {
    public Slot() {}
    
    /// <summary>
    /// String members default to "" rather than null. Because of the DefaultValue attribute,
    /// protobuf-net omits the field when it equals that default, so an empty name and an absent one
    /// read back the same.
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
    /// This member refers to another element by name only. Nothing in this class checks that the
    /// name exists anywhere in the scene.
    /// </summary>
    private string _support_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"support_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string support_name
    {
      get { return _support_name; }
      set { _support_name = value; }
    }
    /// <summary>
    /// Marked Packed, so all values are written as one length-delimited block rather than one
    /// tagged field per value. This class does not fix the number of values, so any count,
    /// including zero, round-trips unchanged.
    /// </summary>
    private readonly global::System.Collections.Generic.List<double> _H_slot_support = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(3, Name=@"H_slot_support", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options=global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<double> H_slot_support
    {
      get { return _H_slot_support; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Links a male slot on one entity to a female slot on another, purely through the four name
  /// strings. Nothing in this class checks that they match a Connectable or Slot in the same
  /// SemanticScene.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Connection")]
  public class Connection : global::ProtoBuf.IExtensible
  {
    public Connection() {}
    
    private string _male_entity_name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"male_entity_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_entity_name
    {
      get { return _male_entity_name; }
      set { _male_entity_name = value; }
    }
    private string _male_slot_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"male_slot_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string male_slot_name
    {
      get { return _male_slot_name; }
      set { _male_slot_name = value; }
    }
    private string _female_entity_name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"female_entity_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_entity_name
    {
      get { return _female_entity_name; }
      set { _female_entity_name = value; }
    }
    private string _female_slot_name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"female_slot_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string female_slot_name
    {
      get { return _female_slot_name; }
      set { _female_slot_name = value; }
    }
    /// <summary>
    /// Defaults to false and, like the strings, is omitted when false. A disabled connection and
    /// one missing this field therefore deserialize the same way.
    /// </summary>
    private bool _connection_enabled = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"connection_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool connection_enabled
    {
      get { return _connection_enabled; }
      set { _connection_enabled = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Groups one entity name with the slots it offers. Connection entries point into these slots
  /// through the entity and slot names.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Connectable")]
  public class Connectable : global::ProtoBuf.IExtensible
  {
    public Connectable() {}
    
    private string _entity = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string entity
    {
      get { return _entity; }
      set { _entity = value; }
    }
    /// <summary>
    /// Male and female slots share the Slot type. The list a slot is placed in is the only thing
    /// that marks it as male or female.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Slot> _male_slots = new global::System.Collections.Generic.List<Slot>();
    [global::ProtoBuf.ProtoMember(2, Name=@"male_slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Slot> male_slots
    {
      get { return _male_slots; }
    }

    private readonly global::System.Collections.Generic.List<Slot> _female_slots = new global::System.Collections.Generic.List<Slot>();
    [global::ProtoBuf.ProtoMember(3, Name=@"female_slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Slot> female_slots
    {
      get { return _female_slots; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs the set of connectable entities with the connections between them. It is carried inside
  /// PhysicalScene as tag 10.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SemanticScene")]
  public class SemanticScene : global::ProtoBuf.IExtensible
  {
    public SemanticScene() {}
    
    private readonly global::System.Collections.Generic.List<Connectable> _connectables = new global::System.Collections.Generic.List<Connectable>();
    [global::ProtoBuf.ProtoMember(1, Name=@"connectables", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Connectable> connectables
    {
      get { return _connectables; }
    }

    /// <summary>
    /// Connections are stored separately from the connectables they name. Removing a Connectable or
    /// renaming a Slot therefore leaves any Connection that refers to it unchanged.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Connection> _connections = new global::System.Collections.Generic.List<Connection>();
    [global::ProtoBuf.ProtoMember(2, Name=@"connections", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Connection> connections
    {
      get { return _connections; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
