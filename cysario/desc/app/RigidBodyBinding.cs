/*
 * Links a rigid body, a collision mesh and a graph node by their names. The names are stored as
 * three optional protobuf-net strings under tags 1 to 3, and nothing here checks that they exist
 * or match.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RigidBodyBinding")]
  public class RigidBodyBinding : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Each string starts empty and declares empty as its default, so an empty name is left out
    /// when writing and reads back as empty. A string under tag 1 is preceded by key byte (1
    /// &lt;&lt; 3) | 2 = 10 and then its UTF-8 byte length.
    /// </summary>
    private string _rigid_body = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rigid_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rigid_body
    {
      get { return _rigid_body; }
      set { _rigid_body = value; }
    }
    private string _collision_mesh = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"collision_mesh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string collision_mesh
    {
      get { return _collision_mesh; }
      set { _collision_mesh = value; }
    }
    private string _graph_node = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"graph_node", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string graph_node
    {
      get { return _graph_node; }
      set { _graph_node = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
