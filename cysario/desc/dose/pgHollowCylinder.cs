/*
 * Carries a named hollow cylinder as a protobuf-net message. The name, position and orientation
 * sit at field numbers 1 to 3, and internal_radius, external_radius, height, lower_height and
 * upper_height are optional doubles at 4 to 8. Its numbering does not follow pgCylinder, whose
 * field 4 is radius and field 5 is half_length, so data encoded from one does not read
 * meaningfully as the other. Setters store any double without checks, and unknown fields go to the
 * extension object.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgHollowCylinder")]
  public class pgHollowCylinder : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    /// <summary>
    /// Exposed only through a getter, so the serializer and callers share this one list; it cannot
    /// be replaced, only cleared or added to.
    /// </summary>
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    private double _internal_radius = 0;
    private double _external_radius = 0;
    private double _height = 0;
    private double _lower_height = 0;
    private double _upper_height = 0;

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
    /// Nothing ties internal_radius to external_radius; an inner value of 5 with an outer value of
    /// 3 is kept exactly as set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"internal_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double internal_radius
    {
      get { return _internal_radius; }
      set { _internal_radius = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"external_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double external_radius
    {
      get { return _external_radius; }
      set { _external_radius = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double height
    {
      get { return _height; }
      set { _height = value; }
    }
    /// <summary>
    /// Like every scalar here, 0 is treated as the default and not written, so a deserialized 0
    /// means either zero or absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"lower_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double lower_height
    {
      get { return _lower_height; }
      set { _lower_height = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"upper_height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double upper_height
    {
      get { return _upper_height; }
      set { _upper_height = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
