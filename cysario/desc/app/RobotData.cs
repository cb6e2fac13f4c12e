/*
 * Pairs a robot's graphic description (tag 1) with its physical one (tag 2) as optional nested
 * protobuf-net messages. Unknown fields are kept in extensionObject.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;
namespace cysario.desc.app
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobotData")]
  public class RobotData : IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private GraphicalRobot _graphical_robot = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"graphical_robot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GraphicalRobot graphical_robot
    {
      get { return _graphical_robot; }
      set { _graphical_robot = value; }
    }
    /// <summary>
    /// May be null even when graphical_robot is set, so code reading a RobotData has to check each
    /// part before use. When set, its block starts with key byte (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    private PhysicalRobot _physical_robot = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"physical_robot", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PhysicalRobot physical_robot
    {
      get { return _physical_robot; }
      set { _physical_robot = value; }
    }
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
