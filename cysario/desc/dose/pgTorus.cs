/*
 * Carries a named torus as a protobuf-net message, with the name, position and orientation at
 * field numbers 1 to 3, then major_radius, minor_radius, angle_start and angle_end as optional
 * doubles at 4 to 7. pgHollowTorus reuses these seven numbers and names, so data encoded from this
 * type reads into the same properties there, with the extra hollow fields left at 0. Values pass
 * through plain getters and setters with no checks.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgTorus")]
  public class pgTorus : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    /// <summary>
    /// Each scalar starts at 0, matching its DefaultValue; that match is what lets the serializer
    /// skip writing untouched values.
    /// </summary>
    private double _major_radius = 0;
    private double _minor_radius = 0;
    private double _angle_start = 0;
    private double _angle_end = 0;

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
    /// <summary>
    /// The angle pair is neither ordered nor range-limited here; angle_start 300 with angle_end 60
    /// is stored and written exactly so.
    /// </summary>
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
    /// <summary>
    /// Explicit interface member that passes extensionObject by ref, so the library can create and
    /// keep the store on first use when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
