/*
 * Defines the protobuf-net message classes for a dose calculation: DoseScene is the input, and
 * DoseResult with its MeasurePointResult entries is the output. DoseScene holds scene-wide
 * strings, six lists of nested scene objects, a response kind, optional radiologic parameters and
 * a period. Each scalar field starts at the same value its DefaultValue attribute names, and
 * protobuf-net skips writing members equal to that default. Lists are get-only, so the serializer
 * fills the instance's own list in place when reading. Each class implements IExtensible so fields
 * with unknown numbers survive a round trip.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace cysario.desc.dose
{
  [System.Serializable, ProtoContract(Name = @"DoseScene")]
  public class DoseScene : IExtensible
  {
    /// <summary>
    /// Stores fields read from the wire that match no ProtoMember number; it stays null until
    /// Extensible.GetExtensionObject is asked to create it.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Each initializer must equal the member's DefaultValue. A value equal to the attribute is not
    /// written, and the reader keeps its initializer. For example, name "dose_scene" is omitted and
    /// read back as "dose_scene". If the two differed, an omitted value would come back changed.
    /// </summary>
    private string _name = "dose_scene";
    private string _material_path = "";
    private string _isotope_file_name = "";
    private string _narmer_root = "";
    /// <summary>
    /// These lists have no setters, so deserialization appends to the existing instance. Reading
    /// into an object that already holds items adds to them. An empty list writes nothing.
    /// </summary>
    private readonly List<global::cysario.desc.dose.pgObject> _geometries = new List<global::cysario.desc.dose.pgObject>();
    private readonly List<global::cysario.desc.dose.Activity> _activities = new List<global::cysario.desc.dose.Activity>();
    private readonly List<global::cysario.desc.dose.SourceMesh> _source_meshes = new List<global::cysario.desc.dose.SourceMesh>();
    private readonly List<global::cysario.desc.dose.Source> _sources = new List<global::cysario.desc.dose.Source>();
    private readonly List<global::cysario.desc.dose.Screen> _screens = new List<global::cysario.desc.dose.Screen>();
    private readonly List<global::cysario.desc.dose.MeasurePoint> _measure_points = new List<global::cysario.desc.dose.MeasurePoint>();
    private string _around_layer = "";
    /// <summary>
    /// FLUX has enum value 0 and is both the initializer and the DefaultValue, so a FLUX scene does
    /// not write field 12.
    /// </summary>
    private global::cysario.desc.dose.DoseScene.ResponseKind _response_kind = global::cysario.desc.dose.DoseScene.ResponseKind.FLUX;
    /// <summary>
    /// Null is both the initializer and the DefaultValue, so a scene without parameters omits field
    /// 13 and reads back null. Code using parameters must allow for null.
    /// </summary>
    private global::cysario.desc.dose.RadiologicParameters _parameters = null;
    private double _period = 0;

    [global::System.ComponentModel.DefaultValue("dose_scene"), ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::System.ComponentModel.DefaultValue(""), ProtoMember(2, IsRequired = false, Name = @"material_path", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string material_path
    {
      get { return _material_path; }
      set { _material_path = value; }
    }

    [global::System.ComponentModel.DefaultValue(""), ProtoMember(3, IsRequired = false, Name = @"isotope_file_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string isotope_file_name
    {
      get { return _isotope_file_name; }
      set { _isotope_file_name = value; }
    }

    [global::System.ComponentModel.DefaultValue(""), ProtoMember(4, IsRequired = false, Name = @"narmer_root", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string narmer_root
    {
      get { return _narmer_root; }
      set { _narmer_root = value; }
    }

    /// <summary>
    /// Repeated message field: each pgObject is written as its own field-5 entry, in list order,
    /// and read back in that order.
    /// </summary>
    [ProtoMember(5, Name = @"geometries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::cysario.desc.dose.pgObject> geometries
    {
      get { return _geometries; }
    }

    [ProtoMember(6, Name = @"activities", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::cysario.desc.dose.Activity> activities
    {
      get { return _activities; }
    }

    [ProtoMember(7, Name = @"source_meshes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::cysario.desc.dose.SourceMesh> source_meshes
    {
      get { return _source_meshes; }
    }

    [ProtoMember(8, Name = @"sources", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::cysario.desc.dose.Source> sources
    {
      get { return _sources; }
    }

    [ProtoMember(9, Name = @"screens", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::cysario.desc.dose.Screen> screens
    {
      get { return _screens; }
    }

    [ProtoMember(10, Name = @"measure_points", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::cysario.desc.dose.MeasurePoint> measure_points
    {
      get { return _measure_points; }
    }

    [global::System.ComponentModel.DefaultValue(""), ProtoMember(11, IsRequired = false, Name = @"around_layer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string around_layer
    {
      get { return _around_layer; }
      set { _around_layer = value; }
    }

    /// <summary>
    /// The enum is written as a varint of its numeric value. The ProtoEnum values below match the
    /// C# values, so wire and code numbers agree.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(global::cysario.desc.dose.DoseScene.ResponseKind.FLUX), ProtoMember(12, IsRequired = false, Name = @"response_kind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::cysario.desc.dose.DoseScene.ResponseKind response_kind
    {
      get { return _response_kind; }
      set { _response_kind = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(global::cysario.desc.dose.RadiologicParameters)), ProtoMember(13, IsRequired = false, Name = @"parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::cysario.desc.dose.RadiologicParameters parameters
    {
      get { return _parameters; }
      set { _parameters = value; }
    }

    [global::System.ComponentModel.DefaultValue(0d), ProtoMember(14, IsRequired = false, Name = @"period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double period
    {
      get { return _period; }
      set { _period = value; }
    }

    /// <summary>
    /// Wire names and numbers are fixed by the ProtoEnum attributes. Renumbering a member changes
    /// how stored or exchanged data is read.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ResponseKind")]
    public enum ResponseKind
    {
            
      [global::ProtoBuf.ProtoEnum(Name = @"FLUX", Value = 0)]
      FLUX = 0,
      [global::ProtoBuf.ProtoEnum(Name = @"ENERGY", Value = 1)]
      ENERGY = 1,
      [global::ProtoBuf.ProtoEnum(Name = @"GKAMUGY", Value = 2)]
      GKAMUGY = 2,
      [global::ProtoBuf.ProtoEnum(Name = @"GH10MUSV", Value = 3)]
      GH10MUSV = 3
    }

    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference. The
    /// field is passed by ref so the helper can assign a newly created extension when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

  }

  [System.Serializable, ProtoContract(Name = @"MeasurePointResult")]
  public class MeasurePointResult : IExtensible
  {
    private IExtension extensionObject;

    private string _name = "";
    /// <summary>
    /// No length is enforced, so a position may hold any number of coordinates, including none.
    /// Without IsPacked, each element is written as a separate field-2 entry.
    /// </summary>
    private readonly List<double> _position = new List<double>();
    /// <summary>
    /// Both doses start at 0, matching DefaultValue(0d). A zero result is not written and reads
    /// back as 0, so a missing value and a true zero look the same after reading.
    /// </summary>
    private double _dose = 0;
    private double _integrated_dose = 0;

    [global::System.ComponentModel.DefaultValue(""), ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [ProtoMember(2, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<double> position
    {
      get { return _position; }
    }

    [global::System.ComponentModel.DefaultValue(0d), ProtoMember(3, IsRequired = false, Name = @"dose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double dose
    {
      get { return _dose; }
      set { _dose = value; }
    }

    [global::System.ComponentModel.DefaultValue(0d), ProtoMember(4, IsRequired = false, Name = @"integrated_dose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double integrated_dose
    {
      get { return _integrated_dose; }
      set { _integrated_dose = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [System.Serializable, ProtoContract(Name = @"DoseResult")]
  public class DoseResult : IExtensible
  {
    private IExtension extensionObject;

    /// <summary>
    /// A DoseResult carries only this list. With no entries and no extension data, it serializes to
    /// an empty message.
    /// </summary>
    private readonly List<global::cysario.desc.dose.MeasurePointResult> _measure_point_results = new List<global::cysario.desc.dose.MeasurePointResult>();

    /// <summary>
    /// Entries are written and read in list order. Nothing here ties an entry to a DoseScene
    /// measure point except its own name and position.
    /// </summary>
    [ProtoMember(1, Name = @"measure_point_results", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::cysario.desc.dose.MeasurePointResult> measure_point_results
    {
      get { return _measure_point_results; }
    }

    /// <summary>
    /// Same lazy extension handling as the other two classes, each with its own private field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
