/*
 * Declares protobuf-net message contracts so these records can be read from and written to the
 * protobuf wire format. Foot nests a list of ContactFrame messages and KeyPoses holds two optional
 * KeyPose messages, while the other body types carry a name string and a list of doubles.
 * JointMapping is a flat set of integer fields. Each list lives in a readonly field, so the
 * serializer fills it by adding items rather than replacing it. Each type also keeps unknown
 * fields in a private extension object, so data whose tags these contracts lack survives being
 * read and written again.
 */
using System;

using ProtoBuf;

namespace cysario.desc.control
{
    /// <summary>
    /// Message with a single repeated double field. Among the shown types it appears only as an
    /// entry of Foot.contact_frames.
    /// </summary>
    [ProtoContract(Name = @"ContactFrame")]
    [global::System.Serializable]
    public class ContactFrame : IExtensible
    {
        /// <summary>
        /// Created once and never reassigned, so the list reference stays stable. Decoding appends
        /// each value to it, and merging a second message into the same instance joins both sets of
        /// values rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _H_contact = new global::System.Collections.Generic.List<double>();
        
        /// <summary>
        /// Packed means every value is written in one length-delimited block under tag 1, not with
        /// one key per value. For example, 12 doubles cost a one-byte key, a one-byte length of 96
        /// and 96 bytes of data. No count is checked: an empty list writes nothing, and any number
        /// of values is accepted on read.
        /// </summary>
        [ProtoMember(1, Name=@"H_contact", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_contact
        {
            // There is no setter, so callers and the serializer both work on the list created
            // above; contents change only through the returned reference.
            get { return _H_contact; }
        }
          
        /// <summary>
        /// Holds fields read from the wire whose tags this contract does not declare. It stays null
        /// until something asks for it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Passes the field by reference so the helper can create and store the extension object on
        /// first demand. It returns null when createIfMissing is false and nothing has been stored.
        /// Unknown fields kept here are written out again on the next serialization, so a
        /// read-then-write round trip does not drop them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A named segment plus one packed double list. Head and Waist share this shape and differ only
    /// in the list's name and in tag 2's meaning to their consumers.
    /// </summary>
    [ProtoContract(Name = @"Hand")]
    [global::System.Serializable]
    public class Hand : IExtensible
    {
        /// <summary>
        /// Readonly for the same reason as in ContactFrame: decoding and merging append into this
        /// single list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _H_palm = new global::System.Collections.Generic.List<double>();
        
        /// <summary>
        /// The declared default is the empty string, so an empty name is left off the wire. A
        /// message without tag 1 therefore keeps the empty initializer rather than null.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"segment_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string segment_name { get; set; } = "";
        
        /// <summary>
        /// Tag 2 is packed like ContactFrame.H_contact, and the element count is left to consumers.
        /// </summary>
        [ProtoMember(2, Name=@"H_palm", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_palm
        {
            get { return _H_palm; }
        }
          
        /// <summary>
        /// The same unknown-field store as in ContactFrame. Each instance keeps its own, so unknown
        /// data stays with the message it arrived in.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A named segment with a packed double list and a nested list of ContactFrame messages. One
    /// Foot can carry any number of contact frames, including none.
    /// </summary>
    [ProtoContract(Name = @"Foot")]
    [global::System.Serializable]
    public class Foot : IExtensible
    {
        private readonly global::System.Collections.Generic.List<double> _H_sole = new global::System.Collections.Generic.List<double>();
        /// <summary>
        /// Messages cannot be packed, so each ContactFrame is written as its own length-delimited
        /// entry under tag 3. On read, each entry becomes a new ContactFrame added to this list in
        /// wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ContactFrame> _contact_frames = new global::System.Collections.Generic.List<ContactFrame>();
        
        /// <summary>
        /// Same empty-string default rule as Hand.segment_name: an empty name is not written, and
        /// an absent tag 1 reads back as the empty string.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"segment_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string segment_name { get; set; } = "";
        
        /// <summary>
        /// Packed under tag 2, like the other double lists. Its length is independent of
        /// contact_frames.
        /// </summary>
        [ProtoMember(2, Name=@"H_sole", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_sole
        {
            get { return _H_sole; }
        }
          
        /// <summary>
        /// Tag 3 repeats once per element. An empty list writes no tag 3 at all, so on read it
        /// looks the same as a message that never had the field.
        /// </summary>
        [ProtoMember(3, Name=@"contact_frames", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<ContactFrame> contact_frames
        {
            get { return _contact_frames; }
        }
          
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same layout as Hand, with the double list named H_gaze under tag 2.
    /// </summary>
    [ProtoContract(Name = @"Head")]
    [global::System.Serializable]
    public class Head : IExtensible
    {
        private readonly global::System.Collections.Generic.List<double> _H_gaze = new global::System.Collections.Generic.List<double>();
        
        [ProtoMember(1, IsRequired = false, Name=@"segment_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string segment_name { get; set; } = "";
        
        /// <summary>
        /// Packed double list. As with every list here, neither its length nor its values are
        /// checked on write or read.
        /// </summary>
        [ProtoMember(2, Name=@"H_gaze", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_gaze
        {
            get { return _H_gaze; }
        }
          
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same layout as Hand, with the double list named H_heading under tag 2.
    /// </summary>
    [ProtoContract(Name = @"Waist")]
    [global::System.Serializable]
    public class Waist : IExtensible
    {
        private readonly global::System.Collections.Generic.List<double> _H_heading = new global::System.Collections.Generic.List<double>();
        
        [ProtoMember(1, IsRequired = false, Name=@"segment_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string segment_name { get; set; } = "";
        
        /// <summary>
        /// Packed double list under tag 2, appended to in place when decoding.
        /// </summary>
        [ProtoMember(2, Name=@"H_heading", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_heading
        {
            get { return _H_heading; }
        }
          
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A flat set of optional int fields, each defaulting to zero. A zero is not written, so a
    /// reader cannot tell an explicit zero from a missing field; both decode to 0.
    /// </summary>
    [ProtoContract(Name = @"JointMapping")]
    [global::System.Serializable]
    public class JointMapping : IExtensible
    {
        /// <summary>
        /// TwosComplement makes each value a plain varint. Small non-negative ints take one byte,
        /// but any negative int takes ten bytes because it is sign-extended to 64 bits before
        /// encoding.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"lhip_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lhip_flexion { get; set; } = 0;

        [ProtoMember(2, IsRequired = false, Name=@"lhip_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lhip_abduction { get; set; } = 0;
        [ProtoMember(3, IsRequired = false, Name=@"lhip_internal_rotation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lhip_internal_rotation { get; set; } = 0;
        [ProtoMember(4, IsRequired = false, Name=@"rhip_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rhip_flexion { get; set; } = 0;
        [ProtoMember(5, IsRequired = false, Name=@"rhip_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rhip_abduction { get; set; } = 0;
        [ProtoMember(6, IsRequired = false, Name=@"rhip_internal_rotation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rhip_internal_rotation { get; set; } = 0;
        [ProtoMember(7, IsRequired = false, Name=@"lknee_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lknee_flexion { get; set; } = 0;
        [ProtoMember(8, IsRequired = false, Name=@"lknee_internal_rotation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lknee_internal_rotation { get; set; } = 0;
        [ProtoMember(9, IsRequired = false, Name=@"rknee_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rknee_flexion { get; set; } = 0;
        [ProtoMember(10, IsRequired = false, Name=@"rknee_internal_rotation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rknee_internal_rotation { get; set; } = 0;
        [ProtoMember(11, IsRequired = false, Name=@"lankle_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lankle_flexion { get; set; } = 0;
        [ProtoMember(12, IsRequired = false, Name=@"lankle_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lankle_abduction { get; set; } = 0;
        [ProtoMember(13, IsRequired = false, Name=@"rankle_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankle_flexion { get; set; } = 0;
        [ProtoMember(14, IsRequired = false, Name=@"rankle_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rankle_abduction { get; set; } = 0;
        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte, since 15 &lt;&lt; 3 = 120 is below
        /// 128.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name=@"ltoes_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ltoes_flexion { get; set; } = 0;
        /// <summary>
        /// From tag 16 onward the key needs two bytes, because 16 &lt;&lt; 3 = 128 no longer fits
        /// in seven bits. This adds one byte to each non-zero field from here on.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name=@"rtoes_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rtoes_flexion { get; set; } = 0;
        [ProtoMember(17, IsRequired = false, Name=@"lclav_elevation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lclav_elevation { get; set; } = 0;
        [ProtoMember(18, IsRequired = false, Name=@"lclav_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lclav_abduction { get; set; } = 0;
        [ProtoMember(19, IsRequired = false, Name=@"rclav_elevation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rclav_elevation { get; set; } = 0;
        [ProtoMember(20, IsRequired = false, Name=@"rclav_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rclav_abduction { get; set; } = 0;
        [ProtoMember(21, IsRequired = false, Name=@"lshoulder_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lshoulder_flexion { get; set; } = 0;
        [ProtoMember(22, IsRequired = false, Name=@"lshoulder_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lshoulder_abduction { get; set; } = 0;
        [ProtoMember(23, IsRequired = false, Name=@"lshoulder_internal_rotation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lshoulder_internal_rotation { get; set; } = 0;
        [ProtoMember(24, IsRequired = false, Name=@"rshoulder_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rshoulder_flexion { get; set; } = 0;
        [ProtoMember(25, IsRequired = false, Name=@"rshoulder_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rshoulder_abduction { get; set; } = 0;
        [ProtoMember(26, IsRequired = false, Name=@"rshoulder_internal_rotation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rshoulder_internal_rotation { get; set; } = 0;
        [ProtoMember(27, IsRequired = false, Name=@"lelbow_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lelbow_flexion { get; set; } = 0;
        [ProtoMember(28, IsRequired = false, Name=@"lelbow_pronation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lelbow_pronation { get; set; } = 0;
        /// <summary>
        /// These four fields use tags 1001 to 1004 although they are declared between tags 28 and
        /// 29. The tag, not the declaration order, identifies a field on the wire, so moving these
        /// lines changes nothing. Changing any tag number, however, makes existing data decode into
        /// the wrong property or into the extension store.
        /// </summary>
        [ProtoMember(1001, IsRequired = false, Name=@"dummy1", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dummy1 { get; set; } = 0;
        /// <summary>
        /// The key for tag 1002 is 1002 &lt;&lt; 3 = 8016, which still fits in a two-byte varint
        /// like the other tags above 15.
        /// </summary>
        [ProtoMember(1002, IsRequired = false, Name=@"dummy2", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dummy2 { get; set; } = 0;
        [ProtoMember(1003, IsRequired = false, Name=@"dummy3", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dummy3 { get; set; } = 0;
        [ProtoMember(1004, IsRequired = false, Name=@"dummy4", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dummy4 { get; set; } = 0;
        /// <summary>
        /// Tag numbering resumes at 29, continuing directly from lelbow_pronation at tag 28.
        /// </summary>
        [ProtoMember(29, IsRequired = false, Name=@"relbow_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int relbow_flexion { get; set; } = 0;
        [ProtoMember(30, IsRequired = false, Name=@"relbow_pronation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int relbow_pronation { get; set; } = 0;
        [ProtoMember(31, IsRequired = false, Name=@"lwrist_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lwrist_flexion { get; set; } = 0;
        [ProtoMember(32, IsRequired = false, Name=@"lwrist_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lwrist_abduction { get; set; } = 0;
        [ProtoMember(33, IsRequired = false, Name=@"rwrist_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rwrist_flexion { get; set; } = 0;

        /// <summary>
        /// Like every field in this type, a negative value here costs ten bytes on the wire, while
        /// zero costs nothing.
        /// </summary>
        [ProtoMember(34, IsRequired = false, Name=@"rwrist_abduction", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rwrist_abduction { get; set; } = 0;
        [ProtoMember(35, IsRequired = false, Name=@"lumbar_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lumbar_flexion { get; set; } = 0;
        [ProtoMember(36, IsRequired = false, Name=@"lumbar_lateral_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lumbar_lateral_flexion { get; set; } = 0;
        [ProtoMember(37, IsRequired = false, Name=@"lumbar_rotation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lumbar_rotation { get; set; } = 0;
        [ProtoMember(38, IsRequired = false, Name=@"torso_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int torso_flexion { get; set; } = 0;
        [ProtoMember(39, IsRequired = false, Name=@"torso_lateral_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int torso_lateral_flexion { get; set; } = 0;
        [ProtoMember(40, IsRequired = false, Name=@"torso_rotation", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int torso_rotation { get; set; } = 0;
        [ProtoMember(41, IsRequired = false, Name=@"neck_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int neck_flexion { get; set; } = 0;
        [ProtoMember(42, IsRequired = false, Name=@"neck_lateral_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int neck_lateral_flexion { get; set; } = 0;
        [ProtoMember(43, IsRequired = false, Name=@"neck_rotation", DataFormat = DataFormat.TwosComplement)]
       [global::System.ComponentModel.DefaultValue(default(int))]
        public int neck_rotation { get; set; } = 0;
        [ProtoMember(44, IsRequired = false, Name=@"head_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int head_flexion { get; set; } = 0;
        [ProtoMember(45, IsRequired = false, Name=@"head_lateral_flexion", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int head_lateral_flexion { get; set; } = 0;
        /// <summary>
        /// Any incoming tag that matches none of the 49 declared above, such as anything from 46 to
        /// 1000, is kept here instead of being discarded.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Two packed double lists with no name field. Nothing ties the length of one list to the
    /// other, so any pairing of counts is accepted.
    /// </summary>
    [ProtoContract(Name = @"KeyPose")]
    [global::System.Serializable]
    public class KeyPose : IExtensible
    {
        /// <summary>
        /// Readonly, so decoding appends into this list. Reusing an instance for a second decode
        /// without clearing it leaves the old values in front of the new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _H_root = new global::System.Collections.Generic.List<double>();
        
        [ProtoMember(1, Name=@"H_root", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> H_root
        {
            get { return _H_root; }
        }

        /// <summary>
        /// A second readonly list under tag 2, filled independently of H_root.
        /// </summary>
        private readonly global::System.Collections.Generic.List<double> _q = new global::System.Collections.Generic.List<double>();
        
        /// <summary>
        /// Packed like H_root. The two lists are read and written separately, so their values are
        /// never interleaved on the wire.
        /// </summary>
        [ProtoMember(2, Name=@"q", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
        public global::System.Collections.Generic.List<double> q
        {
            get { return _q; }
        }

        /// <summary>
        /// Unknown-field store for this pose, kept apart from the one in the enclosing KeyPoses.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds two optional KeyPose messages under tags 1 and 2. Either may be null, both after
    /// construction and after reading a message that omits that tag, so each needs a null check
    /// before use.
    /// </summary>
    [ProtoContract(Name = @"KeyPoses")]
    [global::System.Serializable]
    public class KeyPoses : IExtensible
    {
        /// <summary>
        /// A null reference is not written. A set KeyPose is written as a nested length-delimited
        /// message, even when both of its lists are empty, so an empty pose still reads back as a
        /// non-null KeyPose.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"n_pose", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue((string)null)]
        public KeyPose n_pose { get; set; } = null;

        /// <summary>
        /// Handled like n_pose but under tag 2. Setting the same KeyPose instance in both
        /// properties writes its contents twice, and reading them back yields two separate objects.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"t_pose", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue((string)null)]
        public KeyPose t_pose { get; set; } = null;

        /// <summary>
        /// The same unknown-field store as the other types, holding any tags other than 1 and 2
        /// found in a KeyPoses message.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
