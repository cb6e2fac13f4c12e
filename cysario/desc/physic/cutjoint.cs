/*
 * A protobuf-net message that names a joint between two bodies by their names and carries a packed
 * list of doubles and an enabled flag. It only stores data: body_i and body_j are plain strings
 * that nothing here resolves or checks. Empty strings, false and an empty list are left off the
 * wire and read back as those defaults.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace cysario.desc.physic
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CutJoint")]
    public class CutJoint : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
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
        /// Packed repeated doubles of any length. Sixteen values are written as one header, a
        /// length of 128 and 128 bytes. Deserialization appends to this readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _H_body_j_body_i = new global::System.Collections.Generic.List<double>();
        [global::ProtoBuf.ProtoMember(4, Name=@"H_body_j_body_i", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_body_j_body_i
        {
            get { return _H_body_j_body_i; }
        }

        /// <summary>
        /// Uses tag 5 in this class. False is the default and is not written, so an absent flag
        /// reads as false.
        /// </summary>
        private bool _enabled = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS1573, CS0612, CS3021
