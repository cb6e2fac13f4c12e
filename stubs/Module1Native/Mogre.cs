// Stand-in for the renderer's managed wrappers (Mogre) that Module1 names: a wrapper keeps its native object,
// and a native pointer converts to the wrapper mapped in that object's CLR handle.
using NativeBlocks;

namespace Mogre
{
	unsafe class Wrapper
	{
		internal readonly void* Native;
		internal Wrapper(void* native) { Native = native; }
		internal static T From<T>(void* native) where T : class => native == null ? null : (T)Module1.GetClrHandleTarget((CLRHandle*)native);
	}

	unsafe class AnimableValue : Wrapper { internal AnimableValue(CLRObject* p) : base(p) { } }
	unsafe class Animation : Wrapper { internal Animation(CLRObject* p) : base(p) { } }
	unsafe class AnimationState : Wrapper
	{
		internal AnimationState(CLRObject* p) : base(p) { }
		public static implicit operator AnimationState(Ogre.AnimationState* p) => From<AnimationState>(p);
	}
	unsafe class AnimationTrack : Wrapper
	{
		internal AnimationTrack(CLRObject* p) : base(p) { }
		internal class Listener { }
	}
	unsafe class NumericAnimationTrack : Wrapper
	{
		internal NumericAnimationTrack(CLRObject* p) : base(p) { }
		public static implicit operator NumericAnimationTrack(Ogre.NumericAnimationTrack* p) => From<NumericAnimationTrack>(p);
	}
	unsafe class NodeAnimationTrack : Wrapper
	{
		internal NodeAnimationTrack(CLRObject* p) : base(p) { }
		public static implicit operator NodeAnimationTrack(Ogre.NodeAnimationTrack* p) => From<NodeAnimationTrack>(p);
	}
	unsafe class VertexAnimationTrack : Wrapper
	{
		internal VertexAnimationTrack(CLRObject* p) : base(p) { }
		public static implicit operator VertexAnimationTrack(Ogre.VertexAnimationTrack* p) => From<VertexAnimationTrack>(p);
	}
	unsafe class Archive : Wrapper
	{
		internal Archive(CLRObject* p) : base(p) { }
		internal static Archive op_Implicit(long p) => From<Archive>((void*)p);
	}
	unsafe class BillboardChain : Wrapper
	{
		internal BillboardChain(CLRObject* p) : base(p) { }
		internal struct Element_NativePtr
		{
			internal Ogre.BillboardChain.Element* Ptr;
			internal static Element_NativePtr op_Implicit(Ogre.BillboardChain.Element* p) => new Element_NativePtr { Ptr = p };
		}
	}
	unsafe class BillboardChainFactory : Wrapper { internal BillboardChainFactory(CLRObject* p) : base(p) { } }
	unsafe class BillboardParticleRenderer : Wrapper { internal BillboardParticleRenderer(CLRObject* p) : base(p) { } }
	unsafe class BillboardSet : Wrapper { internal BillboardSet(CLRObject* p) : base(p) { } }
	unsafe class BillboardSetFactory : Wrapper { internal BillboardSetFactory(CLRObject* p) : base(p) { } }
	unsafe class Bone : Wrapper { internal Bone(CLRObject* p) : base(p) { } }
	unsafe class BorderPanelOverlayElement : Wrapper { internal BorderPanelOverlayElement(CLRObject* p) : base(p) { } }
	unsafe class BorderRenderable : Wrapper { internal BorderRenderable(CLRObject* p) : base(p) { } }
	unsafe class Camera : Wrapper { internal Camera(CLRObject* p) : base(p) { } }
	unsafe class Compositor : Wrapper { internal Compositor(CLRObject* p) : base(p) { } }
	unsafe class CompositorChain : Wrapper { internal CompositorChain(CLRObject* p) : base(p) { } }
	unsafe class Codec : Wrapper
	{
		internal Codec(CLRObject* p) : base(p) { }
		internal static Codec op_Implicit(long p) => From<Codec>((void*)p);
		internal class CodecData : Wrapper { internal CodecData(CLRObject* p) : base(p) { } }
		internal class CodecDataPtr : Wrapper { internal CodecDataPtr(Ogre.NativeCij* p) : base(p) { } }
	}
	unsafe class CompositionTechnique : Wrapper
	{
		internal CompositionTechnique(CLRObject* p) : base(p) { }
		internal static CompositionTechnique op_Implicit(long p) => From<CompositionTechnique>((void*)p);
		internal struct TextureDefinition_NativePtr
		{
			internal Ogre.CompositionTechnique.TextureDefinition* Ptr;
			internal static TextureDefinition_NativePtr op_Implicit(long p) => new TextureDefinition_NativePtr { Ptr = (Ogre.CompositionTechnique.TextureDefinition*)p };
			internal static Ogre.CompositionTechnique.TextureDefinition* op_Implicit(TextureDefinition_NativePtr p) => p.Ptr;
		}
	}
	unsafe class CompositionPass { internal static CompositionPass op_Implicit(long p) => Wrapper.From<CompositionPass>((void*)p); }
	unsafe class CompositionTargetPass { internal static CompositionTargetPass op_Implicit(long p) => Wrapper.From<CompositionTargetPass>((void*)p); }
	unsafe class Light { internal static Light op_Implicit(long p) => Wrapper.From<Light>((void*)p); }
	unsafe class StringVector : Wrapper { internal StringVector(NativeBlock32Glade* p) : base(p) { } }
	unsafe class MemoryDataStreamPtr : Wrapper { internal MemoryDataStreamPtr(Ogre.NativeAwa* p) : base(p) { } }
	unsafe struct FileInfo_NativePtr
	{
		internal Ogre.FileInfo* Ptr;
		internal static FileInfo_NativePtr op_Implicit(Ogre.FileInfo* p) => new FileInfo_NativePtr { Ptr = p };
	}
	struct Vector4
	{
		internal float x, y, z, w;
		internal static unsafe Vector4* op_Implicit(Ogre.Vector4* p) => (Vector4*)p;
	}
	class AnimableObject { }
	class AnimationContainer { }
	interface IResource_Listener_Receiver { }
	interface IRenderQueueListener_Receiver { }
	interface IRenderSystem_Listener_Receiver { }
	interface IRenderTargetListener_Receiver { }
	interface IViewport_Listener_Receiver { }
	interface ICompositorInstance_Listener_Receiver { }
}
