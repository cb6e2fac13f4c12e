/*
 * Declares protobuf-net message contracts for physics scene data. CollisionScene lists
 * CompositeMesh objects. Each CompositeMesh roots a tree of CompositeNode objects whose nodes
 * carry MeshInstance entries. RigidBody and UnitJoint describe bodies and joints, and UnitJoint
 * groups kinematics, dynamics, limits, PD coupling and state into nested messages. The classes
 * hold no logic: a ProtoBuf serializer reads and writes them by the numeric tag in each
 * ProtoMember attribute, and skips a non-required scalar when it equals its DefaultValue. Repeated
 * members are read-only lists that the serializer fills by adding items, and every class keeps an
 * extension object for fields it does not recognise.
 */
using Serializable = System.SerializableAttribute;
using NonSerialized = System.NonSerializedAttribute;

using System;
using System.Collections.Generic;
using ProtoBuf;

namespace cysario.desc.physic {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompositeMesh")]
  public partial class CompositeMesh : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Tag 1. An empty name equals the DefaultValue and is left out of the output, so a reader
    /// cannot tell an empty name from an absent one.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// An offset of exactly 0.0 matches the default and is not written; reading a message without
    /// tag 2 leaves the 0.0 from the initializer.
    /// </summary>
    private double _offset = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double offset {
      get { return _offset; }
      set { _offset = value; }
    }
    /// <summary>
    /// Top of the node tree. Null means no tree is written. After a read it stays null unless tag 3
    /// was present, so code walking the tree needs a null check first.
    /// </summary>
    private CompositeNode _root_node = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"root_node", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompositeNode root_node {
      get { return _root_node; }
      set { _root_node = value; }
    }
    /// <summary>
    /// Optional nested settings. Like root_node, this is written only when not null, and a reader
    /// gets null when the input lacked tag 4.
    /// </summary>
    private CompositeMesh.XCDParameters _xcd_params = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"xcd_params", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CompositeMesh.XCDParameters xcd_params {
      get { return _xcd_params; }
      set { _xcd_params = value; }
    }
    /// <summary>
    /// Tag 5 string, stored and written as given; nothing in this class checks its content.
    /// </summary>
    private string _persistence = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"persistence", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string persistence {
      get { return _persistence; }
      set { _persistence = value; }
    }
    /// <summary>
    /// Gives protobuf-net the store for unknown fields. With createIfMissing false it can return
    /// null. With true it fills extensionObject on first use, so later calls share that object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Starts null and is set only through the method above. It keeps fields whose tags no member
    /// here claims, so they survive a read followed by a write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XCDParameters")]
    public partial class XCDParameters : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Enum members are written by their Value. RIGID = 0 is the default, so a type of RIGID is
      /// never written, and a missing type reads back as RIGID.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Type")]
      public enum Type {

