/*
 * Carries the graphic side of a rigid body for protobuf-net. It has meshes, materials and
 * mesh_options as repeated fields under tags 1 to 3, and an optional graphical_tree under tag 4.
 * Its fields and tag numbers match GraphicalHuman one for one, so bytes written from either class
 * deserialize into the other. Unrecognised fields are kept in extensionObject.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GraphicalRigidBody")]
  public class GraphicalRigidBody : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<cysario.desc.core.Mesh> _meshes = new global::System.Collections.Generic.List<cysario.desc.core.Mesh>();
    [global::ProtoBuf.ProtoMember(1, Name=@"meshes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<cysario.desc.core.Mesh> meshes
    {
      get { return _meshes; }
    }
  
    /// <summary>
    /// An empty list writes nothing, so an empty list and an absent field read back the same way.
    /// The getter always returns this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<cysario.desc.core.Material> _materials = new global::System.Collections.Generic.List<cysario.desc.core.Material>();
    [global::ProtoBuf.ProtoMember(2, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<cysario.desc.core.Material> materials
    {
      get { return _materials; }
    }
  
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
    /// Lets protobuf-net store and fetch unrecognised fields. With createIfMissing false it returns
    /// the stored object, which is null when none has been created.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
