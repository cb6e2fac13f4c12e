/*
 * Describes a named cone as a protobuf-net message: a name, position and orientation lists, and
 * four scalar doubles at field numbers 4 to 7. The serializer reaches every value through the
 * properties. The two lists have no setter, so callers fill them with Add or Clear, and
 * deserialization appends to whatever they already hold. Unknown fields are stored in the
 * extension object. No relation between the radii and the height is checked.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgCone")]
  public class pgCone : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    /// <summary>
    /// Readonly, so the list instance is fixed for the object's life; if the list already holds
    /// three entries and a message with three more is read into the same object, the list ends up
    /// with six.
    /// </summary>
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    private double _basis_radius = 0;
    private double _top_radius = 0;
    private double _height = 0;
    private double _shift_on_top = 0;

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
    /// Because the DefaultValue is 0 and the field is optional, a value of 0 is left off the wire,
    /// so after a round trip a zero cannot be told apart from an unset field.
    /// </summary>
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
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
