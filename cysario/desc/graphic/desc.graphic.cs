/*
 * Defines the data model for graphical scene content, with protobuf-net attributes that map each
 * class to a protobuf message by its tag numbers. GlyphSet gathers point, vector and displacement
 * glyphs. GraphicalNode forms a tree whose nodes hold GraphicalMesh entries with per-sub-geometry
 * material bindings. SkinnedMesh carries flat vertex arrays, a Bone skeleton and named
 * SkinnedGeometry index lists. Markers, cables, mesh LOD levels and OgreMeshExtra settings are
 * separate messages. The classes only hold state: collections are created once and filled in
 * place, and each class keeps unknown fields through IExtensible so they survive a read-write
 * round trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace cysario.desc.graphic
{
	/// <summary>
	/// Point glyph message with a position, a color and a uniform scale. The tag numbers on its
	/// members, not the property names, identify fields on the wire, so changing a tag breaks data
	/// already written.
	/// </summary>
	[ProtoContract(Name="PointGlyph")]
	[global::System.Serializable]
	public class PointGlyph : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The backing list is readonly and the property has no setter, so callers and protobuf-net
		/// both add into this same instance. Deserializing into an object that already holds items
		/// appends to them rather than replacing them. Packed writes all values in one
		/// length-prefixed block under tag 1. The class does not fix how many components a position
		/// has.
		/// </summary>
		private readonly global::System.Collections.Generic.List<double> _pos = new global::System.Collections.Generic.List<double>();
		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed, Name="pos")]
		public global::System.Collections.Generic.List<double> pos
		{
			get { return _pos; }
		}

		/// <summary>
		/// Same packed, append-only pattern as pos, under tag 2. Its length is not checked against
		/// pos.
		/// </summary>
		private readonly global::System.Collections.Generic.List<double> _color = new global::System.Collections.Generic.List<double>();
		[ProtoMember(2, DataFormat=DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed, Name="color")]
		public global::System.Collections.Generic.List<double> color
		{
			get { return _color; }
		}

		/// <summary>
		/// Starts at 1 to match DefaultValue. protobuf-net omits a non-required field whose value
		/// equals its DefaultValue, so a scale of exactly 1 is not written, and a reader gets 1
		/// back from this initializer. Changing one of the two without the other would make omitted
		/// values read back differently.
		/// </summary>
		private double _scale = (double)1;
		[ProtoMember(3, IsRequired = false, Name="scale", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue((double)1)]
		public double scale
		{
			get { return _scale; }
			set { _scale = value; }
		}

		/// <summary>
		/// Holds fields whose tags this class does not declare. It stays null until protobuf-net
		/// asks for it with createIfMissing true, for example when it meets an unknown tag while
		/// reading.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation, so it is reachable only through the interface.
		/// Extensible.GetExtensionObject creates the store in the ref field on demand. The same
		/// pattern repeats in every class below.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Vector glyph message, like PointGlyph but with a direction list between position and color.
	/// That shifts color to tag 3 and scale to tag 4, so the two glyph classes do not share a
	/// layout and cannot be read as each other.
	/// </summary>
	[ProtoContract(Name="VectorGlyph")]
	[global::System.Serializable]
	public class VectorGlyph : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<double> _pos = new global::System.Collections.Generic.List<double>();
		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed, Name="pos")]
		public global::System.Collections.Generic.List<double> pos
		{
			get { return _pos; }
		}

		/// <summary>
		/// Packed list under tag 2. Nothing here ties its length to pos.
		/// </summary>
		private readonly global::System.Collections.Generic.List<double> _direction = new global::System.Collections.Generic.List<double>();
		[ProtoMember(2, DataFormat=DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed, Name="direction")]
		public global::System.Collections.Generic.List<double> direction
		{
			get { return _direction; }
		}

		private readonly global::System.Collections.Generic.List<double> _color = new global::System.Collections.Generic.List<double>();
		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed, Name="color")]
		public global::System.Collections.Generic.List<double> color
		{
			get { return _color; }
		}

		/// <summary>
		/// Same default-of-1 rule as PointGlyph.scale: the initializer and DefaultValue must agree,
		/// or omitted scales read back wrong.
		/// </summary>
		private double _scale = (double)1;
		[ProtoMember(4, IsRequired = false, Name="scale", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue((double)1)]
		public double scale
		{
			get { return _scale; }
			set { _scale = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Displacement glyph message. Unlike the other glyphs it has no position field, and its scale
	/// is a repeated list rather than a single value with a default.
	/// </summary>
	[ProtoContract(Name="DisplacementGlyph")]
	[global::System.Serializable]
	public class DisplacementGlyph : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<double> _displacement = new global::System.Collections.Generic.List<double>();
		[ProtoMember(1, DataFormat=DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed, Name="displacement")]
		public global::System.Collections.Generic.List<double> displacement
		{
			get { return _displacement; }
		}

		/// <summary>
		/// This is a list, not a scalar. An empty list is simply not written and reads back empty,
		/// with no implied default of 1 as in the other glyph types.
		/// </summary>
		private readonly global::System.Collections.Generic.List<double> _scale = new global::System.Collections.Generic.List<double>();
		[ProtoMember(2, DataFormat=DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed, Name="scale")]
		public global::System.Collections.Generic.List<double> scale
		{
			get { return _scale; }
		}

		private readonly global::System.Collections.Generic.List<double> _color = new global::System.Collections.Generic.List<double>();
		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed, Name="color")]
		public global::System.Collections.Generic.List<double> color
		{
			get { return _color; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
			
	/// <summary>
	/// Container for a batch of glyphs, with one repeated field per glyph kind. Each element is
	/// written as a nested message under its kind's tag, in list order. Order within a kind
	/// survives a round trip, but order across kinds is not recorded.
	/// </summary>
	[ProtoContract(Name="GlyphSet")]
	[global::System.Serializable]
	public class GlyphSet : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly list of nested messages. Deserialization appends each PointGlyph it reads, so
		/// reading twice into the same GlyphSet accumulates both batches.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PointGlyph> _pg = new global::System.Collections.Generic.List<PointGlyph>();
		[ProtoMember(1, Name="pg", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<PointGlyph> pg
		{
			get { return _pg; }
		}

		private readonly global::System.Collections.Generic.List<VectorGlyph> _vg = new global::System.Collections.Generic.List<VectorGlyph>();
		[ProtoMember(2, Name="vg", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<VectorGlyph> vg
		{
			get { return _vg; }
		}

		private readonly global::System.Collections.Generic.List<DisplacementGlyph> _dg = new global::System.Collections.Generic.List<DisplacementGlyph>();
		[ProtoMember(3, Name="dg", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<DisplacementGlyph> dg
		{
			get { return _dg; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Scene graph node with a name, a transform given as position and scale lists, child nodes,
	/// attached meshes, a free-form extra string and a visibility flag. Because children is a list
	/// of GraphicalNode, a whole tree serializes as nested messages, and reading or writing walks
	/// it recursively.
	/// </summary>
	[ProtoContract(Name="GraphicalNode")]
	[global::System.Serializable]
	public class GraphicalNode : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no initializer, so a new node starts with a null name, unlike the optional strings,
		/// which start empty. The field is marked IsRequired and has no DefaultValue, so it is not
		/// subject to default-skipping.
		/// </summary>
		private string _name;
		[ProtoMember(1, IsRequired = true, Name="name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Unlike the glyph lists, this has no Packed option, so each value is written as its own
		/// tagged entry. The number of components is not enforced.
		/// </summary>
		private readonly global::System.Collections.Generic.List<double> _position = new global::System.Collections.Generic.List<double>();
		[ProtoMember(2, Name="position", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> position
		{
			get { return _position; }
		}

		private readonly global::System.Collections.Generic.List<double> _scale = new global::System.Collections.Generic.List<double>();
		[ProtoMember(3, Name="scale", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> scale
		{
			get { return _scale; }
		}

		/// <summary>
		/// Serialization recurses through this list. References are not tracked, so the same node
		/// added in two places is written twice, and the node graph must stay acyclic to serialize.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GraphicalNode> _children = new global::System.Collections.Generic.List<GraphicalNode>();
		[ProtoMember(4, Name="children", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<GraphicalNode> children
		{
			get { return _children; }
		}

		/// <summary>
		/// Meshes attached to this node, each written as a nested GraphicalMesh message in list
		/// order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GraphicalMesh> _meshes = new global::System.Collections.Generic.List<GraphicalMesh>();
		[ProtoMember(5, Name="meshes", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<GraphicalMesh> meshes
		{
			get { return _meshes; }
		}

		/// <summary>
		/// Empty-string default that matches DefaultValue. An empty extra is not written and reads
		/// back as empty rather than null.
		/// </summary>
		private string _extra = "";
		[ProtoMember(6, IsRequired = false, Name="extra", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string extra
		{
			get { return _extra; }
			set { _extra = value; }
		}

		/// <summary>
		/// Defaults to true and is omitted when true, so only a hidden node puts this field on the
		/// wire.
		/// </summary>
		private bool _visibility = true;
		[ProtoMember(7, IsRequired = false, Name="visibility", DataFormat = DataFormat.Default)]
		[DefaultValue(true)]
		public bool visibility
		{
			get { return _visibility; }
			set { _visibility = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Mesh instance message. It refers to a mesh by mesh_ref_name and carries an overall
	/// material_name, optional per-sub-geometry material bindings, an extra string, a max_distance
	/// and visibility.
	/// </summary>
	[ProtoContract(Name="GraphicalMesh")]
	[global::System.Serializable]
	public class GraphicalMesh : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested message that pairs a material name with a sub-geometry name. Both default to
		/// empty and are omitted when empty, so a binding with neither set encodes as an empty
		/// message.
		/// </summary>
		[global::System.Serializable]
		[ProtoContract(Name="SubMaterialBinding")]
		public class SubMaterialBinding : global::ProtoBuf.IExtensible
		{
			private string _material_name = "";
			[ProtoMember(1, IsRequired = false, Name="material_name", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
			public string material_name
			{
				get { return _material_name; }
				set { _material_name = value; }
			}

			private string _sub_geometry_name = "";
			[ProtoMember(2, IsRequired = false, Name="sub_geometry_name", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
			public string sub_geometry_name
			{
				get { return _sub_geometry_name; }
				set { _sub_geometry_name = value; }
			}

			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		

		/// <summary>
		/// Optional here, unlike GraphicalNode.name, which is required. An empty name is not
		/// written.
		/// </summary>
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _mesh_ref_name = "";
		[ProtoMember(2, IsRequired = false, Name="mesh_ref_name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string mesh_ref_name
		{
			get { return _mesh_ref_name; }
			set { _mesh_ref_name = value; }
		}

		/// <summary>
		/// A single material name that sits alongside the per-sub-geometry sub_bindings list. Both
		/// can be set at once, and nothing in this class reconciles them.
		/// </summary>
		private string _material_name = "";
		[ProtoMember(3, IsRequired = false, Name="material_name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string material_name
		{
			get { return _material_name; }
			set { _material_name = value; }
		}

		/// <summary>
		/// Repeated nested SubMaterialBinding messages under tag 4. The same sub_geometry_name may
		/// appear in several bindings, since no uniqueness is checked.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SubMaterialBinding> _sub_bindings = new global::System.Collections.Generic.List<SubMaterialBinding>();
		[ProtoMember(4, Name="sub_bindings", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<SubMaterialBinding> sub_bindings
		{
			get { return _sub_bindings; }
		}

		private string _extra = "";
		[ProtoMember(5, IsRequired = false, Name="extra", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string extra
		{
			get { return _extra; }
			set { _extra = value; }
		}

		/// <summary>
		/// Defaults to -1 and is omitted when -1, so a reader that finds no field gets -1.
		/// FixedSize writes the float as 4 fixed bytes.
		/// </summary>
		private float _max_distance = (float)-1f;
		[ProtoMember(6, IsRequired = false, Name="max_distance", DataFormat = DataFormat.FixedSize)]
		[DefaultValue((float)-1f)]
		public float max_distance
		{
			get { return _max_distance; }
			set { _max_distance = value; }
		}

		/// <summary>
		/// True by default and omitted when true, as on GraphicalNode.
		/// </summary>
		private bool _visibility = true;
		[ProtoMember(7, IsRequired = false, Name="visibility", DataFormat = DataFormat.Default)]
		[DefaultValue(true)]
		public bool visibility
		{
			get { return _visibility; }
			set { _visibility = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Marker message with a name, a scalar scale, a packed position list and two visibility flags.
	/// </summary>
	[ProtoContract(Name="Marker")]
	[global::System.Serializable]
	public class Marker : global::ProtoBuf.IExtensible
	{
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Defaults to 0.01 in both the initializer and DefaultValue, so a scale of 0.01 is omitted
		/// on the wire. This default differs from the glyph scale default of 1.
		/// </summary>
		private double _scale = (double)0.01;
		[ProtoMember(2, IsRequired = false, Name="scale", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((double)0.01)]
		public double scale
		{
			get { return _scale; }
			set { _scale = value; }
		}

		private readonly global::System.Collections.Generic.List<double> _position = new global::System.Collections.Generic.List<double>();
		[ProtoMember(3, DataFormat=DataFormat.TwosComplement, Options=MemberSerializationOptions.Packed, Name="position")]
		public global::System.Collections.Generic.List<double> position
		{
			get { return _position; }
		}

		/// <summary>
		/// Unlike the visibility fields elsewhere, this one defaults to false and is omitted when
		/// false, so only visible markers write it.
		/// </summary>
		private bool _visible = false;
		[ProtoMember(4, IsRequired = false, Name="visible", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool visible
		{
			get { return _visible; }
			set { _visible = value; }
		}

		/// <summary>
		/// Stored separately from visible. Both flags default to false, and neither implies the
		/// other in this class.
		/// </summary>
		private bool _label_visible = false;
		[ProtoMember(5, IsRequired = false, Name="label_visible", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool label_visible
		{
			get { return _label_visible; }
			set { _label_visible = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Cable message with a required name and segment count, a cross-section type, the shape fields
	/// radius, nb_sides, width and height, and a material name. Every shape field exists on every
	/// instance whatever type says, and this class neither clears nor checks the ones that do not
	/// match the chosen type.
	/// </summary>
	[ProtoContract(Name="GraphicalCable")]
	[global::System.Serializable]
	public class GraphicalCable : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested enum mapped to protobuf values 0 and 1. The ProtoEnum Value is what goes on the
		/// wire, so renumbering a member changes what existing data means.
		/// </summary>
		[ProtoContract(Name="Type")]
		public enum Type
		{
			
			[ProtoEnum(Name="CIRCLE", Value=0)]
			CIRCLE = 0,
			[ProtoEnum(Name="RECTANGLE", Value=1)]
			RECTANGLE = 1
		}
		
		/// <summary>
		/// Required and has no initializer, so a new cable starts with a null name.
		/// </summary>
		private string _name;
		[ProtoMember(1, IsRequired = true, Name="name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Required int with no DefaultValue. A new cable starts with 0 segments, and the class
		/// does not reject zero or negative counts.
		/// </summary>
		private int _segments;
		[ProtoMember(2, IsRequired = true, Name="segments", DataFormat = DataFormat.TwosComplement)]
		public int segments
		{
			get { return _segments; }
			set { _segments = value; }
		}

		/// <summary>
		/// CIRCLE is value 0 and also the default. A circle cable therefore writes no type field,
		/// and a reader that finds no field gets CIRCLE.
		/// </summary>
		private GraphicalCable.Type _type = GraphicalCable.Type.CIRCLE;
		[ProtoMember(3, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(GraphicalCable.Type.CIRCLE)]
		public GraphicalCable.Type type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// radius, width and height are 4-byte fixed floats that default to 0 and are omitted when
		/// 0. A reader cannot tell a zero dimension from one that was never set.
		/// </summary>
		private float _radius = (float)0f;
		[ProtoMember(4, IsRequired = false, Name="radius", DataFormat = DataFormat.FixedSize)]
		[DefaultValue((float)0f)]
		public float radius
		{
			get { return _radius; }
			set { _radius = value; }
		}

		/// <summary>
		/// Varint int that defaults to 0 and is omitted when 0.
		/// </summary>
		private int _nb_sides = (int)0;
		[ProtoMember(5, IsRequired = false, Name="nb_sides", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((int)0)]
		public int nb_sides
		{
			get { return _nb_sides; }
			set { _nb_sides = value; }
		}

		private float _width = (float)0f;
		[ProtoMember(6, IsRequired = false, Name="width", DataFormat = DataFormat.FixedSize)]
		[DefaultValue((float)0f)]
		public float width
		{
			get { return _width; }
			set { _width = value; }
		}

		private float _height = (float)0f;
		[ProtoMember(7, IsRequired = false, Name="height", DataFormat = DataFormat.FixedSize)]
		[DefaultValue((float)0f)]
		public float height
		{
			get { return _height; }
			set { _height = value; }
		}

		/// <summary>
		/// Empty by default and omitted when empty.
		/// </summary>
		private string _material = "";
		[ProtoMember(8, IsRequired = false, Name="material", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string material
		{
			get { return _material; }
			set { _material = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One level-of-detail entry, made of the mesh reference to use and a distance.
	/// </summary>
	[ProtoContract(Name="MeshLod")]
	[global::System.Serializable]
	public class MeshLod : global::ProtoBuf.IExtensible
	{
		private string _mesh_ref = "";
		[ProtoMember(1, IsRequired = false, Name="mesh_ref", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string mesh_ref
		{
			get { return _mesh_ref; }
			set { _mesh_ref = value; }
		}

		/// <summary>
		/// FixedSize float. A distance of exactly 5 is not written, and a reader gets 5 back from
		/// the initializer.
		/// </summary>
		private float _distance = (float)5f;
		[ProtoMember(2, IsRequired = false, Name="distance", DataFormat = DataFormat.FixedSize)]
		[DefaultValue((float)5f)]
		public float distance
		{
			get { return _distance; }
			set { _distance = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Extra per-mesh options: the mesh they apply to, normal computation, double-sidedness,
	/// smooth_factor, a texture wrap mode, a static geometry flag and a list of MeshLod entries.
	/// </summary>
	[ProtoContract(Name="OgreMeshExtra")]
	[global::System.Serializable]
	public class OgreMeshExtra : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Wrap modes numbered 0 to 3. NONE is 0 and the default, so texture_wrap is omitted when
		/// left at NONE.
		/// </summary>
		[ProtoContract(Name="TexWrap")]
		public enum TexWrap
		{
			
			[ProtoEnum(Name="NONE", Value=0)]
			NONE = 0,
			[ProtoEnum(Name="PLANAR", Value=1)]
			PLANAR = 1,
			[ProtoEnum(Name="CYLINDRICAL", Value=2)]
			CYLINDRICAL = 2,
			[ProtoEnum(Name="SPHERICAL", Value=3)]
			SPHERICAL = 3
		}
		
		private string _mesh_ref = "";
		[ProtoMember(1, IsRequired = false, Name="mesh_ref", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string mesh_ref
		{
			get { return _mesh_ref; }
			set { _mesh_ref = value; }
		}

		private bool _compute_normal = false;
		[ProtoMember(2, IsRequired = false, Name="compute_normal", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool compute_normal
		{
			get { return _compute_normal; }
			set { _compute_normal = value; }
		}

		private bool _double_sided = false;
		[ProtoMember(3, IsRequired = false, Name="double_sided", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool double_sided
		{
			get { return _double_sided; }
			set { _double_sided = value; }
		}

		/// <summary>
		/// The default is 0.87f in both the initializer and DefaultValue. Keep the two identical,
		/// so that an omitted field reads back as the value that caused it to be omitted.
		/// </summary>
		private float _smooth_factor = (float)0.87f;
		[ProtoMember(4, IsRequired = false, Name="smooth_factor", DataFormat = DataFormat.FixedSize)]
		[DefaultValue((float)0.87f)]
		public float smooth_factor
		{
			get { return _smooth_factor; }
			set { _smooth_factor = value; }
		}

		private OgreMeshExtra.TexWrap _texture_wrap = OgreMeshExtra.TexWrap.NONE;
		[ProtoMember(5, IsRequired = false, Name="texture_wrap", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(OgreMeshExtra.TexWrap.NONE)]
		public OgreMeshExtra.TexWrap texture_wrap
		{
			get { return _texture_wrap; }
			set { _texture_wrap = value; }
		}

		private bool _static_geometry = false;
		[ProtoMember(6, IsRequired = false, Name="static_geometry", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool static_geometry
		{
			get { return _static_geometry; }
			set { _static_geometry = value; }
		}

		/// <summary>
		/// LOD entries are kept in list order. This class does not sort them by distance or reject
		/// duplicates.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MeshLod> _mesh_lod = new global::System.Collections.Generic.List<MeshLod>();
		[ProtoMember(7, Name="mesh_lod", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<MeshLod> mesh_lod
		{
			get { return _mesh_lod; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Skeleton bone message with a name, unpacked position and scale lists, and a parent given as
	/// a string.
	/// </summary>
	[ProtoContract(Name="Bone")]
	[global::System.Serializable]
	public class Bone : global::ProtoBuf.IExtensible
	{
		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private readonly global::System.Collections.Generic.List<double> _position = new global::System.Collections.Generic.List<double>();
		[ProtoMember(2, Name="position", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> position
		{
			get { return _position; }
		}

		private readonly global::System.Collections.Generic.List<double> _scale = new global::System.Collections.Generic.List<double>();
		[ProtoMember(3, Name="scale", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> scale
		{
			get { return _scale; }
		}

		/// <summary>
		/// The parent is a string, not an object reference, so the bone hierarchy is expressed
		/// through names. Nothing here checks that the named parent exists in the same skeleton. An
		/// empty parent is omitted.
		/// </summary>
		private string _parent = "";
		[ProtoMember(4, IsRequired = false, Name="parent", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Skinned mesh message. It holds vertex data as flat double lists (positions, normals,
	/// tex_coords), bone influences through bone_refs and bone_weights, a Bone skeleton and named
	/// SkinnedGeometry index lists. The class stores these lists side by side and checks no length
	/// relationship among them.
	/// </summary>
	[ProtoContract(Name="SkinnedMesh")]
	[global::System.Serializable]
	public class SkinnedMesh : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Named group of triangle indices. How its entries map onto the parent's vertex lists is
		/// not checked here.
		/// </summary>
		[ProtoContract(Name="SkinnedGeometry")]
		[global::System.Serializable]
		public class SkinnedGeometry : global::ProtoBuf.IExtensible
		{
			private string _name = "";
			[ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
			[DefaultValue("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}

			/// <summary>
			/// Repeated uint without Packed, so each index is written as its own tagged varint.
			/// </summary>
			private readonly global::System.Collections.Generic.List<uint> _triangles = new global::System.Collections.Generic.List<uint>();
			[ProtoMember(2, Name="triangles", DataFormat = DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<uint> triangles
			{
				get { return _triangles; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		

		private string _name = "";
		[ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// Flat, unpacked double list. Only the values are recorded, in order, with no grouping of
		/// components per vertex.
		/// </summary>
		private readonly global::System.Collections.Generic.List<double> _positions = new global::System.Collections.Generic.List<double>();
		[ProtoMember(2, Name="positions", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> positions
		{
			get { return _positions; }
		}

		private readonly global::System.Collections.Generic.List<double> _normals = new global::System.Collections.Generic.List<double>();
		[ProtoMember(3, Name="normals", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> normals
		{
			get { return _normals; }
		}

		private readonly global::System.Collections.Generic.List<double> _tex_coords = new global::System.Collections.Generic.List<double>();
		[ProtoMember(4, Name="tex_coords", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> tex_coords
		{
			get { return _tex_coords; }
		}

		/// <summary>
		/// Unsigned count that defaults to 4 and is omitted when 4. Nothing here checks it against
		/// the lengths of bone_refs or bone_weights.
		/// </summary>
		private uint _bone_per_vertex = (uint)4;
		[ProtoMember(5, IsRequired = false, Name="bone_per_vertex", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)4)]
		public uint bone_per_vertex
		{
			get { return _bone_per_vertex; }
			set { _bone_per_vertex = value; }
		}

		/// <summary>
		/// Signed ints, so negative values can be stored. Packed is not set, so each value is
		/// written as its own tagged varint.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _bone_refs = new global::System.Collections.Generic.List<int>();
		[ProtoMember(6, Name="bone_refs", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> bone_refs
		{
			get { return _bone_refs; }
		}

		/// <summary>
		/// Held separately from bone_refs, and this class does not keep the two lengths equal.
		/// </summary>
		private readonly global::System.Collections.Generic.List<double> _bone_weights = new global::System.Collections.Generic.List<double>();
		[ProtoMember(7, Name="bone_weights", DataFormat = DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<double> bone_weights
		{
			get { return _bone_weights; }
		}

		/// <summary>
		/// Bones are written in list order as nested messages, and that order is preserved on read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Bone> _skeleton = new global::System.Collections.Generic.List<Bone>();
		[ProtoMember(8, Name="skeleton", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<Bone> skeleton
		{
			get { return _skeleton; }
		}

		/// <summary>
		/// SkinnedGeometry entries under tag 9, appended on read like every other list here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SkinnedGeometry> _geometries = new global::System.Collections.Generic.List<SkinnedGeometry>();
		[ProtoMember(9, Name="geometries", DataFormat = DataFormat.Default)]
		public global::System.Collections.Generic.List<SkinnedGeometry> geometries
		{
			get { return _geometries; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
