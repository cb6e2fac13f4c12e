/*
 * Holds a named hollow sphere as a protobuf-net message, with the name, position and orientation
 * at field numbers 1 to 3 and two optional radii at 4 and 5. External_radius takes field 4, the
 * number pgSphere uses for radius. A pgSphere encoding read as this type therefore puts its radius
 * into external_radius and leaves internal_radius at 0.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgHollowSphere")]
  public class pgHollowSphere : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Gives the IExtensible hook a place to store fields numbered above 5 or otherwise unknown, so
    /// re-serializing keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    private double _external_radius = 0;
    private double _internal_radius = 0;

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

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"external_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double external_radius
    {
      get { return _external_radius; }
      set { _external_radius = value; }
    }
    /// <summary>
    /// Stored independently of external_radius with no ordering check; a 0 here is omitted on write
    /// and reads back as the initializer's 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"internal_radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double internal_radius
    {
      get { return _internal_radius; }
      set { _internal_radius = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
