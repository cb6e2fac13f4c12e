/*
 * A protobuf-net message holding named settings for one body: two strings, four scalar doubles,
 * three packed lists of doubles and an enabled flag. It has no logic beyond property access and
 * the extension hook, and protobuf-net matches each member by its tag. Strings, scalars and the
 * flag at their defaults are left off the wire and read back as those defaults. The lists always
 * exist.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace cysario.desc.physic
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CartesianPDCoupling")]
    public class CartesianPDCoupling : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Name and body default to empty. An empty string matches the DefaultValue and is not
        /// written, so an absent field and an explicit empty string read back the same.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _body = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string body
        {
            get { return _body; }
            set { _body = value; }
        }
        /// <summary>
        /// Here kr, kt, br and bt use tags 3 to 6, one lower than in InternalPDCoupling, which has
        /// a second body name at tag 3. The two classes share member names but not wire layout.
        /// </summary>
        private double _kr = default(double);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double kr
        {
            get { return _kr; }
            set { _kr = value; }
        }
        private double _kt = default(double);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"kt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double kt
        {
            get { return _kt; }
            set { _kt = value; }
        }
        private double _br = default(double);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"br", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double br
        {
            get { return _br; }
            set { _br = value; }
        }
        private double _bt = default(double);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double bt
        {
            get { return _bt; }
            set { _bt = value; }
        }
        /// <summary>
        /// Packed repeated doubles whose length no code here checks. Sixteen values would be
        /// written as one header, a length of 128 and 128 bytes. Deserializing appends to this
        /// existing list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _H_ic_i = new global::System.Collections.Generic.List<double>();
        [global::ProtoBuf.ProtoMember(7, Name=@"H_ic_i", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_ic_i
        {
            get { return _H_ic_i; }
        }

        private readonly global::System.Collections.Generic.List<double> _H_jc_j = new global::System.Collections.Generic.List<double>();
        [global::ProtoBuf.ProtoMember(8, Name=@"H_jc_j", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_jc_j
        {
            get { return _H_jc_j; }
        }

        /// <summary>
        /// H_ref takes tag 9, which InternalPDCoupling gives to H_jc_j, while enabled stays at tag
        /// 10 in both classes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _H_ref = new global::System.Collections.Generic.List<double>();
        [global::ProtoBuf.ProtoMember(9, Name=@"H_ref", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_ref
        {
            get { return _H_ref; }
        }

        /// <summary>
        /// False is the default and is not written, so a payload that never set this field reads
        /// back as false.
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
        /// Unknown fields read from input are kept in extensionObject through this hook and written
        /// back on the next save.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS1573, CS0612, CS3021
