/*
 * Holds the names of a root rigid body, a mechanism and a root graph node as three optional
 * protobuf-net strings under tags 1 to 3. Its fields and tags match HumanBinding exactly, so bytes
 * written from either class read as the other. Nothing here checks the names.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotBinding")]
  public class RobotBinding : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _root_rigid_body = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"root_rigid_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string root_rigid_body
    {
      get { return _root_rigid_body; }
      set { _root_rigid_body = value; }
    }
    private string _mechanism_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mechanism_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mechanism_name
    {
      get { return _mechanism_name; }
      set { _mechanism_name = value; }
    }
    /// <summary>
    /// Empty by default and left out of the stream while empty. Assigning null also writes nothing,
    /// and the value then reads back as the empty string.
    /// </summary>
    private string _root_graph_node = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"root_graph_node", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string root_graph_node
    {
      get { return _root_graph_node; }
      set { _root_graph_node = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
