/*
 * Defines protobuf-net message contracts that describe a simulated scene for serialization. A
 * Scene holds an optional MultiBody, an optional RigidGround and any number of RigidBody entries,
 * and RigidGround wraps a single RigidBody. The classes only store fields. Reading and writing go
 * through the ProtoBuf serializer, which maps each property by its ProtoMember number. Each class
 * also keeps an extension object, so fields with undeclared numbers survive a read followed by a
 * re-write.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace cysario.desc.human
{
	[Serializable, ProtoContract(Name=@"RigidBody")]
	public class RigidBody : IExtensible
	{
		/// <summary>
		/// Optional sub-message. While it is null, the field is left out of the output because
		/// IsRequired is false and the declared default is null.
		/// </summary>
		private cysario.desc.physic.RigidBody _rigid_body = null;
		[ProtoMember(1, IsRequired = false, Name=@"rigid_body", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public cysario.desc.physic.RigidBody rigid_body
		{
			get { return _rigid_body; }
			set { _rigid_body = value; }
		}
		/// <summary>
		/// Repeated fields are get-only over a readonly list, so the serializer appends into the
		/// existing list. Callers fill it with Add instead of assigning a new list.
		/// </summary>
		private readonly List<cysario.desc.core.Mesh> _meshes = new List<cysario.desc.core.Mesh>();
		[ProtoMember(2, Name=@"meshes", DataFormat = DataFormat.Default)]
		public List<cysario.desc.core.Mesh> meshes
		{
			get { return _meshes; }
		}
		
		private cysario.desc.physic.CompositeMesh _composite = null;
		[ProtoMember(3, IsRequired = false, Name=@"composite", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public cysario.desc.physic.CompositeMesh composite
		{
			get { return _composite; }
			set { _composite = value; }
		}
		private readonly List<double> _position = new List<double>();
		/// <summary>
		/// Without the Packed option, each position value is written under its own field tag.
		/// H_root_init and q_init below instead go out as one length-prefixed block.
		/// </summary>
		[ProtoMember(4, Name=@"position", DataFormat = DataFormat.TwosComplement)]
		public List<double> position
		{
			get { return _position; }
		}
		
		
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject when createIfMissing is true. It holds
		/// fields this contract does not declare, so they are written back on serialization.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[Serializable, ProtoContract(Name=@"RigidGround")]
	public class RigidGround : IExtensible
	{
		/// <summary>
		/// The ground reuses the same RigidBody contract as Scene.bodies, so it carries its own
		/// meshes, composite and position.
		/// </summary>
		private RigidBody _body = null;
		[ProtoMember(1, IsRequired = false, Name=@"body", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public RigidBody body
		{
			get { return _body; }
			set { _body = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[Serializable, ProtoContract(Name=@"MultiBody")]
	public class MultiBody : IExtensible
	{
		private cysario.desc.physic.MultiBodyModel _multi_body = null;
		[ProtoMember(1, IsRequired = false, Name=@"multi_body", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public cysario.desc.physic.MultiBodyModel multi_body
		{
			get { return _multi_body; }
			set { _multi_body = value; }
		}
		private readonly List<double> _H_root_init = new List<double>();
		/// <summary>
		/// Packed means all values share one length-delimited field instead of one tag per value.
		/// </summary>
		[ProtoMember(2, Options = MemberSerializationOptions.Packed, Name=@"H_root_init", DataFormat = DataFormat.TwosComplement)]
		public List<double> H_root_init
		{
			get { return _H_root_init; }
		}
		private readonly List<double> _q_init = new List<double>();
		[ProtoMember(3, Options = MemberSerializationOptions.Packed, Name=@"q_init", DataFormat = DataFormat.TwosComplement)]
		public List<double> q_init
		{
			get { return _q_init; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[Serializable, ProtoContract(Name=@"Scene")]
	public class Scene : IExtensible
	{
		private cysario.desc.human.MultiBody _multi_body = null;
		[ProtoMember(1, IsRequired = false, Name=@"multi_body", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public cysario.desc.human.MultiBody multi_body
		{
			get { return _multi_body; }
			set { _multi_body = value; }
		}
		private cysario.desc.human.RigidGround _ground = null;
		[ProtoMember(2, IsRequired = false, Name=@"ground", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public cysario.desc.human.RigidGround ground
		{
			get { return _ground; }
			set { _ground = value; }
		}
		/// <summary>
		/// Repeated fields are written and read in list order, so the order of the bodies is kept
		/// through a round trip.
		/// </summary>
		private readonly List<RigidBody> _bodies = new List<RigidBody>();
		[ProtoMember(3, Name=@"bodies", DataFormat = DataFormat.Default)]
		public List<RigidBody> bodies
		{
			get { return _bodies; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
