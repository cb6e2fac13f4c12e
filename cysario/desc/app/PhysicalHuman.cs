/*
 * Wraps one optional multi_body_model under tag 1 as a protobuf-net message, keeping unknown
 * fields in extensionObject for a round trip.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PhysicalHuman")]
  public class PhysicalHuman : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Null until set. When present it is written with key byte (1 &lt;&lt; 3) | 2 = 10; when null,
    /// nothing is written.
    /// </summary>
    private cysario.desc.physic.MultiBodyModel _multi_body_model = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"multi_body_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.physic.MultiBodyModel multi_body_model
    {
      get { return _multi_body_model; }
      set { _multi_body_model = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
