/*
 * Defines the protobuf-net message contracts for a graphical scene and for the events and query
 * results exchanged around it. These cover a scene tree with markers, cables, mesh options and
 * navigators, camera viewpoints, mouse, resize and window events, selection hits, view and
 * projection data, and textual tag descriptions. The ProtoMember tag numbers, not the property
 * names, fix the wire layout, so a tag must not be renumbered or reused while older payloads still
 * exist. Scalar fields start at their declared defaults and are left out on write while still
 * equal to them. Collections are created once and filled through their getters. Every class keeps
 * unrecognised fields in a lazily created extension store, so they survive a read-then-write round
 * trip.
 */
namespace cysario.desc.graphic
{
  /// <summary>
  /// Top-level scene message: one optional root node plus four repeated collections under tags 1 to
  /// 5. The serializer fills it and the class has no logic of its own, so any rule about how
  /// markers, cables or navigators relate to nodes in the tree lives with the code that builds or
  /// reads it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GraphicalScene")]
  public class GraphicalScene : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until set or until tag 1 is read. Because the default is declared as null, a null
    /// root is simply not written, and a payload without tag 1 reads back with a null root, so
    /// readers must check it before walking the tree.
    /// </summary>
    private GraphicalNode _root_node = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"root_node", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GraphicalNode root_node
    {
      get { return _root_node; }
      set { _root_node = value; }
    }
    /// <summary>
    /// The property has no setter, so protobuf-net adds decoded items to this same list instance.
    /// Reading a second payload into an already populated scene appends to the existing markers
    /// instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Marker> _markers = new global::System.Collections.Generic.List<Marker>();
    [global::ProtoBuf.ProtoMember(2, Name=@"markers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Marker> markers
    {
      get { return _markers; }
    }
      
    /// <summary>
    /// Same list pattern as markers: order on the wire is the order of the list, and duplicates are
    /// kept as written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GraphicalCable> _cables = new global::System.Collections.Generic.List<GraphicalCable>();
    [global::ProtoBuf.ProtoMember(3, Name=@"cables", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GraphicalCable> cables
    {
      get { return _cables; }
    }
      
    /// <summary>
    /// Holds per-mesh options as a repeated message under tag 4. Nothing here links an entry to a
    /// particular node, so any matching is done by the caller.
    /// </summary>
    private readonly global::System.Collections.Generic.List<OgreMeshExtra> _mesh_options = new global::System.Collections.Generic.List<OgreMeshExtra>();
    [global::ProtoBuf.ProtoMember(4, Name=@"mesh_options", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<OgreMeshExtra> mesh_options
    {
      get { return _mesh_options; }
    }
      
    /// <summary>
    /// Named navigators for the scene. Each one wraps a Viewpoint, and nothing stops two entries
    /// from sharing a name.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Navigator> _navigators = new global::System.Collections.Generic.List<Navigator>();
    [global::ProtoBuf.ProtoMember(5, Name=@"navigators", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Navigator> navigators
    {
      get { return _navigators; }
    }
      
    /// <summary>
    /// Null until the serializer meets an unknown tag or a caller asks for the store with
    /// createIfMissing set to true. Unknown fields from newer senders are parked here and written
    /// back on the next serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through IExtensible. It hands the
    /// field by reference to the Extensible helper, which allocates the store on demand and assigns
    /// it back into this field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mouse input snapshot made of eight int fields under tags 1 to 8. Each field is independent,
  /// and the class checks no range or combination, for example whether the absolute position falls
  /// inside width and height.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MouseEvent")]
  public class MouseEvent : global::ProtoBuf.IExtensible
  {
    private int _button = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint. Non-negative values stay small, but a negative value
    /// such as -3 is sign-extended to 64 bits and always takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"button", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int button
    {
      get { return _button; }
      set { _button = value; }
    }
    /// <summary>
    /// Opaque integer. Its meaning and allowed values are agreed between sender and receiver, not
    /// here.
    /// </summary>
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private int _absX = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"absX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int absX
    {
      get { return _absX; }
      set { _absX = value; }
    }
    private int _absY = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"absY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int absY
    {
      get { return _absY; }
      set { _absY = value; }
    }
    /// <summary>
    /// Relative values can be negative, and with TwosComplement each negative relX or relY costs
    /// ten bytes. A value of 0 is the declared default and is not written at all.
    /// </summary>
    private int _relX = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"relX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int relX
    {
      get { return _relX; }
      set { _relX = value; }
    }
    private int _relY = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"relY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int relY
    {
      get { return _relY; }
      set { _relY = value; }
    }
    /// <summary>
    /// Because 0 is the default, an explicit width of 0 and a missing width read back the same, so
    /// a receiver cannot tell them apart.
    /// </summary>
    private int _width = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int width
    {
      get { return _width; }
      set { _width = value; }
    }
    private int _height = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int height
    {
      get { return _height; }
      set { _height = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Window resize notice: a name and two sizes. Tags 1 to 3 match WindowEvent in name, number and
  /// type. A ResizeEvent payload therefore reads as a WindowEvent with left and right at 0, and
  /// WindowEvent bytes read as a ResizeEvent keep tags 4 and 5 in the extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResizeEvent")]
  public class ResizeEvent : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Strings default to the empty string, so an empty name is not written and a missing one reads
    /// as "" rather than null.
    /// </summary>
    private string _window_name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"window_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string window_name
    {
      get { return _window_name; }
      set { _window_name = value; }
    }
    private int _width = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int width
    {
      get { return _width; }
      set { _width = value; }
    }
    private int _height = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int height
    {
      get { return _height; }
      set { _height = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Named camera placement. It holds a position list, an optional node reference and optional
  /// camera settings under tag 1000.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Viewpoint")]
  public class Viewpoint : global::ProtoBuf.IExtensible
  {
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Marked Packed, so all the doubles go out as one length-delimited entry under tag 2 instead
    /// of one keyed entry per value. No element count is enforced, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<double> _position = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(2, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public global::System.Collections.Generic.List<double> position
    {
      get { return _position; }
    }
      
    /// <summary>
    /// Refers to a node by text only. Nothing here checks that the name exists in any scene, and
    /// the empty default is omitted on write.
    /// </summary>
    private string _node_reference = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"node_reference", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string node_reference
    {
      get { return _node_reference; }
      set { _node_reference = value; }
    }
    /// <summary>
    /// Tag 1000 gives a field key of 1000 × 8 + 2 = 8002, which needs two varint bytes, whereas
    /// tags 1 to 15 fit in one. Null by default, so a viewpoint without camera settings simply
    /// lacks this field.
    /// </summary>
    private SingleCamera _type = null;
    [global::ProtoBuf.ProtoMember(1000, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SingleCamera type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Camera parameters as three doubles and a flag. The class does not check that fov is positive
  /// or that near_clip_plane is below far_clip_plane, so consumers get whatever the sender set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleCamera")]
  public class SingleCamera : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A fov of 0 equals the default, is not written and reads back as 0. Callers that treat 0 as
    /// "unset" rely on this.
    /// </summary>
    private double _fov = default(double);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fov", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double fov
    {
      get { return _fov; }
      set { _fov = value; }
    }
    private double _far_clip_plane = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"far_clip_plane", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double far_clip_plane
    {
      get { return _far_clip_plane; }
      set { _far_clip_plane = value; }
    }
    private double _near_clip_plane = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"near_clip_plane", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double near_clip_plane
    {
      get { return _near_clip_plane; }
      set { _near_clip_plane = value; }
    }
    /// <summary>
    /// False is the default and is not written, so only a true zoom appears on the wire.
    /// </summary>
    private bool _zoom = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"zoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool zoom
    {
      get { return _zoom; }
      set { _zoom = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a name with a Viewpoint. GraphicalScene.navigators holds these as a repeated message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Navigator")]
  public class Navigator : global::ProtoBuf.IExtensible
  {
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Null when absent. Since the default is declared as null, an empty navigator serializes with
    /// at most its name.
    /// </summary>
    private Viewpoint _view_point = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"view_point", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Viewpoint view_point
    {
      get { return _view_point; }
      set { _view_point = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Result of a pick or selection query: a validity flag, four identifying strings, a distance and
  /// a position list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SelectionResult")]
  public class SelectionResult : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// False is the default and is not written. An empty payload therefore reads as an invalid
    /// result with empty strings and a zero distance, which is consistent for callers that test
    /// validity first.
    /// </summary>
    private bool _validity = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"validity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool validity
    {
      get { return _validity; }
      set { _validity = value; }
    }
    /// <summary>
    /// The node, entity, mesh and scene names are plain text with "" as the default. A valid result
    /// may still leave some of them empty, because nothing here enforces that they are filled.
    /// </summary>
    private string _node = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"node", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string node
    {
      get { return _node; }
      set { _node = value; }
    }
    private string _entity = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"entity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string entity
    {
      get { return _entity; }
      set { _entity = value; }
    }
    private string _mesh = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mesh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mesh
    {
      get { return _mesh; }
      set { _mesh = value; }
    }
    private string _scene = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string scene
    {
      get { return _scene; }
      set { _scene = value; }
    }
    /// <summary>
    /// Zero is the default and is omitted, so a hit at distance 0 reads the same as one with no
    /// distance written.
    /// </summary>
    private double _distance = default(double);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"distance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double distance
    {
      get { return _distance; }
      set { _distance = value; }
    }
    /// <summary>
    /// Unlike Viewpoint.position, this list has no Packed option, so each double is written as its
    /// own keyed entry under tag 7. The element count is not constrained.
    /// </summary>
    private readonly global::System.Collections.Generic.List<double> _position = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(7, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<double> position
    {
      get { return _position; }
    }
      
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries five flat double lists: a head position, then view and projection data for left and
  /// right. Values go out in list order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ViewProjInfo")]
  public class ViewProjInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Any number of elements is accepted. The class does not enforce a vector length, so sender
    /// and receiver must agree on it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<double> _head_position = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(1, Name=@"head_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<double> head_position
    {
      get { return _head_position; }
    }
      
    /// <summary>
    /// Matrices are flattened into plain lists with no dimension or element-order metadata. The
    /// receiver must know the layout the sender used, and a short or long list is not rejected
    /// here.
    /// </summary>
    private readonly global::System.Collections.Generic.List<double> _view_matrix_left = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(2, Name=@"view_matrix_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<double> view_matrix_left
    {
      get { return _view_matrix_left; }
    }
      
    private readonly global::System.Collections.Generic.List<double> _view_matrix_right = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(3, Name=@"view_matrix_right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<double> view_matrix_right
    {
      get { return _view_matrix_right; }
    }
      
    /// <summary>
    /// Left and right projections are independent lists. Filling one and leaving the other empty is
    /// allowed, and the empty one is simply not written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<double> _proj_matrix_left = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(4, Name=@"proj_matrix_left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<double> proj_matrix_left
    {
      get { return _proj_matrix_left; }
    }
      
    private readonly global::System.Collections.Generic.List<double> _proj_matrix_right = new global::System.Collections.Generic.List<double>();
    [global::ProtoBuf.ProtoMember(5, Name=@"proj_matrix_right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<double> proj_matrix_right
    {
      get { return _proj_matrix_right; }
    }
      
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Descriptive tag record with fourteen string fields under tags 1 to 14. Values that look
  /// numeric, such as height, ang, rad and position, are also carried as text, and this class does
  /// no parsing, formatting or validation of them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TagDesc")]
  public class TagDesc : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Node name as text. Nothing links it to a node instance in GraphicalScene.
    /// </summary>
    private string _nodeName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nodeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nodeName
    {
      get { return _nodeName; }
      set { _nodeName = value; }
    }
    private string _abord = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"abord", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string abord
    {
      get { return _abord; }
      set { _abord = value; }
    }
    private string _activeRep = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activeRep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activeRep
    {
      get { return _activeRep; }
      set { _activeRep = value; }
    }
    private string _ang = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ang
    {
      get { return _ang; }
      set { _ang = value; }
    }
    private string _height = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string height
    {
      get { return _height; }
      set { _height = value; }
    }
    private string _instanceName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"instanceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string instanceName
    {
      get { return _instanceName; }
      set { _instanceName = value; }
    }
    private string _lbore = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lbore", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lbore
    {
      get { return _lbore; }
      set { _lbore = value; }
    }
    private string _lstuve = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lstuve", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lstuve
    {
      get { return _lstuve; }
      set { _lstuve = value; }
    }
    private string _orientation = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"orientation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string orientation
    {
      get { return _orientation; }
      set { _orientation = value; }
    }
    /// <summary>
    /// A single string, unlike the double lists used for position elsewhere in this namespace.
    /// Converting it is left to the code that reads it.
    /// </summary>
    private string _position = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string position
    {
      get { return _position; }
      set { _position = value; }
    }
    private string _rad = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rad", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rad
    {
      get { return _rad; }
      set { _rad = value; }
    }
    /// <summary>
    /// Like every field in this record, it defaults to "" and is left out on write when empty.
    /// </summary>
    private string _refno = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"refno", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string refno
    {
      get { return _refno; }
      set { _refno = value; }
    }
    private string _spref = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"spref", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string spref
    {
      get { return _spref; }
      set { _spref = value; }
    }
    private string _rype = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rype", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rype
    {
      get { return _rype; }
      set { _rype = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Groups tag records with a free list of string pairs. Both collections are filled in place
  /// through their getters during deserialization.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneTagDesc")]
  public class SceneTagDesc : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Repeated TagDesc messages kept in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TagDesc> _tags = new global::System.Collections.Generic.List<TagDesc>();
    [global::ProtoBuf.ProtoMember(1, Name=@"tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TagDesc> tags
    {
      get { return _tags; }
    }
      
    /// <summary>
    /// A list of first/second pairs, not a dictionary. Repeated keys are all kept in order, and a
    /// reader that builds a map must decide which duplicate wins.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SceneTagDesc.Property> _viewerTagDesc = new global::System.Collections.Generic.List<SceneTagDesc.Property>();
    [global::ProtoBuf.ProtoMember(2, Name=@"viewerTagDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SceneTagDesc.Property> viewerTagDesc
    {
      get { return _viewerTagDesc; }
    }
      
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Nested contract named Property inside SceneTagDesc. It is a two-string pair whose empty
    /// members are omitted, so a pair of two empty strings serializes as an empty message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Property")]
    public class Property : global::ProtoBuf.IExtensible
    {
      private string _first = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"first", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string first
      {
        get { return _first; }
        set { _first = value; }
      }
      private string _second = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"second", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string second
      {
        get { return _second; }
        set { _second = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  /// <summary>
  /// Window state notice. It shares tags 1 to 3 with ResizeEvent and adds left and right under tags
  /// 4 and 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WindowEvent")]
  public class WindowEvent : global::ProtoBuf.IExtensible
  {
    private string _window_name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"window_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string window_name
    {
      get { return _window_name; }
      set { _window_name = value; }
    }
    private int _width = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int width
    {
      get { return _width; }
      set { _width = value; }
    }
    private int _height = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int height
    {
      get { return _height; }
      set { _height = value; }
    }
    /// <summary>
    /// 0 is the default and is omitted. Like every int here, a negative left or right is written as
    /// a ten-byte varint.
    /// </summary>
    private int _left = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left
    {
      get { return _left; }
      set { _left = value; }
    }
    private int _right = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"right", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int right
    {
      get { return _right; }
      set { _right = value; }
    }
    /// <summary>
    /// Same lazily created unknown-field store as the other contracts. Fields from newer senders
    /// are held here and written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
