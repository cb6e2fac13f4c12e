/*
 * Groups a physical_scene, a graphical_scene and a dose_scene into one protobuf-net message under
 * tags 1 to 3. Each is optional and each is a message type from its own namespace. The class only
 * holds the references; nothing here keeps the three scenes consistent with each other. Unknown
 * fields are kept in extensionObject.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Scene")]
  public class Scene : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private cysario.desc.physic.PhysicalScene _physical_scene = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"physical_scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.physic.PhysicalScene physical_scene
    {
      get { return _physical_scene; }
      set { _physical_scene = value; }
    }
    private cysario.desc.graphic.GraphicalScene _graphical_scene = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"graphical_scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.graphic.GraphicalScene graphical_scene
    {
      get { return _graphical_scene; }
      set { _graphical_scene = value; }
    }
    /// <summary>
    /// Optional like the other two. When it is null, tag 3 is absent from the stream and a reader
    /// gets null back.
    /// </summary>
    private cysario.desc.dose.DoseScene _dose_scene = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dose_scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public cysario.desc.dose.DoseScene dose_scene
    {
      get { return _dose_scene; }
      set { _dose_scene = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
