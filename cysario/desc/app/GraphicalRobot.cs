/*
 * Holds the graphic description of a robot for protobuf-net. It has the same four fields as
 * GraphicalHuman under tags 1 to 4, plus a repeated navigators list under tag 5. The lists are
 * owned by the instance and filled in place, while graphical_tree is the one optional reference
 * and may stay null. Unrecognised fields read from a stream are kept in extensionObject and
 * written back out.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GraphicalRobot")]
  public class GraphicalRobot : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<cysario.desc.core.Mesh> _meshes = new global::System.Collections.Generic.List<cysario.desc.core.Mesh>();
    [global::ProtoBuf.ProtoMember(1, Name=@"meshes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<cysario.desc.core.Mesh> meshes
    {
      get { return _meshes; }
    }
  
    private readonly global::System.Collections.Generic.List<cysario.desc.core.Material> _materials = new global::System.Collections.Generic.List<cysario.desc.core.Material>();
    [global::ProtoBuf.ProtoMember(2, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<cysario.desc.core.Material> materials
    {
      get { return _materials; }
    }
  
    /// <summary>
    /// Items keep their insertion order, and that is the order in which they are written under tag
    /// 3, each with key byte (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    private readonly global::System.Collections.Generic.List<cysario.desc.graphic.OgreMeshExtra> _mesh_options = new global::System.Collections.Generic.List<cysario.desc.graphic.OgreMeshExtra>();
    [global::ProtoBuf.ProtoMember(3, Name=@"mesh_options", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<cysario.desc.graphic.OgreMeshExtra> mesh_options
    {
      get { return _mesh_options; }
    }
  
    private cysario.desc.graphic.GraphicalNode _graphical_tree = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"graphical_tree", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.graphic.GraphicalNode graphical_tree
    {
      get { return _graphical_tree; }
      set { _graphical_tree = value; }
    }
    /// <summary>
    /// Tag 5 is the only field that GraphicalHuman and GraphicalRigidBody lack. If either of those
    /// types reads a GraphicalRobot's bytes, these items land in its extension object as unknown
    /// data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<cysario.desc.graphic.Navigator> _navigators = new global::System.Collections.Generic.List<cysario.desc.graphic.Navigator>();
    [global::ProtoBuf.ProtoMember(5, Name=@"navigators", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<cysario.desc.graphic.Navigator> navigators
    {
      get { return _navigators; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
