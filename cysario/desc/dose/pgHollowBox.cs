/*
 * Holds a named hollow box as a protobuf-net message whose only scalar is the name. Position,
 * orientation, size, lower_depth and upper_depth are all getter-only lists of doubles at field
 * numbers 2 to 6. Fields 1 to 4 use the same numbers and names as pgBox, so the extra data sits in
 * fields 5 and 6. Callers or the deserializer fill the lists in place, and the deserializer
 * appends to their current contents.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgHollowBox")]
  public class pgHollowBox : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    private readonly List<double> _size = new List<double>();
    private readonly List<double> _lower_depth = new List<double>();
    private readonly List<double> _upper_depth = new List<double>();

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

    [global::ProtoBuf.ProtoMember(4, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<double> size
    {
      get { return _size; }
    }

    /// <summary>
    /// Kept as a list, unlike the single double lower_depth of pgHollowCone. No length is enforced,
    /// and an empty list produces no entries on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"lower_depth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<double> lower_depth
    {
      get { return _lower_depth; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"upper_depth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<double> upper_depth
    {
      get { return _upper_depth; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
