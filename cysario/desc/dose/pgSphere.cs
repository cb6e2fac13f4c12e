/*
 * Holds a named sphere as a protobuf-net message, with the name at field 1, position and
 * orientation as lists of doubles at 2 and 3, and a single radius at 4. Properties map directly
 * onto private fields, and fields not in this contract are preserved through the extension object.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgSphere")]
  public class pgSphere : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    private readonly List<double> _position = new List<double>();
    /// <summary>
    /// No length check applies; position and orientation may hold any number of entries, including
    /// none.
    /// </summary>
    private readonly List<double> _orientation = new List<double>();
    private double _radius = 0;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<double> position
    {
      get { return _position; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"orientation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<double> orientation
    {
      get { return _orientation; }
    }

    /// <summary>
    /// A radius of 0 equals the DefaultValue and is not serialized; negative values are accepted
    /// and written as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double radius
    {
      get { return _radius; }
      set { _radius = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
