/*
 * Pairs the graphic and physical descriptions of one rigid body in a protobuf-net message:
 * graphical_rigid_body under tag 1 and physical_rigid_body under tag 2. Each is optional and may
 * be null, and unknown fields are kept in extensionObject.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RigidBodyData")]
  public class RigidBodyData : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private GraphicalRigidBody _graphical_rigid_body = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"graphical_rigid_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GraphicalRigidBody graphical_rigid_body
    {
      get { return _graphical_rigid_body; }
      set { _graphical_rigid_body = value; }
    }
    /// <summary>
    /// Independent of the graphic side. Either part may be present alone, and nothing here ties
    /// their meshes to each other; when set, this part is written with key byte (2 &lt;&lt; 3) | 2
    /// = 18.
    /// </summary>
    private PhysicalRigidBody _physical_rigid_body = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"physical_rigid_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PhysicalRigidBody physical_rigid_body
    {
      get { return _physical_rigid_body; }
      set { _physical_rigid_body = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
