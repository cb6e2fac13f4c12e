/*
 * Describes a named polyhedron as a protobuf-net message: the name, position and orientation at
 * field numbers 1 to 3, then a path string at 4 and a binary flag at 5. The class holds only the
 * path text and the flag, not the geometry, and nothing in it opens or checks that path. Unknown
 * fields are kept in the extension object.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgPolyhedron")]
  public class pgPolyhedron : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    private string _path = "";
    private bool _binary = false;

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
    /// An empty path matches the DefaultValue and is not written, so readers get back the
    /// initializer's empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"path", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string path
    {
      get { return _path; }
      set { _path = value; }
    }
    /// <summary>
    /// False is the default and is omitted when writing, so only a true value appears in encoded
    /// data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"binary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool binary
    {
      get { return _binary; }
      set { _binary = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
