/*
 * Describes the physics side of a rigid body for protobuf-net. It has a repeated meshes list under
 * tag 1 and three optional nested messages (composite, inner_joint and rigid_body) under tags 2 to
 * 4. The list is owned by the instance and filled in place, while the three references are set
 * directly and may each be null. Unknown fields read from a stream are kept in extensionObject.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PhysicalRigidBody")]
  public class PhysicalRigidBody : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Uses the same element type and tag as GraphicalRigidBody.meshes. Each instance owns its own
    /// list, so the two sides of a RigidBodyData never share one, even when they carry equal
    /// meshes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<cysario.desc.core.Mesh> _meshes = new global::System.Collections.Generic.List<cysario.desc.core.Mesh>();
    [global::ProtoBuf.ProtoMember(1, Name=@"meshes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<cysario.desc.core.Mesh> meshes
    {
      get { return _meshes; }
    }
  
    private cysario.desc.physic.CompositeMesh _composite = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"composite", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.physic.CompositeMesh composite
    {
      get { return _composite; }
      set { _composite = value; }
    }
    /// <summary>
    /// Optional. A null joint is simply not written under tag 3, and an absent tag 3 reads back as
    /// null.
    /// </summary>
    private cysario.desc.physic.Joint _inner_joint = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inner_joint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.physic.Joint inner_joint
    {
      get { return _inner_joint; }
      set { _inner_joint = value; }
    }
    private cysario.desc.physic.RigidBody _rigid_body = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rigid_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.physic.RigidBody rigid_body
    {
      get { return _rigid_body; }
      set { _rigid_body = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