        [global::ProtoBuf.ProtoEnum(Name=@"RIGID", Value=0)]
        RIGID = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"ENV", Value=1)]
        ENV = 1,
      }

      /// <summary>
      /// The initializer and the DefaultValue must name the same member. Example: with the
      /// initializer changed to ENV and the DefaultValue left at RIGID, a RIGID value is skipped on
      /// write and then read back as ENV.
      /// </summary>
      private CompositeMesh.XCDParameters.Type _type = CompositeMesh.XCDParameters.Type.RIGID;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(CompositeMesh.XCDParameters.Type.RIGID)]
      public CompositeMesh.XCDParameters.Type type {
        get { return _type; }
        set { _type = value; }
      }
      /// <summary>
      /// A grid_resolution of 0.0 is the default and is omitted; nothing here rejects zero or
      /// negative values.
      /// </summary>
      private double _grid_resolution = default(double);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grid_resolution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(double))]
      public double grid_resolution {
        get { return _grid_resolution; }
        set { _grid_resolution = value; }
      }
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
      private global::ProtoBuf.IExtension extensionObject;
    }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MeshInstance")]
  public partial class MeshInstance : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Tag numbers are scoped to each message: name is tag 1 here and in CompositeMesh, and the two
    /// do not clash.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Only the string is kept; the class does not check it against any mesh name, so a name
    /// without a match is stored as is.
    /// </summary>
    private string _mesh_ref_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mesh_ref_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mesh_ref_name {
      get { return _mesh_ref_name; }
      set { _mesh_ref_name = value; }
    }
    
    /// <summary>
    /// Free string at tag 3; empty counts as unset and is not written.
    /// </summary>
    private string _extra = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"extra", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string extra {
      get { return _extra; }
      set { _extra = value; }
    }
    /// <summary>
    /// Offset is tag 4 in this message but tag 2 in CompositeMesh. Each class decodes only its own
    /// tags, so the numbers must stay as they are for stored data to load.
    /// </summary>
    private double _offset = default(double);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double offset {
      get { return _offset; }
      set { _offset = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    private global::ProtoBuf.IExtension extensionObject;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CompositeNode")]
  public partial class CompositeNode : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Tag 1 name of the node; empty is the default and is not written.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Packed: all values go into one length-delimited block under tag 2 instead of one tag per
    /// value. The list has no setter, so the reader appends into it and callers fill it with Add.
    /// Merging input that holds 3 values into a node that already has 3 gives 6. Nothing fixes the
    /// length, and an empty list writes nothing.
    /// </summary>
    private readonly List<double> _position = new List<double>();
    [global::ProtoBuf.ProtoMember(2, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<double> position {
      get { return _position; }
    }
    
    /// <summary>
    /// Same layout as position, at tag 3. A node read from input without scale gets an empty list,
    /// not a list of ones.
    /// </summary>
    private readonly List<double> _scale = new List<double>();
    [global::ProtoBuf.ProtoMember(3, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<double> scale {
      get { return _scale; }
    }
    
    /// <summary>
    /// Nodes nest inside nodes, which makes the tree recursive. Each child is written as its own
    /// nested message under tag 4, in list order. This list is not packed, since packing applies
    /// only to scalar values.
    /// </summary>
    private readonly List<CompositeNode> _children = new List<CompositeNode>();
    [global::ProtoBuf.ProtoMember(4, Name=@"children", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<CompositeNode> children {
      get { return _children; }
    }
    
    /// <summary>
    /// Mesh instances attached to this node, each written as a nested message under tag 5. List
    /// order is kept through a round trip.
    /// </summary>
    private readonly List<MeshInstance> _meshes = new List<MeshInstance>();
    [global::ProtoBuf.ProtoMember(5, Name=@"meshes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<MeshInstance> meshes {
      get { return _meshes; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    private global::ProtoBuf.IExtension extensionObject;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CollisionScene")]
  public partial class CollisionScene : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The only member. A scene with no meshes serializes to zero bytes, and reading zero bytes
    /// gives an empty scene.
    /// </summary>
    private readonly List<CompositeMesh> _meshes = new List<CompositeMesh>();
    [global::ProtoBuf.ProtoMember(1, Name=@"meshes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<CompositeMesh> meshes {
      get { return _meshes; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    private global::ProtoBuf.IExtension extensionObject;
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RigidBody")]
  public partial class RigidBody : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Tag 1 name of the body; empty is not written.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// A mass of 0.0 equals the default and is omitted. Nothing here rejects zero or negative mass.
    /// </summary>
    private double _mass = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double mass {
      get { return _mass; }
      set { _mass = value; }
    }
    /// <summary>
    /// Packed doubles at tag 3. The class fixes no count; an empty list writes nothing and reads
    /// back empty.
    /// </summary>
    private readonly List<double> _moments_of_inertia = new List<double>();
    [global::ProtoBuf.ProtoMember(3, Name=@"moments_of_inertia", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<double> moments_of_inertia {
      get { return _moments_of_inertia; }
    }
    
    /// <summary>
    /// Packed doubles at tag 4, stored like moments_of_inertia; the class puts no length or meaning
    /// on them.
    /// </summary>
    private readonly List<double> _H_inertia_segment = new List<double>();
    [global::ProtoBuf.ProtoMember(4, Name=@"H_inertia_segment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<double> H_inertia_segment {
      get { return _H_inertia_segment; }
    }
    
    /// <summary>
    /// Packed doubles at tag 5. The list is separate from damping_enabled, so it can hold values
    /// while the flag is false; both are written as they stand.
    /// </summary>
    private readonly List<double> _damping = new List<double>();
    [global::ProtoBuf.ProtoMember(5, Name=@"damping", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
    public List<double> damping {
      get { return _damping; }
    }
    
    /// <summary>
    /// The default is true here, unlike the other flags. A true value is omitted on write, and a
    /// reader that sees no tag 6 keeps the initializer's true. Only false reaches the output, so
    /// the initializer and DefaultValue(true) must stay equal.
    /// </summary>
    private bool _weight_enabled = true;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"weight_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(true)]
    public bool weight_enabled {
      get { return _weight_enabled; }
      set { _weight_enabled = value; }
    }
    /// <summary>
    /// Defaults to false, which is not written; only a true flag produces tag 7.
    /// </summary>
    private bool _damping_enabled = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"damping_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool damping_enabled {
      get { return _damping_enabled; }
      set { _damping_enabled = value; }
    }
    /// <summary>
    /// Tags, not declaration order, identify members on the wire, so tags 9 and 10 can follow 7
    /// with 8 unused. Changing a number sends existing data to a different member or into the
    /// extension object.
    /// </summary>
    private string _contact_material = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"contact_material", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string contact_material {
      get { return _contact_material; }
      set { _contact_material = value; }
    }
    /// <summary>
    /// A string only; no link to a CompositeMesh object is kept in this class.
    /// </summary>
    private string _composite_name = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"composite_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string composite_name {
      get { return _composite_name; }
      set { _composite_name = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    private global::ProtoBuf.IExtension extensionObject;
  }
  
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnitJoint")]
  public partial class UnitJoint : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Joint kind, written by its Value. HINGE = 0 is the default, so a hinge joint writes no
		/// type at all.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Type")]
    public enum Type {
      
			[global::ProtoBuf.ProtoEnum(Name=@"HINGE", Value=0)]
      HINGE = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"PRISMATIC", Value=1)]
      PRISMATIC = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"HELICOIDAL", Value=2)]
      HELICOIDAL = 2,
    }
  
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Kinematics")]
		public partial class Kinematics : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Packed doubles at tag 1 with no fixed count. Nothing here checks the length or
			/// normalises the values.
			/// </summary>
			private readonly List<double> _axis_in_parent = new List<double>();
			[global::ProtoBuf.ProtoMember(1, Name=@"axis_in_parent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
			public List<double> axis_in_parent {
				get { return _axis_in_parent; }
			}
			
			/// <summary>
			/// Packed doubles at tag 2, handled like axis_in_parent; an empty list writes nothing.
			/// </summary>
			private readonly List<double> _center_in_parent = new List<double>();
			[global::ProtoBuf.ProtoMember(2, Name=@"center_in_parent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
			public List<double> center_in_parent {
				get { return _center_in_parent; }
			}
			
			/// <summary>
			/// Scalar at tag 3; 0.0 is the default and is omitted.
			/// </summary>
			private double _reference_position = default(double);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reference_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double reference_position {
				get { return _reference_position; }
				set { _reference_position = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
			private global::ProtoBuf.IExtension extensionObject;
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Dynamics")]
		public partial class Dynamics : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Value and enabled flag are separate tags. A Dynamics whose fields all hold defaults
			/// still writes an empty nested message under UnitJoint tag 4, so a reader gets a
			/// non-null Dynamics rather than null.
			/// </summary>
			private double _damping = default(double);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"damping", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double damping {
				get { return _damping; }
				set { _damping = value; }
			}
			/// <summary>
			/// Tag 2; 0.0 is omitted. friction_enabled at tag 4 is a separate field and is not
			/// derived from this value.
			/// </summary>
			private double _friction = default(double);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double friction {
				get { return _friction; }
				set { _friction = value; }
			}
			/// <summary>
			/// False by default and then not written; it does not depend on whether damping is
			/// zero.
			/// </summary>
			private bool _damping_enabled = default(bool);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damping_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool damping_enabled {
				get { return _damping_enabled; }
				set { _damping_enabled = value; }
			}
			/// <summary>
			/// False by default and omitted; only true is written, under tag 4.
			/// </summary>
			private bool _friction_enabled = default(bool);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friction_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool friction_enabled {
				get { return _friction_enabled; }
				set { _friction_enabled = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
			private global::ProtoBuf.IExtension extensionObject;
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Limit")]
		public partial class Limit : global::ProtoBuf.IExtensible {
			/// <summary>
			/// A lower of 0 equals its default and is not written, so the value alone cannot show
			/// whether a bound was set; lower_enabled is a separate field. Each value pairs with
			/// the flag four tags later: lower 1 with 5, upper 2 with 6, effort 3 with 7, velocity
			/// 4 with 8.
			/// </summary>
			private double _lower = default(double);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double lower {
				get { return _lower; }
				set { _lower = value; }
			}
			/// <summary>
			/// Tag 2, paired with upper_enabled at tag 6. Nothing here checks that upper is at
			/// least lower.
			/// </summary>
			private double _upper = default(double);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"upper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double upper {
				get { return _upper; }
				set { _upper = value; }
			}
			/// <summary>
			/// Tag 3, paired with effort_enabled at tag 7; 0.0 is omitted.
			/// </summary>
			private double _effort = default(double);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double effort {
				get { return _effort; }
				set { _effort = value; }
			}
			/// <summary>
			/// Tag 4, paired with velocity_enabled at tag 8; 0.0 is omitted.
			/// </summary>
			private double _velocity = default(double);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"velocity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double velocity {
				get { return _velocity; }
				set { _velocity = value; }
			}
			/// <summary>
			/// This and the three flags below default to false and are written only when true.
			/// </summary>
			private bool _lower_enabled = default(bool);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lower_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool lower_enabled {
				get { return _lower_enabled; }
				set { _lower_enabled = value; }
			}
			private bool _upper_enabled = default(bool);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"upper_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool upper_enabled {
				get { return _upper_enabled; }
				set { _upper_enabled = value; }
			}
			private bool _effort_enabled = default(bool);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"effort_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool effort_enabled {
				get { return _effort_enabled; }
				set { _effort_enabled = value; }
			}
			private bool _velocity_enabled = default(bool);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"velocity_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool velocity_enabled {
				get { return _velocity_enabled; }
				set { _velocity_enabled = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
			private global::ProtoBuf.IExtension extensionObject;
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDCoupling")]
		public partial class PDCoupling : global::ProtoBuf.IExtensible {
			/// <summary>
			/// False by default and omitted. The gain and target fields below are stored whether or
			/// not this is set.
			/// </summary>
			private bool _enabled = default(bool);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool enabled {
				get { return _enabled; }
				set { _enabled = value; }
			}
			/// <summary>
			/// Tag 2 gain. Like kd and desired_position, it is a plain double where 0.0 is the
			/// default and is not written; nothing here combines the three.
			/// </summary>
			private double _kp = default(double);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"kp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double kp {
				get { return _kp; }
				set { _kp = value; }
			}
			private double _kd = default(double);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double kd {
				get { return _kd; }
				set { _kd = value; }
			}
			private double _desired_position = default(double);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desired_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double desired_position {
				get { return _desired_position; }
				set { _desired_position = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
			private global::ProtoBuf.IExtension extensionObject;
		}
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"State")]
		public partial class State : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Tag 1 scalar; 0.0 is the default and is omitted, as is joint_velocity at tag 2.
			/// </summary>
			private double _joint_position = default(double);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"joint_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double joint_position {
				get { return _joint_position; }
				set { _joint_position = value; }
			}
			private double _joint_velocity = default(double);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"joint_velocity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(double))]
			public double joint_velocity {
				get { return _joint_velocity; }
				set { _joint_velocity = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
				return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
			private global::ProtoBuf.IExtension extensionObject;
		}
		
		/// <summary>
		/// The initializer and DefaultValue both name HINGE. If only one changed, a HINGE joint
		/// would be skipped on write yet read back as another type.
		/// </summary>
		private UnitJoint.Type _type = UnitJoint.Type.HINGE;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(UnitJoint.Type.HINGE)]
		public UnitJoint.Type type {
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Tag 2 here, although name is tag 1 in the other messages; tag numbers are scoped to each
		/// message.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name {
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Each of the five nested parts at tags 3 to 7 starts null and is written only when set. A
		/// reader leaves any part missing from the input null, so code using a joint needs to check
		/// each part before use.
		/// </summary>
		private UnitJoint.Kinematics _kinematics = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kinematics", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UnitJoint.Kinematics kinematics {
			get { return _kinematics; }
			set { _kinematics = value; }
		}
		private UnitJoint.Dynamics _dynamics = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dynamics", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UnitJoint.Dynamics dynamics {
			get { return _dynamics; }
			set { _dynamics = value; }
		}
		private UnitJoint.Limit _limit = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UnitJoint.Limit limit {
			get { return _limit; }
			set { _limit = value; }
		}
		/// <summary>
		/// The member named actuation has type PDCoupling and tag 6. The binary format uses the
		/// tag, so renaming the property does not change stored data.
		/// </summary>
		private UnitJoint.PDCoupling _actuation = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"actuation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UnitJoint.PDCoupling actuation {
			get { return _actuation; }
			set { _actuation = value; }
		}
		/// <summary>
		/// Tag 7 holds joint position and velocity. It is null until assigned or read, like the
		/// other nested parts.
		/// </summary>
		private UnitJoint.State _state = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UnitJoint.State state {
			get { return _state; }
			set { _state = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		private global::ProtoBuf.IExtension extensionObject;
	}
}
