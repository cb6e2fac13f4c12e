/*
 * Carries a named cylinder as a protobuf-net message, with the name and the position and
 * orientation lists at field numbers 1 to 3, plus radius at 4 and half_length at 5. Getters and
 * setters go straight to the backing fields, so any double, including a negative one or NaN, is
 * stored as given. Unknown fields read from the wire are parked in the extension object.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgCylinder")]
  public class pgCylinder : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    private double _radius = 0;
    private double _half_length = 0;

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

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double radius
    {
      get { return _radius; }
      set { _radius = value; }
    }
    /// <summary>
    /// The field numbers, not the property names, identify each value on the wire; renumbering
    /// half_length would make existing encoded data load into a different property or fall into the
    /// extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"half_length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double half_length
    {
      get { return _half_length; }
      set { _half_length = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
