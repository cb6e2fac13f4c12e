/*
 * Wraps an optional core library (tag 1) and an optional Scene (tag 2) in one protobuf-net
 * message. The Scene in turn holds the physical, graphical and dose scenes.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"World")]
  public class World : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private cysario.desc.core.Library _library = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"library", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.core.Library library
    {
      get { return _library; }
      set { _library = value; }
    }
    private Scene _scene = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Scene scene
    {
      get { return _scene; }
      set { _scene = value; }
    }
    /// <summary>
    /// Implements IExtensible: fields with tags other than 1 and 2 that are read from a stream are
    /// held here and written back unchanged.
    /// </summary>
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
