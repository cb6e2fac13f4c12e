/*
 * Bridges managed wrapper objects and native memory blocks through static helpers that take raw
 * pointers. Release methods run a per-type native routine on a block and, when bit 0 of flags is
 * set, also free the block's storage; Finalize methods run only that routine, and pointer casts
 * route several differently typed blocks to one shared routine. Map methods build a managed
 * wrapper from a CLRObject pointer and pass both to pog. Handle helpers store a GCHandle as a raw
 * value in a native slot: a value must be allocated into the slot before any lookup, and freed
 * last. The CLRHandle helpers near the end also treat a zero slot as empty.
 */
using System;
using System.Diagnostics;
using Ogre;
using NativeBlocks;
using Mogre;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Runs spv on the block first. When bit 0 of flags is set, it then frees the block through spl
	/// rather than delete. The same pointer is returned whether or not it was freed, so the caller
	/// must not use it after a freeing call.
	/// </summary>
	internal unsafe static void* ReleaseTimer(Ogre.Timer* ptr, uint flags)
	{
		spv(ptr);
		// Only bit 0 is tested. For example, flags 1 or 3 free the block, while flags 0 or 2 leave
		// the storage in place after the first call. Every Release method in this class uses this
		// same test.
		if ((flags & 1) != 0U)
		{
			spl(ptr);
		}
		return ptr;
	}
	
	/// <summary>
	/// Same two-step release, with sqh as the first call and delete as the freeing step.
	/// </summary>
	internal unsafe static void* ReleaseStdDa(NativeBlocks.NativeBlock32Glade* ptr, uint flags)
	{
		sqh(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdDe(NativeBlocks.de* ptr, uint flags)
	{
		// The block is reinterpreted as dm before sqv runs. FinalizeStdDe makes the same call but
		// never frees.
		sqv(((dm*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	/// <summary>
	/// Finalize counterpart of ReleaseStdDe: runs only the first routine, so the storage stays
	/// allocated and must be released by its owner.
	/// </summary>
	internal unsafe static void FinalizeStdDe(NativeBlocks.de* ptr)
	{
		sqv(((dm*)(ptr)));
	}
	
	internal unsafe static void MapAnimableValue(CLRObject* pClrObj)
	{
		// Builds the wrapper from the same pointer and hands both to pog in one call. The other
		// Map methods here follow this pattern with other wrapper types.
		pog(pClrObj, new Mogre.AnimableValue(pClrObj));
	}
	
	internal unsafe static du* AllocAnimableObjectHandle(du* handle, Mogre.AnimableObject value)
	{
		// GCHandle.Alloc without a type makes a Normal handle, which keeps value from being
		// collected until FreeAnimableObjectHandle runs. It does not pin the object. The handle's
		// IntPtr form, not the object's address, is written into the first pointer-sized bytes of
		// handle.
		var h = GCHandle.Alloc(value);
		*((IntPtr*)handle) = (IntPtr)h;
		return handle;
	}
	
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeAnimableObjectHandle(du* handle)
	{
		// Rebuilds the GCHandle from the stored value and frees it. Free must run once per Alloc.
		// The slot is then nulled, so a later conversion fails on the zero value instead of
		// reaching a recycled handle.
		var h = (GCHandle)new IntPtr(*((char**)handle));
		h.Free();
		*((char**)handle) = null;
	}
	
	[SecuritySafeCritical()]
	internal unsafe static Mogre.AnimableObject GetAnimableObjectFromHandle(du* handle)
	{
		// Target is cast to AnimableObject. A handle that holds another type throws
		// InvalidCastException, and a null target comes back as null.
		var h = (GCHandle)new IntPtr(*((char**)handle));
		return (Mogre.AnimableObject)h.Target;
	}
	
	[SecuritySafeCritical()]
	internal unsafe static Mogre.AnimableObject GetAnimableObjectFromHandleSafe(du* handle)
	{
		// Same lookup and cast as GetAnimableObjectFromHandle, with the same exceptions on a wrong
		// type or an emptied slot.
		var h = (GCHandle)new IntPtr(*((char**)handle));
		return (Mogre.AnimableObject)h.Target;
	}
	
	internal unsafe static void FinalizeStdDw(NativeBlocks.dw* ptr)
	{
		// Both dw here and ea below are passed to ssm as ei, so the two types share one cleanup
		// routine.
		ssm(((ei*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdDx(NativeBlocks.NativeLayout121* ptr)
	{
		// NativeLayout121 is finalized through sss as NativeBlock042, the type that AssignEb
		// takes.
		sss(((NativeBlock042*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdEa(NativeBlocks.ea* ptr)
	{
		ssm(((ei*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdEj(NativeBlocks.NativeLayout102* ptr)
	{
		// NativeLayout102 is finalized through sri as NativeBlock011, the type that AssignDs
		// takes.
		sri(((NativeBlock011*)(ptr)));
	}
	
	internal unsafe static Ogre.NativeBlock042* AssignEb(Ogre.NativeBlock042* target, Ogre.NativeBlock042* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock011* AssignDs(Ogre.NativeBlock011* target, Ogre.NativeBlock011* source)
	{
		return target;
	}
	
	/// <summary>
	/// Creates a new StringVector on every call, so two calls give two wrapper objects over the
	/// same native block.
	/// </summary>
	internal unsafe static Mogre.StringVector CreateStringVector(NativeBlocks.NativeBlock32Glade* value)
	{
		return new Mogre.StringVector(value);
	}
	
	internal unsafe static void* ReleaseStdCg(NativeBlocks.NativeCg* ptr, uint flags)
	{
		// spo is the cleanup routine for NativeCg. The Block40Byte, Block80Byte and auv types
		// further down are cast to NativeCg and reach this same routine.
		spo(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static string ReadStdCgString(NativeBlocks.NativeCg* str)
	{
		// The string constructor copies the characters returned by ssu up to the first null. The
		// managed result therefore stays valid after the block is released.
		return new string(ssu(str));
	}
	
	internal unsafe static void* ReleaseStdGr(NativeBlocks.gr* ptr, uint flags)
	{
		// gr is passed to swq as nj. FinalizeStdGr makes the same call without freeing.
		swq(((nj*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void FinalizeStdGr(NativeBlocks.gr* ptr)
	{
		swq(((nj*)(ptr)));
	}
	
	internal unsafe static void* ReleaseStdGw(NativeBlocks.NativeBlock32Ember* ptr, uint flags)
	{
		sxa(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseTimeIndex(Ogre.TimeIndex* ptr, uint flags)
	{
		stb(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdGz(NativeBlocks.NativeBlock32Echo* ptr, uint flags)
	{
		sxo(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseAnimationStateSet(Ogre.AnimationStateSet* ptr, uint flags)
	{
		// AnimationStateSet is freed through sux on a void pointer instead of delete, after twz
		// has run.
		twz(ptr);
		if ((flags & 1) != 0U)
		{
			sux((void*)ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdHc(NativeBlocks.hc* ptr, uint flags)
	{
		// hc is handled as ob for syr. The hm, ho, hr and ht methods below pair with their
		// Finalize methods the same way, each cast to its own type.
		syr(((ob*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void FinalizeStdHc(NativeBlocks.hc* ptr)
	{
		syr(((ob*)(ptr)));
	}
	
	internal unsafe static void* ReleaseStdHh(NativeBlocks.hh* ptr, uint flags)
	{
		szc(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdHm(NativeBlocks.hm* ptr, uint flags)
	{
		szt(((ol*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdHo(NativeBlocks.ho* ptr, uint flags)
	{
		taj(((ou*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdHr(NativeBlocks.hr* ptr, uint flags)
	{
		tbb(((oz*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdHt(NativeBlocks.ht* ptr, uint flags)
	{
		tbr(((pg*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void FinalizeStdHm(NativeBlocks.hm* ptr)
	{
		szt(((ol*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdHo(NativeBlocks.ho* ptr)
	{
		taj(((ou*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdHr(NativeBlocks.hr* ptr)
	{
		tbb(((oz*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdHt(NativeBlocks.ht* ptr)
	{
		tbr(((pg*)(ptr)));
	}
	
	internal unsafe static void* ReleaseStdIk(NativeBlocks.ik* ptr, uint flags)
	{
		// ik is cast to OpaqueBlock64N2 for tlk, and FinalizeStdIk repeats that cast without
		// freeing.
		tlk(((OpaqueBlock64N2*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void FinalizeStdIk(NativeBlocks.ik* ptr)
	{
		tlk(((OpaqueBlock64N2*)(ptr)));
	}
	
	internal unsafe static void* ReleaseStdIr(NativeBlocks.ir* ptr, uint flags)
	{
		svf(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdIv(NativeBlocks.iv* ptr, uint flags)
	{
		// iv goes to svt as mr, and ix below goes to swe as na. Each has a matching Finalize
		// method.
		svt(((mr*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdIx(NativeBlocks.ix* ptr, uint flags)
	{
		swe(((na*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void FinalizeStdIv(NativeBlocks.iv* ptr)
	{
		svt(((mr*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdIx(NativeBlocks.ix* ptr)
	{
		swe(((na*)(ptr)));
	}
	
	internal unsafe static void* ReleaseStdJb(NativeBlocks.NativeBlock32Zephyr* ptr, uint flags)
	{
		tfw(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseVertexData(Ogre.VertexData* ptr, uint flags)
	{
		// VertexData and IndexData, and VertexElement later, all free through svd on a void
		// pointer. Each first runs its own routine: twx, tww or stl.
		twx(ptr);
		if ((flags & 1) != 0U)
		{
			svd((void*)ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseIndexData(Ogre.IndexData* ptr, uint flags)
	{
		tww(ptr);
		if ((flags & 1) != 0U)
		{
			svd((void*)ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdJe(NativeBlocks.NativeBlock32Cobalt* ptr, uint flags)
	{
		tfi(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseOgreJh(Ogre.jh* ptr, uint flags)
	{
		tni(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdJk(NativeBlocks.jk* ptr, uint flags)
	{
		// jk is passed to sts as mb, and jq below is passed to suk as mc. Both have Finalize
		// counterparts.
		sts(((mb*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void FinalizeStdJk(NativeBlocks.jk* ptr)
	{
		sts(((mb*)(ptr)));
	}
	
	internal unsafe static void* ReleaseStdJn(NativeBlocks.jn* ptr, uint flags)
	{
		twp(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdJq(NativeBlocks.jq* ptr, uint flags)
	{
		suk(((mc*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void FinalizeStdJq(NativeBlocks.jq* ptr)
	{
		suk(((mc*)(ptr)));
	}
	
	internal unsafe static void* ReleaseStdJu(NativeBlocks.ju* ptr, uint flags)
	{
		tkd(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdJw(NativeBlocks.jw* ptr, uint flags)
	{
		tkr(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdJy(NativeBlocks.NativeBlock32Knoll* ptr, uint flags)
	{
		syc(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseGpuNamedConstants(Ogre.GpuNamedConstants* ptr, uint flags)
	{
		// The Gpu release methods all free through suy. Each first runs its own routine: stm, stn,
		// sto or sth.
		stm(ptr);
		if ((flags & 1) != 0U)
		{
			suy((void*)ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseGpuLogicalBuffer(Ogre.GpuLogicalBufferStruct* ptr, uint flags)
	{
		stn(ptr);
		if ((flags & 1) != 0U)
		{
			suy((void*)ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseGpuSharedParametersUsage(Ogre.GpuSharedParametersUsage* ptr, uint flags)
	{
		sto(ptr);
		if ((flags & 1) != 0U)
		{
			suy((void*)ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdKl(NativeBlocks.kl* ptr, uint flags)
	{
		thv(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdKn(NativeBlocks.kn* ptr, uint flags)
	{
		tij(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseGpuProgramParameters(Ogre.GpuProgramParameters* ptr, uint flags)
	{
		sth(ptr);
		if ((flags & 1) != 0U)
		{
			suy((void*)ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdKt(NativeBlocks.kt* ptr, uint flags)
	{
		stg(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdLa(NativeBlocks.NativeBlock32Fern* ptr, uint flags)
	{
		tha(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdLf(NativeBlocks.lf* ptr, uint flags)
	{
		sti(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdLi(NativeBlocks.NativeBlock32Maple* ptr, uint flags)
	{
		tpj(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdLo(NativeBlocks.lo* ptr, uint flags)
	{
		// lo is passed to tpy as xr, and lq below is passed to tqj as ye. Both are repeated by
		// FinalizeStdLo and FinalizeStdLq.
		tpy(((xr*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdLq(NativeBlocks.lq* ptr, uint flags)
	{
		tqj(((ye*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void FinalizeStdLo(NativeBlocks.lo* ptr)
	{
		tpy(((xr*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdLq(NativeBlocks.lq* ptr)
	{
		tqj(((ye*)(ptr)));
	}
	
	internal unsafe static void MapAnimation(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.Animation(pClrObj));
	}
	
	internal unsafe static pu* AllocAnimationContainerHandle(pu* handle, Mogre.AnimationContainer value)
	{
		// Allocates a Normal handle for the container and stores its IntPtr in the slot. Free it
		// with FreeAnimationContainerHandle once the native side stops using it.
		var h = GCHandle.Alloc(value);
		*((IntPtr*)handle) = (IntPtr)h;
		return handle;
	}
	
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static void FreeAnimationContainerHandle(pu* handle)
	{
		// Frees the container handle and nulls the slot. A second call on the same slot fails at
		// the conversion rather than freeing another handle.
		var h = (GCHandle)new IntPtr(*((char**)handle));
		h.Free();
		*((char**)handle) = null;
	}
	
	[SecuritySafeCritical()]
	internal unsafe static Mogre.AnimationContainer GetAnimationContainer(pu* handle)
	{
		// Casts Target to AnimationContainer. A wrong type throws InvalidCastException.
		var h = (GCHandle)new IntPtr(*((char**)handle));
		return (Mogre.AnimationContainer)h.Target;
	}
	
	[SecuritySafeCritical()]
	internal unsafe static Mogre.AnimationContainer GetAnimationContainerSafe(pu* handle)
	{
		var h = (GCHandle)new IntPtr(*((char**)handle));
		return (Mogre.AnimationContainer)h.Target;
	}
	
	internal unsafe static uq* AllocResourceListenerHandle(uq* handle, Mogre.IResource_Listener_Receiver value)
	{
		// A Normal handle keeps the receiver reachable but does not pin it. The slot holds the
		// handle value, which stays valid even if the object moves.
		var h = GCHandle.Alloc(value);
		*((IntPtr*)handle) = (IntPtr)h;
		return handle;
	}
	
	[DebuggerStepThrough()]
	[SecurityCritical()]
	internal unsafe static void FreeResourceListenerHandle(uq* handle)
	{
		// Frees the listener handle and clears the slot, matching one earlier
		// AllocResourceListenerHandle.
		var h = (GCHandle)new IntPtr(*((char**)handle));
		h.Free();
		*((char**)handle) = null;
	}
	
	/// <summary>
	/// Yl and Zr both reach tsu as acb. The Y, Z and Aa finalizers pair up the same way: Ym/Zs,
	/// Yo/Zt, Yp/Zu, Yr/Zy, Yv/Aaj, Yx/Aak, Yy/Aal, Yz/Aam, Za/Aan, Ze/Aav, Zl/Abk, Zp/Abv and
	/// Zq/Abw. Changing one routine's cast affects both members of a pair.
	/// </summary>
	internal unsafe static void FinalizeStdYl(NativeBlocks.yl* ptr)
	{
		tsu(((acb*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYm(NativeBlocks.ym* ptr)
	{
		tsv(((aco*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYn(NativeBlocks.OpaqueBlock24N20* ptr)
	{
		// OpaqueBlock24N20 is passed to tsw as OpaqueBlock24N9. Unlike most Y finalizers, it
		// shares its routine with no other method here.
		tsw(((OpaqueBlock24N9*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYo(NativeBlocks.yo* ptr)
	{
		tsx(((acy*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYp(NativeBlocks.yp* ptr)
	{
		tsy(((ade*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYr(NativeBlocks.yr* ptr)
	{
		tsz(((adk*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYv(NativeBlocks.yv* ptr)
	{
		tta(((adp*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYw(NativeBlocks.OpaqueBlock24N12* ptr)
	{
		// OpaqueBlock24N12 is passed to ttb as OpaqueBlock24N1, again with no paired finalizer.
		ttb(((OpaqueBlock24N1*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYx(NativeBlocks.yx* ptr)
	{
		ttc(((aec*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYy(NativeBlocks.yy* ptr)
	{
		ttd(((aem*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdYz(NativeBlocks.yz* ptr)
	{
		tte(((aew*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZa(NativeBlocks.za* ptr)
	{
		ttf(((aff*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZe(NativeBlocks.ze* ptr)
	{
		ttg(((afr*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZl(NativeBlocks.zl* ptr)
	{
		tth(((afz*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZp(NativeBlocks.zp* ptr)
	{
		tti(((agx*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZq(NativeBlocks.zq* ptr)
	{
		ttj(((ahb*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZr(NativeBlocks.zr* ptr)
	{
		tsu(((acb*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZs(NativeBlocks.zs* ptr)
	{
		tsv(((aco*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZt(NativeBlocks.zt* ptr)
	{
		tsx(((acy*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZu(NativeBlocks.zu* ptr)
	{
		tsy(((ade*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdZy(NativeBlocks.zy* ptr)
	{
		tsz(((adk*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreNo(NativeBlocks.NativeLayout032* ptr)
	{
		// The FinalizeOgre methods cast a NativeLayout block to the Ogre type that the matching
		// AssignOgre method takes. For example, No casts NativeLayout032 to NativeBlock73, the
		// parameter type of AssignOgreNo.
		sxm(((NativeBlock73*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreNr(NativeBlocks.NativeLayout057* ptr)
	{
		// NativeLayout057 becomes BrookCell for sya, matching AssignOgreNr.
		sya(((BrookCell*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreNx(NativeBlocks.NativeLayout125* ptr)
	{
		syo(((nx*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAaj(NativeBlocks.aaj* ptr)
	{
		tta(((adp*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAak(NativeBlocks.aak* ptr)
	{
		ttc(((aec*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAal(NativeBlocks.aal* ptr)
	{
		ttd(((aem*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAam(NativeBlocks.aam* ptr)
	{
		tte(((aew*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAan(NativeBlocks.aan* ptr)
	{
		ttf(((aff*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgrePw(NativeBlocks.NativeLayout055* ptr)
	{
		// NativeLayout055 becomes BrookStamp for tfu, matching AssignOgrePw.
		tfu(((BrookStamp*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgrePz(NativeBlocks.NativeLayout052* ptr)
	{
		tgi(((AmberTag*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAav(NativeBlocks.aav* ptr)
	{
		ttg(((afr*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreRl(NativeBlocks.NativeLayout058* ptr)
	{
		thm(((BrookTicket*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreRr(NativeBlocks.NativeLayout015* ptr)
	{
		tht(((NativeBlock32*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreRv(NativeBlocks.NativeLayout013* ptr)
	{
		tih(((NativeBlock30*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreRz(NativeBlocks.NativeLayout014* ptr)
	{
		tiv(((NativeBlock31*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAbk(NativeBlocks.abk* ptr)
	{
		tth(((afz*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreSs(NativeBlocks.NativeLayout003* ptr)
	{
		tkp(((NativeBlock05*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreSw(NativeBlocks.NativeLayout021* ptr)
	{
		tld(((NativeBlock51*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreUx(NativeBlocks.NativeLayout040* ptr)
	{
		tpv(((NativeBlock1112*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAbv(NativeBlocks.abv* ptr)
	{
		tti(((agx*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAbw(NativeBlocks.abw* ptr)
	{
		ttj(((ahb*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreAhv(NativeBlocks.NativeLayout100* ptr)
	{
		tuf(((NativeBlock006*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreAld(NativeBlocks.NativeLayout089* ptr)
	{
		tue(((JuniperTag*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreMq(NativeBlocks.NativeLayout067* ptr)
	{
		// NativeLayout067 becomes DeltaMarker for svm, matching AssignOgreMq.
		svm(((DeltaMarker*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreMw(NativeBlocks.NativeLayout113* ptr)
	{
		swb(((NativeBlock025*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreNe(NativeBlocks.NativeLayout119* ptr)
	{
		swm(((NativeBlock038*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreNn(NativeBlocks.NativeLayout105* ptr)
	{
		swy(((NativeBlock016*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreOg(NativeBlocks.NativeLayout079* ptr)
	{
		sza(((HollowRecord*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreOk(NativeBlocks.NativeLayout059* ptr)
	{
		szp(((BrookChip*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreOt(NativeBlocks.NativeLayout115* ptr)
	{
		taf(((NativeBlock027*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreOy(NativeBlocks.NativeLayout116* ptr)
	{
		tax(((NativeBlock028*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgrePd(NativeBlocks.NativeLayout118* ptr)
	{
		tbn(((NativeBlock032*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgrePh(NativeBlocks.NativeLayout120* ptr)
	{
		tcc(((NativeBlock041*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreRe(NativeBlocks.NativeLayout082* ptr)
	{
		tgy(((IndigoBlock*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreSq(NativeBlocks.NativeLayout106* ptr)
	{
		tjx(((NativeBlock017*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAhq(NativeBlocks.OpaqueBlock16N7* ptr)
	{
		// OpaqueBlock16N7 is passed to ttk as OpaqueBlock16N2.
		ttk(((OpaqueBlock16N2*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreXw(NativeBlocks.NativeLayout070* ptr)
	{
		tqg(((EgretBlock*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreYi(NativeBlocks.NativeLayout083* ptr)
	{
		tqr(((IndigoChip*)(ptr)));
	}
	
	internal unsafe static void FinalizeOgreUl(NativeBlocks.NativeLayout020* ptr)
	{
		// NativeLayout020 becomes NativeBlock50 for tnp, matching AssignOgreUl.
		tnp(((NativeBlock50*)(ptr)));
	}
	
	internal unsafe static Ogre.NativeBlock64* AssignOgreAje(Ogre.NativeBlock64* target, Ogre.NativeBlock64* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.DeltaMarker* AssignOgreMq(Ogre.DeltaMarker* target, Ogre.DeltaMarker* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock73* AssignOgreNo(Ogre.NativeBlock73* target, Ogre.NativeBlock73* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.BrookCell* AssignOgreNr(Ogre.BrookCell* target, Ogre.BrookCell* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.nx* AssignOgreNx(Ogre.nx* target, Ogre.nx* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.BrookChip* AssignOgreOk(Ogre.BrookChip* target, Ogre.BrookChip* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.BrookStamp* AssignOgrePw(Ogre.BrookStamp* target, Ogre.BrookStamp* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.AmberTag* AssignOgrePz(Ogre.AmberTag* target, Ogre.AmberTag* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.BrookTicket* AssignOgreRl(Ogre.BrookTicket* target, Ogre.BrookTicket* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock30* AssignOgreRv(Ogre.NativeBlock30* target, Ogre.NativeBlock30* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock31* AssignOgreRz(Ogre.NativeBlock31* target, Ogre.NativeBlock31* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock05* AssignOgreSs(Ogre.NativeBlock05* target, Ogre.NativeBlock05* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock51* AssignOgreSw(Ogre.NativeBlock51* target, Ogre.NativeBlock51* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock1112* AssignOgreUx(Ogre.NativeBlock1112* target, Ogre.NativeBlock1112* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock006* AssignOgreAhv(Ogre.NativeBlock006* target, Ogre.NativeBlock006* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.JuniperTag* AssignOgreAld(Ogre.JuniperTag* target, Ogre.JuniperTag* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock025* AssignOgreMw(Ogre.NativeBlock025* target, Ogre.NativeBlock025* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock038* AssignOgreNe(Ogre.NativeBlock038* target, Ogre.NativeBlock038* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock016* AssignOgreNn(Ogre.NativeBlock016* target, Ogre.NativeBlock016* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.HollowRecord* AssignOgreOg(Ogre.HollowRecord* target, Ogre.HollowRecord* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock027* AssignOgreOt(Ogre.NativeBlock027* target, Ogre.NativeBlock027* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock028* AssignOgreOy(Ogre.NativeBlock028* target, Ogre.NativeBlock028* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock032* AssignOgrePd(Ogre.NativeBlock032* target, Ogre.NativeBlock032* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock041* AssignOgrePh(Ogre.NativeBlock041* target, Ogre.NativeBlock041* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.IndigoBlock* AssignOgreRe(Ogre.IndigoBlock* target, Ogre.IndigoBlock* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock017* AssignOgreSq(Ogre.NativeBlock017* target, Ogre.NativeBlock017* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.NativeBlock50* AssignOgreUl(Ogre.NativeBlock50* target, Ogre.NativeBlock50* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.EgretBlock* AssignOgreXw(Ogre.EgretBlock* target, Ogre.EgretBlock* source)
	{
		return target;
	}
	
	internal unsafe static Ogre.IndigoChip* AssignOgreYi(Ogre.IndigoChip* target, Ogre.IndigoChip* source)
	{
		return target;
	}
	
	internal unsafe static ushort ReadUShort(ushort* value)
	{
		// Dereferences without a null check, so value must point at readable memory.
		return *value;
	}
	
	internal unsafe static Mogre.NodeAnimationTrack GetNodeAnimationTrack(Ogre.NodeAnimationTrack** value)
	{
		// Returning the native pointer as the Mogre type relies on a user-defined conversion
		// declared on Mogre.NodeAnimationTrack. The numeric, vertex and animation-state getters
		// below do the same with their own types.
		return *value;
	}
	
	internal static ushort PassThroughUShort(ushort value)
	{
		return value;
	}
	
	internal unsafe static Mogre.NumericAnimationTrack GetNumericAnimationTrack(Ogre.NumericAnimationTrack** value)
	{
		return *value;
	}
	
	internal unsafe static Mogre.VertexAnimationTrack GetVertexAnimationTrack(Ogre.VertexAnimationTrack** value)
	{
		return *value;
	}
	
	internal unsafe static void* ReleaseStdAds(NativeBlocks.Block40Byte02* ptr, uint flags)
	{
		// Block40Byte02 is handled as NativeCg for spo, but delete receives the original pointer
		// type. ReleaseStdAfu, ReleaseStdAhe, ReleaseStdAgm and ReleaseStdAtx follow the same
		// pattern.
		spo(((NativeCg*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdAfu(NativeBlocks.Block80Byte01* ptr, uint flags)
	{
		spo(((NativeCg*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdAhe(NativeBlocks.Block40Byte07* ptr, uint flags)
	{
		spo(((NativeCg*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseVertexElement(Ogre.VertexElement* ptr, uint flags)
	{
		// VertexElement cleanup runs stl, then frees through svd like VertexData and IndexData.
		stl(ptr);
		if ((flags & 1) != 0U)
		{
			svd((void*)ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdAgm(NativeBlocks.Block40Byte08* ptr, uint flags)
	{
		spo(((NativeCg*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	/// <summary>
	/// The Finalize methods for Ads, Afu, Ahe and Agm run spo alone, through the same NativeCg cast
	/// as their Release methods.
	/// </summary>
	internal unsafe static void FinalizeStdAds(NativeBlocks.Block40Byte02* ptr)
	{
		spo(((NativeCg*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAfu(NativeBlocks.Block80Byte01* ptr)
	{
		spo(((NativeCg*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAhe(NativeBlocks.Block40Byte07* ptr)
	{
		spo(((NativeCg*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAgm(NativeBlocks.Block40Byte08* ptr)
	{
		spo(((NativeCg*)(ptr)));
	}
	
	[System.Runtime.CompilerServices.SpecialName()]
	internal unsafe static CLRHandle* AssignClrHandle(CLRHandle* target, CLRHandle* clrHandle)
	{
		*((long*)target) = 0L;
		// The target's 8-byte slot has just been set to zero, and clrHandle is never read. The
		// copy therefore starts empty, and SetClrHandleTarget or MapClrHandleWithType gives it its
		// own GCHandle instead of sharing one with the source.
		return target;
	}
	
	internal unsafe static void FinalizeStdAtp(NativeBlocks.NativeLayout088* ptr)
	{
		// NativeLayout088 is passed to tug as JuniperStamp.
		tug(((JuniperStamp*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAts(NativeBlocks.ats* ptr)
	{
		// ats and atu are both passed to tuh as atq.
		tuh(((atq*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAtu(NativeBlocks.atu* ptr)
	{
		tuh(((atq*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAtx(NativeBlocks.Block40Byte13* ptr)
	{
		spo(((NativeCg*)(ptr)));
	}
	
	internal unsafe static void* ReleaseStdAtx(NativeBlocks.Block40Byte13* ptr, uint flags)
	{
		spo(((NativeCg*)(ptr)));
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void FinalizeStdAch(NativeBlocks.NativeLayout026* ptr)
	{
		// NativeLayout026 is passed to tws as NativeBlock64, the type that AssignOgreAje takes.
		tws(((NativeBlock64*)(ptr)));
	}
	
	internal unsafe static void* ReleaseParameterDef(Ogre.ParameterDef* ptr, uint flags)
	{
		// ParameterDef runs twv first and is then deleted when bit 0 of flags is set.
		twv(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static CLRObject* AssignClrObject(CLRObject* target, CLRObject* clrObject)
	{
		return target;
	}
	
	internal unsafe static CLRHandle* SetClrHandleTarget(CLRHandle* handle, object value)
	{
		// A zero slot means no handle yet. For example, the first call on a zeroed slot allocates
		// a Normal handle for value and stores it. A second call with another object keeps the
		// stored handle value and only changes its Target.
		if (*((long*)handle) == 0L)
		{
			var h = GCHandle.Alloc(value);
			*((IntPtr*)handle) = (IntPtr)h;
		}
		else
		{
			// The stored 64-bit value is read back as the handle. This path never allocates, so
			// one slot never holds more than one handle.
			var h = (GCHandle)new IntPtr(*((long*)handle));
			h.Target = value;
		}
		return handle;
	}
	
	internal unsafe static object GetClrHandleTarget(CLRHandle* handle)
	{
		// An empty slot yields null rather than an exception, unlike the typed lookups above,
		// which convert the stored value without checking it.
		if (*((long*)handle) == 0L)
		{
			return null;
		}
		else
		{
			// Returns whatever object the handle currently targets, which SetClrHandleTarget may
			// have replaced since the slot was first filled.
			var h = (GCHandle)new IntPtr(*((long*)handle));
			return h.Target;
		}
	}
	
	internal unsafe static void FreeClrHandle(CLRHandle* handle)
	{
		// Zero slots are skipped, so a never-mapped slot costs nothing. A nonzero value is passed
		// to _FreeCLRHandle as an unsigned 64-bit number.
		if (*((long*)handle) != 0L)
		{
			_FreeCLRHandle((ulong)*((long*)handle));
		}
	}
	
	internal unsafe static void MapAnimationState(CLRObject* pClrObj)
	{
		// Wraps the pointer in a new AnimationState and passes both to pog.
		pog(pClrObj, new Mogre.AnimationState(pClrObj));
	}
	
	internal unsafe static void FinalizeStdAuv(NativeBlocks.auv* ptr)
	{
		spo(((NativeCg*)(ptr)));
	}
	
	internal unsafe static float ReadFloat(float* value)
	{
		// Reads a float through the pointer without a null check.
		return *value;
	}
	
	internal static float PassThroughFloat(float value)
	{
		return value;
	}
	
	internal unsafe static Mogre.AnimationState GetAnimationState(Ogre.AnimationState** value)
	{
		return *value;
	}
	
	internal unsafe static void MapClrHandleWithType(CLRHandle* handle, object value, GCHandleType handleType)
	{
		// Unlike SetClrHandleTarget, an occupied slot is an error here, so mapping twice throws
		// instead of retargeting. handleType lets callers choose the handle kind, for example Weak
		// so the target can still be collected, or Normal to keep it alive.
		if (*((long*)handle) == 0L)
		{
			var h = GCHandle.Alloc(value, handleType);
			*((IntPtr*)handle) = (IntPtr)h;
		}
		else
		{
			throw new System.Exception("_MapToCLRObject was called on a already mapped native object.");
		}
	}
	
	internal unsafe static void* ReleaseStdNf(NativeBlocks.NativeBlock32Amber* ptr, uint flags)
	{
		// NativeBlock32Amber runs uai first and is deleted when bit 0 of flags is set.
		uai(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void MapAnimationTrack(CLRObject* pClrObj)
	{
		// The four track mappers differ only in the wrapper type they build and pass to pog:
		// AnimationTrack, NumericAnimationTrack, NodeAnimationTrack or VertexAnimationTrack.
		pog(pClrObj, new Mogre.AnimationTrack(pClrObj));
	}
	
	internal unsafe static void MapNumericAnimationTrack(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.NumericAnimationTrack(pClrObj));
	}
	
	internal unsafe static void MapNodeAnimationTrack(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.NodeAnimationTrack(pClrObj));
	}
	
	internal unsafe static void MapVertexAnimationTrack(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.VertexAnimationTrack(pClrObj));
	}
	
	internal unsafe static pr* AllocAnimationTrackListenerHandle(pr* handle, Mogre.AnimationTrack.Listener value)
	{
		// Stores a Normal handle to the listener in the slot. FreeAnimationTrackListenerHandle
		// must release it exactly once.
		var h = GCHandle.Alloc(value);
		*((IntPtr*)handle) = (IntPtr)h;
		return handle;
	}
	
	[SecurityCritical()]
	[DebuggerStepThrough()]
	internal unsafe static void FreeAnimationTrackListenerHandle(pr* handle)
	{
		// Frees the listener handle and nulls the slot, mirroring the other Free helpers.
		var h = (GCHandle)new IntPtr(*((char**)handle));
		h.Free();
		*((char**)handle) = null;
	}
	
	[SecuritySafeCritical()]
	internal unsafe static Mogre.AnimationTrack.Listener GetAnimationTrackListener(pr* handle)
	{
		// Casts Target to AnimationTrack.Listener. Another type throws InvalidCastException.
		var h = (GCHandle)new IntPtr(*((char**)handle));
		return (Mogre.AnimationTrack.Listener)h.Target;
	}
	
	[SecuritySafeCritical()]
	internal unsafe static Mogre.AnimationTrack.Listener GetAnimationTrackListenerSafe(pr* handle)
	{
		var h = (GCHandle)new IntPtr(*((char**)handle));
		return (Mogre.AnimationTrack.Listener)h.Target;
	}
	
	internal unsafe static void FinalizeStdZv(NativeBlocks.NativeLayout053* ptr)
	{
		// NativeLayout053 is finalized through swn as AmberTicket, the type that AssignOgreNg
		// takes.
		swn(((AmberTicket*)(ptr)));
	}
	
	internal unsafe static Ogre.AmberTicket* AssignOgreNg(Ogre.AmberTicket* target, Ogre.AmberTicket* source)
	{
		return target;
	}
	
	internal unsafe static void* ReleaseStdAvs(NativeBlocks.avs* ptr, uint flags)
	{
		// avs runs uby before the optional delete, and avw below runs ubh.
		uby(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void* ReleaseStdAvw(NativeBlocks.avw* ptr, uint flags)
	{
		ubh(ptr);
		if ((flags & 1) != 0U)
		{
			delete(ptr);
		}
		return ptr;
	}
	
	internal unsafe static void MapArchive(CLRObject* pClrObj)
	{
		// Builds an Archive wrapper around the pointer and hands both to pog.
		pog(pClrObj, new Mogre.Archive(pClrObj));
	}
	
	internal unsafe static void FinalizeStdAwb(NativeBlocks.OpaqueBlock24N18* ptr)
	{
		// OpaqueBlock24N18 is treated as OpaqueBlock24N7 for uef.
		uef(((OpaqueBlock24N7*)(ptr)));
	}
	
	internal unsafe static void FinalizeStdAwd(NativeBlocks.NativeLayout012* ptr)
	{
		// NativeLayout012 is passed to ucp as NativeBlock28, with no freeing step.
		ucp(((NativeBlock28*)(ptr)));
	}
}
