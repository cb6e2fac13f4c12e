/*
 * Describes the physics side of a robot for protobuf-net, with an optional multi_body_model under
 * tag 1 and an optional semantic_layer under tag 2. The nested SemanticLayer class holds two
 * repeated Slot lists, male_slots and female_slots. It is serialized as its own message inside the
 * robot's tag-2 block. Both classes keep unknown fields in their own extensionObject.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PhysicalRobot")]
  public class PhysicalRobot : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private cysario.desc.physic.MultiBodyModel _multi_body_model = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"multi_body_model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.physic.MultiBodyModel multi_body_model
    {
      get { return _multi_body_model; }
      set { _multi_body_model = value; }
    }
    /// <summary>
    /// Null by default, in which case neither slot list is written. A non-null but empty
    /// SemanticLayer still writes a tag-2 key followed by a zero length.
    /// </summary>
    private SemanticLayer _semantic_layer = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"semantic_layer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SemanticLayer semantic_layer
    {
      get { return _semantic_layer; }
      set { _semantic_layer = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Nested, so its C# name is PhysicalRobot.SemanticLayer while its contract name stays
    /// SemanticLayer. Both lists hold Slot items and differ only by tag (1 for male_slots, 2 for
    /// female_slots), which is how a reader tells them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SemanticLayer")]
    public class SemanticLayer : IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;
      private readonly global::System.Collections.Generic.List<cysario.desc.physic.Slot> _male_slots = new global::System.Collections.Generic.List<cysario.desc.physic.Slot>();
      [global::ProtoBuf.ProtoMember(1, Name=@"male_slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<cysario.desc.physic.Slot> male_slots
      {
        get { return _male_slots; }
      }
    
      private readonly global::System.Collections.Generic.List<cysario.desc.physic.Slot> _female_slots = new global::System.Collections.Generic.List<cysario.desc.physic.Slot>();
      [global::ProtoBuf.ProtoMember(2, Name=@"female_slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<cysario.desc.physic.Slot> female_slots
      {
        get { return _female_slots; }
      }
      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
  
}
