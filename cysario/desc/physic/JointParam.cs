/*
 * Groups joint parameters into one protobuf-net message: an optional free joint, a list of unit
 * joints, an optional ball joint and an optional mapped joint. Nothing in the class limits how
 * many of these are set, so any combination, including none, can be written and read back.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace cysario.desc.physic
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"JointParam")]
    public class JointParam : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Optional members start null and are skipped on write when null, so a reader gets null
        /// for any that were absent.
        /// </summary>
        private FreeJoint _free_joint = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"free_joint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FreeJoint free_joint
        {
            get { return _free_joint; }
            set { _free_joint = value; }
        }
        /// <summary>
        /// Its items are messages, so this list is not packed. Each UnitJoint is written as its own
        /// length-delimited entry under tag 2, and deserializing appends them in the order read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UnitJoint> _unit_joints = new global::System.Collections.Generic.List<UnitJoint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"unit_joints", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UnitJoint> unit_joints
        {
            get { return _unit_joints; }
        }

        private BallJoint _ball_joint = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ball_joint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BallJoint ball_joint
        {
            get { return _ball_joint; }
            set { _ball_joint = value; }
        }
        private MappedJoint _mapped_joint = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mapped_joint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MappedJoint mapped_joint
        {
            get { return _mapped_joint; }
            set { _mapped_joint = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS1573, CS0612, CS3021
