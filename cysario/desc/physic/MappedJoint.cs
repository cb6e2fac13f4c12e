/*
 * A protobuf-net message holding a type from its nested enum, a string naming another joint and an
 * optional Kinematics sub-message with two packed lists and three scalars. The class only stores
 * these values; nothing here looks up the named joint or checks that it exists. Fields at their
 * defaults, HINGE, the empty string, 0 and null, are left off the wire and read back as those same
 * defaults.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace cysario.desc.physic
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MappedJoint")]
    public class MappedJoint : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// HINGE is 0 and is the DefaultValue, so a hinge type is never written and a payload with
        /// no type field reads as HINGE; only PRISMATIC puts a type value on the wire.
        /// </summary>
        private MappedJoint.Type _type = MappedJoint.Type.HINGE;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MappedJoint.Type.HINGE)]
        public MappedJoint.Type type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// A plain string whose empty default is not written.
        /// </summary>
        private string _controlling_joint_name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"controlling_joint_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string controlling_joint_name
        {
            get { return _controlling_joint_name; }
            set { _controlling_joint_name = value; }
        }
        private MappedJoint.Kinematics _kinematics = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kinematics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MappedJoint.Kinematics kinematics
        {
            get { return _kinematics; }
            set { _kinematics = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Kinematics")]
        public class Kinematics : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Packed double lists whose length no code here checks. Three values become one
            /// header, a length of 24 and 24 bytes, and deserializing appends to this list.
            /// </summary>
            private readonly global::System.Collections.Generic.List<double> _axis_in_parent = new global::System.Collections.Generic.List<double>();
            [global::ProtoBuf.ProtoMember(1, Name=@"axis_in_parent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<double> axis_in_parent
            {
                get { return _axis_in_parent; }
            }

            private readonly global::System.Collections.Generic.List<double> _center_in_parent = new global::System.Collections.Generic.List<double>();
            [global::ProtoBuf.ProtoMember(2, Name=@"center_in_parent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<double> center_in_parent
            {
                get { return _center_in_parent; }
            }

            /// <summary>
            /// Each of scale, offset and reference_position defaults to 0 and is omitted when 0, so
            /// after a read a scale of 0 cannot be told apart from a missing scale.
            /// </summary>
            private double _scale = default(double);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"scale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double scale
            {
                get { return _scale; }
                set { _scale = value; }
            }
            private double _offset = default(double);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double offset
            {
                get { return _offset; }
                set { _offset = value; }
            }
            /// <summary>
            /// A single double here, while BallJoint.Kinematics keeps a list under the same name.
            /// </summary>
            private double _reference_position = default(double);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reference_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double reference_position
            {
                get { return _reference_position; }
                set { _reference_position = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// The ProtoEnum Value settings give the numbers written on the wire. Reordering the C#
        /// members leaves stored data intact, but changing a Value changes what stored data means.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"Type")]
        public enum Type
        {
            [global::ProtoBuf.ProtoEnum(Name = @"HINGE", Value = 0)]
            HINGE = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"PRISMATIC", Value = 1)]
            PRISMATIC = 1,
        }
    }
}

#pragma warning restore CS1591, CS1573, CS0612, CS3021
