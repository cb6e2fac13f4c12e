/*
 * Defines a protobuf-net message for a humanoid model: a name, optional sub-messages for waist,
 * head, two hands, two feet, a joint mapping and key poses, and eight string fields for arm and
 * leg segments. Each public property only reads or writes its private backing field. The field
 * numbers in the ProtoMember attributes, not the property names, identify each value on the wire,
 * so changing or reusing a number breaks reading of data already written. Fields the contract does
 * not know are kept through the IExtensible hook at the end of the class.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace cysario
{
  namespace desc
  {
    namespace control
    {
    }
  }
}
namespace cysario.desc.control
{
  /// <summary>
  /// The contract name is given explicitly, so renaming the C# class does not change the message
  /// name protobuf-net reports. Serializable also allows the standard .NET serialization.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HumanoidModel")]
    public class HumanoidModel : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Starts as an empty string rather than null, so a decoded message that lacks field 1 still
      /// yields a usable string. DefaultValue("") matches this initializer, and protobuf-net uses
      /// that default to decide when a value can be left out of the output.
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// Sub-message properties start as null and stay null when the field is absent from the
      /// input, so callers must null-check waist, head, the hands, the feet, dofs and poses before
      /// use.
      /// </summary>
      private Waist _waist = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"waist", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public Waist waist
      {
        get { return _waist; }
        set { _waist = value; }
      }
      private Head _head = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public Head head
      {
        get { return _head; }
        set { _head = value; }
      }
      /// <summary>
      /// left_hand and right_hand share the Hand type. Only their field numbers, 4 and 5, tell them
      /// apart in the encoded data, and the same holds for the two Foot fields, 6 and 7.
      /// </summary>
      private Hand _left_hand = null;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"left_hand", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public Hand left_hand
      {
        get { return _left_hand; }
        set { _left_hand = value; }
      }
      private Hand _right_hand = null;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"right_hand", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public Hand right_hand
      {
        get { return _right_hand; }
        set { _right_hand = value; }
      }
      private Foot _left_foot = null;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"left_foot", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public Foot left_foot
      {
        get { return _left_foot; }
        set { _left_foot = value; }
      }
      private Foot _right_foot = null;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"right_foot", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public Foot right_foot
      {
        get { return _right_foot; }
        set { _right_foot = value; }
      }
      /// <summary>
      /// Field 8 is a nested JointMapping message. Like the other sub-messages, it is encoded
      /// inside this message rather than referenced by name.
      /// </summary>
      private JointMapping _dofs = null;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dofs", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public JointMapping dofs
      {
        get { return _dofs; }
        set { _dofs = value; }
      }
      private KeyPoses _poses = null;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"poses", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public KeyPoses poses
      {
        get { return _poses; }
        set { _poses = value; }
      }
      /// <summary>
      /// Fields 10 to 17 are plain strings, not sub-messages. Each defaults to the empty string, so
      /// an unset field and one explicitly set to "" look the same after a round trip.
      /// </summary>
      private string _right_forearm = "";
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"right_forearm", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string right_forearm
      {
        get { return _right_forearm; }
        set { _right_forearm = value; }
      }
      private string _right_arm = "";
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"right_arm", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string right_arm
      {
        get { return _right_arm; }
        set { _right_arm = value; }
      }
      private string _left_forearm = "";
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"left_forearm", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string left_forearm
      {
        get { return _left_forearm; }
        set { _left_forearm = value; }
      }
      private string _left_arm = "";
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"left_arm", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string left_arm
      {
        get { return _left_arm; }
        set { _left_arm = value; }
      }
      private string _right_thigh = "";
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"right_thigh", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string right_thigh
      {
        get { return _right_thigh; }
        set { _right_thigh = value; }
      }
      private string _right_leg = "";
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"right_leg", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string right_leg
      {
        get { return _right_leg; }
        set { _right_leg = value; }
      }
      private string _left_thigh = "";
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"left_thigh", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string left_thigh
      {
        get { return _left_thigh; }
        set { _left_thigh = value; }
      }
      private string _left_leg = "";
      [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"left_leg", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
      public string left_leg
      {
        get { return _left_leg; }
        set { _left_leg = value; }
      }
      /// <summary>
      /// Holds any fields that were read from the input but are not declared above, so they can be
      /// written back out unchanged. It stays null until protobuf-net first needs it.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// Forwards to Extensible.GetExtensionObject with a reference to the field. With
      /// createIfMissing true, the helper creates and stores the extension object on first use;
      /// with false, it may return null.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
