/*
 * Holds one optional humanoid_model for protobuf-net serialization. Any fields it does not
 * recognise are kept in extensionObject, so they survive a read-then-write round trip.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ControllableHuman")]
  public class ControllableHuman : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Stays null until set. A null value is skipped when writing, and a message without tag 1
    /// reads back as null.
    /// </summary>
    private cysario.desc.control.HumanoidModel _humanoid_model = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"humanoid_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.control.HumanoidModel humanoid_model
    {
      get { return _humanoid_model; }
      set { _humanoid_model = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
