/*
 * Describes a named hollow cone as a protobuf-net message. Field numbers 1 to 7 match pgCone in
 * both name and number, so the outer shape is encoded the same way. Internal_basis_radius,
 * lower_depth and upper_depth follow at 8 to 10. The scalars are reached through properties with
 * setters, and the two lists through getters only. Unrecognised fields are kept in the extension
 * object so they are written back out on the next serialization.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgHollowCone")]
  public class pgHollowCone : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until GetExtensionObject is called with createIfMissing true or the deserializer meets
    /// a field number outside 1 to 10.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    private double _basis_radius = 0;
    private double _top_radius = 0;
    private double _height = 0;
    private double _shift_on_top = 0;
    /// <summary>
    /// No code here compares this with basis_radius; an inner value larger than the outer radius is
    /// stored as given.
    /// </summary>
    private double _internal_basis_radius = 0;
    private double _lower_depth = 0;
    private double _upper_depth = 0;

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

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"basis_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double basis_radius
    {
      get { return _basis_radius; }
      set { _basis_radius = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"top_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double top_radius
    {
      get { return _top_radius; }
      set { _top_radius = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"height", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double height
    {
      get { return _height; }
      set { _height = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"shift_on_top", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double shift_on_top
    {
      get { return _shift_on_top; }
      set { _shift_on_top = value; }
    }
    /// <summary>
    /// Each optional scalar carries DefaultValue 0, so any of them left at 0 is omitted when
    /// writing, and a reader gets the same 0 from the field initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"internal_basis_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double internal_basis_radius
    {
      get { return _internal_basis_radius; }
      set { _internal_basis_radius = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"lower_depth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double lower_depth
    {
      get { return _lower_depth; }
      set { _lower_depth = value; }
    }
    /// <summary>
    /// Ten is the highest number in this contract. A new member must take an unused number such as
    /// 11, since reusing one would let old data fill the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"upper_depth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double upper_depth
    {
      get { return _upper_depth; }
      set { _upper_depth = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
