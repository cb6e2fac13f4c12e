/*
 * Describes a ball joint as a protobuf-net message made of four optional sub-messages, each a
 * nested class: kinematics, dynamics, actuation and state. Every class here keeps an extension
 * object, so fields it does not declare survive a read and a later write. Sub-message properties
 * start null and stay null when their field is absent, so readers must check them before use. List
 * properties are created with the object and are never null; the deserializer fills them by
 * appending. Nothing ties the four parts together, and each is read and written on its own.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace cysario.desc.physic
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BallJoint")]
    public class BallJoint : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds unknown fields met while deserializing, so protobuf-net can write them back out on
        /// the next save; it stays null until such data arrives or GetExtensionObject is called
        /// with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private BallJoint.Kinematics _kinematics = null;
        /// <summary>
        /// Tags 1 to 4 are the wire identity of these members, so renumbering one sends existing
        /// serialized data to a different member or into the extension object. A null sub-message
        /// is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"kinematics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BallJoint.Kinematics kinematics
        {
            get { return _kinematics; }
            set { _kinematics = value; }
        }
        private BallJoint.Dynamics _dynamics = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dynamics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BallJoint.Dynamics dynamics
        {
            get { return _dynamics; }
            set { _dynamics = value; }
        }
        private BallJoint.Actuator _actuation = null;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"actuation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BallJoint.Actuator actuation
        {
            get { return _actuation; }
            set { _actuation = value; }
        }
        private BallJoint.State _state = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BallJoint.State state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Passes the field by reference to Extensible.GetExtensionObject, which creates the store
        /// only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Three packed lists of doubles whose length no code here checks. A list of 3 values is
        /// written as one header, a length of 24 and 24 bytes of doubles; an empty list writes
        /// nothing.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Kinematics")]
        public class Kinematics : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Readonly and getter-only, so deserializing adds to this same list, and merging into
            /// an instance that already holds values appends to them instead of replacing them.
            /// </summary>
            private readonly global::System.Collections.Generic.List<double> _p1 = new global::System.Collections.Generic.List<double>();
            [global::ProtoBuf.ProtoMember(1, Name=@"p1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<double> p1
            {
                get { return _p1; }
            }
  
            private readonly global::System.Collections.Generic.List<double> _p2 = new global::System.Collections.Generic.List<double>();
            [global::ProtoBuf.ProtoMember(2, Name=@"p2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<double> p2
            {
                get { return _p2; }
            }
  
            /// <summary>
            /// Here the reference position is a list, unlike the single double of the same name in
            /// MappedJoint.Kinematics.
            /// </summary>
            private readonly global::System.Collections.Generic.List<double> _reference_position = new global::System.Collections.Generic.List<double>();
            [global::ProtoBuf.ProtoMember(3, Name=@"reference_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, Options = global::ProtoBuf.MemberSerializationOptions.Packed)]
            public global::System.Collections.Generic.List<double> reference_position
            {
                get { return _reference_position; }
            }
  
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Holds a single damping value. Because 0 equals the DefaultValue, a zero damping is left
        /// off the wire and an absent field reads back as 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Dynamics")]
        public class Dynamics : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            private double _damping = default(double);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"damping", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(double))]
            public double damping
            {
                get { return _damping; }
                set { _damping = value; }
            }
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Declares no members, so anything that arrives in this message is kept only in its
        /// extension object and written back unchanged.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Actuator")]
        public class Actuator : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
      
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Unlike the Kinematics lists, these lists are not marked packed, so each value is written
        /// with its own field header: 3 positions cost three headers plus 24 bytes.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"State")]
        public class State : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension extensionObject;
            private readonly global::System.Collections.Generic.List<double> _joint_position = new global::System.Collections.Generic.List<double>();
            [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"joint_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<double> joint_position
            {
                get { return _joint_position; }
            }

            private readonly global::System.Collections.Generic.List<double> _joint_velocity = new global::System.Collections.Generic.List<double>();
            [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"joint_velocity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
