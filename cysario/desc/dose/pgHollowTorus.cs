/*
 * Describes a named hollow torus as a protobuf-net message. Field numbers 1 to 7 carry the same
 * names as in pgTorus, so the solid part of the shape is encoded identically, and
 * internal_minor_radius, start_depth and end_depth extend it at 8 to 10. Every scalar is an
 * optional double that defaults to 0 and is set without validation. Position and orientation are
 * getter-only lists filled in place, and fields outside this contract are held by the extension
 * object.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgHollowTorus")]
  public class pgHollowTorus : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    private double _major_radius = 0;
    private double _minor_radius = 0;
    /// <summary>
    /// angle_start and angle_end are independent doubles; no code orders them or limits their
    /// range, so an end below the start is stored unchanged.
    /// </summary>
    private double _angle_start = 0;
    private double _angle_end = 0;
    /// <summary>
    /// Kept apart from minor_radius with no check that it is smaller; both are written only when
    /// non-zero.
    /// </summary>
    private double _internal_minor_radius = 0;
    private double _start_depth = 0;
    private double _end_depth = 0;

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

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"major_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double major_radius
    {
      get { return _major_radius; }
      set { _major_radius = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"minor_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double minor_radius
    {
      get { return _minor_radius; }
      set { _minor_radius = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"angle_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double angle_start
    {
      get { return _angle_start; }
      set { _angle_start = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"angle_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double angle_end
    {
      get { return _angle_end; }
      set { _angle_end = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"internal_minor_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double internal_minor_radius
    {
      get { return _internal_minor_radius; }
      set { _internal_minor_radius = value; }
    }
    /// <summary>
    /// start_depth and end_depth use tags 9 and 10; swapping those numbers would swap the values
    /// read from existing data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"start_depth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double start_depth
    {
      get { return _start_depth; }
      set { _start_depth = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"end_depth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double end_depth
    {
      get { return _end_depth; }
      set { _end_depth = value; }
    }
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference.
    /// It passes the field by ref so the library can create the extension object and store it on
    /// first need.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
