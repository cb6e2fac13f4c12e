/*
 * Describes a free joint as a protobuf-net message with two optional sub-messages, dynamics and
 * state, each a nested class. Both start null and remain null when absent from input, so a reader
 * must check them before use. Dynamics carries two damping values and a flag, each omitted from
 * the wire when at its zero or false default. State carries two lists of doubles that are never
 * null and that deserialization fills by appending.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace cysario.desc.physic
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FreeJoint")]
    public class FreeJoint : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stores unknown fields from input so that a read followed by a write keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tag 1 here is dynamics, while BallJoint puts its dynamics at tag 2, so the two joint
        /// messages do not line up tag for tag even where member names match.
        /// </summary>
        private FreeJoint.Dynamics _dynamics = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dynamics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FreeJoint.Dynamics dynamics
        {
            get { return _dynamics; }
            set { _dynamics = value; }
        }
        private FreeJoint.State _state = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FreeJoint.State state
        {
            get { return _state; }
            set { _state = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Dynamics")]
        public class Dynamics : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Rotation and translation damping are separate doubles. A value of 0 is not written,
            /// so after a read nothing tells an explicit zero apart from an absent field.
            /// </summary>
            private double _rotation_damping = default(double);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rotation_damping", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double rotation_damping
            {
                get { return _rotation_damping; }
                set { _rotation_damping = value; }
            }
            private double _translation_damping = default(double);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"translation_damping", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double translation_damping
            {
                get { return _translation_damping; }
                set { _translation_damping = value; }
            }
            /// <summary>
            /// The flag is stored apart from the damping values, and this class does not check or
            /// gate them against it.
            /// </summary>
            private bool _damping_enabled = default(bool);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damping_enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool damping_enabled
            {
                get { return _damping_enabled; }
                set { _damping_enabled = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Has the same member names and tags as BallJoint.State but is a distinct C# type. Its
        /// lists are written unpacked, so each double gets its own field header.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"State")]
        public class State : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Getter-only and readonly, so callers fill the list with Add or AddRange and cannot
            /// swap it out. A merge into an existing instance appends.
            /// </summary>
            private readonly global::System.Collections.Generic.List<double> _joint_position = new global::System.Collections.Generic.List<double>();
            [global::ProtoBuf.ProtoMember(1, Name=@"joint_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<double> joint_position
            {
                get { return _joint_position; }
            }

            private readonly global::System.Collections.Generic.List<double> _joint_velocity = new global::System.Collections.Generic.List<double>();
            [global::ProtoBuf.ProtoMember(2, Name=@"joint_velocity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<double> joint_velocity
            {
                get { return _joint_velocity; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

#pragma warning restore CS1591, CS1573, CS0612, CS3021
