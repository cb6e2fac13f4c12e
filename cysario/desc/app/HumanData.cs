/*
 * Bundles three views of one human into a protobuf-net message: graphical_human (tag 1),
 * physical_human (tag 2) and controllable_human (tag 3). Each is an optional nested message that
 * may be null. Each part is written as its own length-delimited block, so any of them can be
 * present without the others. Unknown fields are kept in extensionObject.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HumanData")]
  public class HumanData : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private GraphicalHuman _graphical_human = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"graphical_human", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GraphicalHuman graphical_human
    {
      get { return _graphical_human; }
      set { _graphical_human = value; }
    }
    private PhysicalHuman _physical_human = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"physical_human", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PhysicalHuman physical_human
    {
      get { return _physical_human; }
      set { _physical_human = value; }
    }
    /// <summary>
    /// Null by default. Setting it to null drops tag 3 from the next write, and a reader then sees
    /// no controllable part at all.
    /// </summary>
    private ControllableHuman _controllable_human = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"controllable_human", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ControllableHuman controllable_human
    {
      get { return _controllable_human; }
      set { _controllable_human = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
