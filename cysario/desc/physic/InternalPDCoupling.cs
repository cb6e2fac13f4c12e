/*
 * A protobuf-net message for settings that join two named bodies: a name, body_i and body_j, four
 * scalar doubles, two packed lists of doubles and an enabled flag. It has no behaviour beyond
 * property access and the extension hook, and protobuf-net maps each member by its tag. Strings,
 * numbers and the flag at their defaults are left off the wire, and the lists always exist.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace cysario.desc.physic
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InternalPDCoupling")]
    public class InternalPDCoupling : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The three strings default to empty and are not written when empty, so a missing body
        /// name reads back as an empty string rather than null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _body_i = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"body_i", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string body_i
        {
            get { return _body_i; }
            set { _body_i = value; }
        }
        private string _body_j = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"body_j", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string body_j
        {
            get { return _body_j; }
            set { _body_j = value; }
        }
        /// <summary>
        /// Here kr to bt take tags 4 to 7 because the second body name sits at tag 3.
        /// CartesianPDCoupling puts the same names at tags 3 to 6, so data written by one class
        /// does not read correctly as the other.
        /// </summary>
        private double _kr = default(double);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"kr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double kr
        {
            get { return _kr; }
            set { _kr = value; }
        }
        private double _kt = default(double);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"kt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double kt
        {
            get { return _kt; }
            set { _kt = value; }
        }
        private double _br = default(double);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"br", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double br
        {
            get { return _br; }
            set { _br = value; }
        }
        private double _bt = default(double);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double bt
        {
            get { return _bt; }
            set { _bt = value; }
        }
        /// <summary>
        /// Packed lists of any length. An empty list writes nothing, and deserialization appends to
        /// this instance's list. H_jc_j here takes tag 9, which CartesianPDCoupling uses for H_ref.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _H_ic_i = new global::System.Collections.Generic.List<double>();
        [global::ProtoBuf.ProtoMember(8, Name=@"H_ic_i", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_ic_i
        {
            get { return _H_ic_i; }
        }

        private readonly global::System.Collections.Generic.List<double> _H_jc_j = new global::System.Collections.Generic.List<double>();
        [global::ProtoBuf.ProtoMember(9, Name=@"H_jc_j", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_jc_j
        {
            get { return _H_jc_j; }
        }

        /// <summary>
        /// Tag 10 matches the enabled flag in CartesianPDCoupling. False is the default and is not
        /// written.
        /// </summary>
        private bool _enabled = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
        /// <summary>
        /// Unknown fields from input are kept in extensionObject through this hook and written back
        /// on save.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS1573, CS0612, CS3021
