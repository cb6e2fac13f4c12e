/*
 * The joint message that PhysicalNode holds as inner_joint: a type from the nested enum, a name, a
 * packed list of doubles and an optional JointParam. The class only stores these values, and
 * nothing here checks that what is filled in joint_param matches type.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace cysario.desc.physic
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Joint")]
    public class Joint : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// FIXED is 0 and the DefaultValue, so a fixed joint writes no type field and a payload
        /// without one reads back as FIXED.
        /// </summary>
        private Joint.Type _type = Joint.Type.FIXED;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Joint.Type.FIXED)]
        public Joint.Type type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Tags in this class run 1, 2, 4, 5, and no member uses tag 3, so any tag-3 data in input
        /// goes to the extension store.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _H_child_parent = new global::System.Collections.Generic.List<double>();
        [global::ProtoBuf.ProtoMember(4, Name=@"H_child_parent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_child_parent
        {
            get { return _H_child_parent; }
        }

        private JointParam _joint_param = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"joint_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public JointParam joint_param
        {
            get { return _joint_param; }
            set { _joint_param = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// The ProtoEnum attributes keep the wire numbers 0 to 4 in step with the C# values.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"Type")]
        public enum Type
        {
            [global::ProtoBuf.ProtoEnum(Name = @"FIXED", Value = 0)]
            FIXED = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"FREE", Value = 1)]
            FREE = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"SERIAL_UNIT", Value = 2)]
            SERIAL_UNIT = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"BALLJOINT", Value = 3)]
            BALLJOINT = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"MAPPED", Value = 4)]
            MAPPED = 4,
        }
    }
}

#pragma warning restore CS1591, CS1573, CS0612, CS3021
