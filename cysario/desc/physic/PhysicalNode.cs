/*
 * Builds a tree of physical nodes as a protobuf-net message. Each node may hold a Joint, a
 * RigidBody and a list of child nodes of the same type, so a whole tree is written by nesting each
 * child inside its parent. Joint and RigidBody start null and stay null when absent.
 */
#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace cysario.desc.physic
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PhysicalNode")]
    public class PhysicalNode : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private Joint _inner_joint = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inner_joint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Joint inner_joint
        {
            get { return _inner_joint; }
            set { _inner_joint = value; }
        }
        private RigidBody _rigid_body = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rigid_body", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RigidBody rigid_body
        {
            get { return _rigid_body; }
            set { _rigid_body = value; }
        }
        /// <summary>
        /// Children are written by value without reference tracking, so a node placed under two
        /// parents is written twice and reads back as two separate objects. Deserializing appends
        /// to this list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PhysicalNode> _children = new global::System.Collections.Generic.List<PhysicalNode>();
        [global::ProtoBuf.ProtoMember(3, Name=@"children", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PhysicalNode> children
        {
            get { return _children; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS1573, CS0612, CS3021
