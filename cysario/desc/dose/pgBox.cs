/*
 * Holds a named box shape as a protobuf-net message, with a string name and three lists of doubles
 * for position, orientation and size under field numbers 1 to 4. The serializer reads and writes
 * each value through the properties by those numbers. Fields it does not recognise are kept in the
 * extension object, so they survive a round trip. Nothing checks how many numbers each list holds.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace cysario.desc.dose
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"pgBox")]
  public class pgBox : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until an unrecognised field is read or GetExtensionObject is called with
    /// createIfMissing set, at which point the library creates and stores it here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private string _name = "";
    private readonly List<double> _position = new List<double>();
    private readonly List<double> _orientation = new List<double>();
    private readonly List<double> _size = new List<double>();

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
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
}
