using System;

internal partial class Module1
{
	/// <summary>
	/// Reinterprets the block as an Ogre.DeltaSlot pointer and passes it to ubu. Unlike the Delete*
	/// helpers, no freeing call follows and nothing is returned.
	/// </summary>
	internal static unsafe void ReleaseNativeAwk(NativeBlocks.NativeLayout065* a)
	{
		ubu((Ogre.DeltaSlot*)(a));
	}

	/// <summary>
	/// Returns a unchanged. A_0 is never read, so the result does not depend on the second pointer;
	/// every Return*Pointer helper in this class has this shape.
	/// </summary>
	internal static unsafe Ogre.DeltaSlot* ReturnQyPointer(Ogre.DeltaSlot* a, Ogre.DeltaSlot* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock28* ReturnWbPointer(Ogre.NativeBlock28* a, Ogre.NativeBlock28* A_0)
	{
		return a;
	}

	/// <summary>
	/// Hands the raw FileInfo pointer straight to the wrapper type's implicit operator. The pointer
	/// is not dereferenced here, so it is not read at this point.
	/// </summary>
	internal static unsafe Mogre.FileInfo_NativePtr ToFileInfoNativePtr(Ogre.FileInfo* value)
	{
		return Mogre.FileInfo_NativePtr.op_Implicit(value);
	}

	/// <summary>
	/// Dereferences value once and widens the stored address to a long for the Archive conversion.
	/// value itself must point at readable memory, because it is dereferenced before any check.
	/// </summary>
	internal static unsafe Mogre.Archive ArchiveFromPointer(Ogre.Archive** value)
	{
		return Mogre.Archive.op_Implicit((long)(*value));
	}

	/// <summary>
	/// Runs ufo on the billboard, then releases it through uey only when bit 0 of A_0 is set. A_0 =
	/// 1 or 3 releases the billboard; A_0 = 0 or 2 leaves its memory in place. The same pointer is
	/// returned in both cases, so after a releasing call it no longer refers to live memory.
	/// </summary>
	internal static unsafe void* DeleteBillboard(Ogre.Billboard* a, uint A_0)
	{
		// Cleanup comes first; doing it after the freeing branch would hand ufo a block that may
		// already be released.
		ufo(a);

		// Only the lowest bit of A_0 is tested; every other bit is ignored.
		if ((A_0 & 1u) != 0)
		{
			uey(a);
		}

		return a;
	}

	/// <summary>
	/// Same two-step shape as DeleteBillboard, but the freeing step is delete rather than uey. Most
	/// Delete* helpers below use delete.
	/// </summary>
	internal static unsafe void* DeleteAzh(NativeBlocks.NativeAzh* a, uint A_0)
	{
		uic(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteAzo(NativeBlocks.NativeBlock32Umber* a, uint A_0)
	{
		uns(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteAzr(NativeBlocks.NativeBlock32Nova* a, uint A_0)
	{
		url(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Frees through uhd instead of delete. The render queue group and both scene query result
	/// helpers use the same uhd call, so these four types share one release path.
	/// </summary>
	internal static unsafe void* DeleteQueuedRenderableCollection(Ogre.QueuedRenderableCollection* a, uint A_0)
	{
		uzv(a);

		if ((A_0 & 1u) != 0)
		{
			uhd(a);
		}

		return a;
	}

	internal static unsafe void* DeleteAzw(NativeBlocks.NativeAzw* a, uint A_0)
	{
		ugg(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Cleanup through ugf, then the shared uhd release when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DeleteRenderQueueGroup(Ogre.RenderQueueGroup* a, uint A_0)
	{
		ugf(a);

		if ((A_0 & 1u) != 0)
		{
			uhd(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBab(NativeBlocks.NativeBab* a, uint A_0)
	{
		ugr(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Cleanup through ugm; the release step is the shared uhd call.
	/// </summary>
	internal static unsafe void* DeleteSceneQueryResult(Ogre.SceneQueryResult* a, uint A_0)
	{
		ugm(a);

		if ((A_0 & 1u) != 0)
		{
			uhd(a);
		}

		return a;
	}

	/// <summary>
	/// Cleanup through ugn; the release step is the shared uhd call.
	/// </summary>
	internal static unsafe void* DeleteIntersectionSceneQueryResult(Ogre.IntersectionSceneQueryResult* a, uint A_0)
	{
		ugn(a);

		if ((A_0 & 1u) != 0)
		{
			uhd(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBae(NativeBlocks.NativeBae* a, uint A_0)
	{
		ujf(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBah(NativeBlocks.NativeBah* a, uint A_0)
	{
		uju(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBak(NativeBlocks.NativeBlock32Fjord* a, uint A_0)
	{
		ukj(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBan(NativeBlocks.NativeBan* a, uint A_0)
	{
		ukx(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBaq(NativeBlocks.NativeBaq* a, uint A_0)
	{
		ulm(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Unlike the other Ogre-named scene types above, this one is released with plain delete after
	/// ugo.
	/// </summary>
	internal static unsafe void* DeleteVisibleObjectsBoundsInfo(Ogre.VisibleObjectsBoundsInfo* a, uint A_0)
	{
		ugo(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// The cleanup call sees the block through the NativeBcy layout. ReleaseBax runs the identical
	/// step without the freeing branch, so both paths leave the block in the same state apart from
	/// whether its memory is released.
	/// </summary>
	internal static unsafe void* DeleteBax(NativeBlocks.NativeBax* a, uint A_0)
	{
		uhg((NativeBlocks.NativeBcy*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Cleanup only, matching the first step of DeleteBax; memory is not released here.
	/// </summary>
	internal static unsafe void ReleaseBax(NativeBlocks.NativeBax* a)
	{
		uhg((NativeBlocks.NativeBcy*)(a));
	}

	/// <summary>
	/// Cleanup through qvt, followed by delete when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DeleteRenderOperation(Ogre.RenderOperation* a, uint A_0)
	{
		qvt(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBbc(NativeBlocks.NativeBbc* a, uint A_0)
	{
		ran(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// usc receives the block viewed as NativeBlp; ReleaseBbe repeats this step alone.
	/// </summary>
	internal static unsafe void* DeleteBbe(NativeBlocks.NativeBbe* a, uint A_0)
	{
		usc((NativeBlocks.NativeBlp*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void ReleaseBbe(NativeBlocks.NativeBbe* a)
	{
		usc((NativeBlocks.NativeBlp*)(a));
	}

	internal static unsafe void* DeleteBbh(NativeBlocks.NativeBbh* a, uint A_0)
	{
		umb(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBbk(NativeBlocks.NativeBbk* a, uint A_0)
	{
		ump(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// uni receives the block viewed as NativeBew; ReleaseBbn repeats this step without freeing.
	/// </summary>
	internal static unsafe void* DeleteBbn(NativeBlocks.NativeBlob24Slot63* a, uint A_0)
	{
		uni((NativeBlocks.NativeBew*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Frees through uhq. The IlluminationPass, Technique, CompositionPass, CompositionTargetPass
	/// and TextureDefinition helpers use the same call, so these types share one release path.
	/// </summary>
	internal static unsafe void* DeleteTextureUnitState(Ogre.TextureUnitState* a, uint A_0)
	{
		uzr(a);

		if ((A_0 & 1u) != 0)
		{
			uhq(a);
		}

		return a;
	}

	internal static unsafe void ReleaseBbn(NativeBlocks.NativeBlob24Slot63* a)
	{
		uni((NativeBlocks.NativeBew*)(a));
	}

	/// <summary>
	/// uso works on the NativeBmb view of the block; ReleaseBbs is the cleanup-only twin.
	/// </summary>
	internal static unsafe void* DeleteBbs(NativeBlocks.NativeBbs* a, uint A_0)
	{
		uso((NativeBlocks.NativeBmb*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void ReleaseBbs(NativeBlocks.NativeBbs* a)
	{
		uso((NativeBlocks.NativeBmb*)(a));
	}

	/// <summary>
	/// usz works on the NativeBmg view; ReleaseBbw runs the same call without freeing.
	/// </summary>
	internal static unsafe void* DeleteBbw(NativeBlocks.NativeBlob24Slot66* a, uint A_0)
	{
		usz((NativeBlocks.NativeBmg*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void ReleaseBbw(NativeBlocks.NativeBlob24Slot66* a)
	{
		usz((NativeBlocks.NativeBmg*)(a));
	}

	/// <summary>
	/// Cleanup goes through the NativeQc view of the pass, and the release is the shared uhq call.
	/// ReleaseIlluminationPass runs only the cleanup.
	/// </summary>
	internal static unsafe void* DeleteIlluminationPass(Ogre.IlluminationPass* a, uint A_0)
	{
		uhp((Ogre.NativeQc*)(a));

		if ((A_0 & 1u) != 0)
		{
			uhq(a);
		}

		return a;
	}

	internal static unsafe void ReleaseIlluminationPass(Ogre.IlluminationPass* a)
	{
		uhp((Ogre.NativeQc*)(a));
	}

	/// <summary>
	/// uoh works on the NativeBfi view; ReleaseBbz is the cleanup-only twin.
	/// </summary>
	internal static unsafe void* DeleteBbz(NativeBlocks.NativeBbz* a, uint A_0)
	{
		uoh((NativeBlocks.NativeBfi*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void ReleaseBbz(NativeBlocks.NativeBbz* a)
	{
		uoh((NativeBlocks.NativeBfi*)(a));
	}

	internal static unsafe void* DeleteBcd(NativeBlocks.NativeBcd* a, uint A_0)
	{
		uor(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Treats the first eight bytes of the rule as a handle value. A nonzero value is passed to
	/// _FreeCLRHandle, zero is skipped, and then the usual bit-0 test decides whether the rule
	/// itself is deleted.
	/// </summary>
	internal static unsafe void* DeleteGpuVendorRule(Ogre.Technique.GPUVendorRule* a, uint A_0)
	{
		// Only the leading 64-bit word is read; the rest of the rule's layout is not touched.
		var i = (*(long*)a);

		// Zero means no handle is stored. For example, 0 skips the call, while any other value is
		// passed on to be freed.
		if (i != 0)
		{
			_FreeCLRHandle((ulong)i);
		}

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBcg(NativeBlocks.NativeBlock32Tidal* a, uint A_0)
	{
		ups(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteBci(NativeBlocks.NativeBlock32Sable* a, uint A_0)
	{
		uqg(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Cleanup through uzo, then the shared uhq release.
	/// </summary>
	internal static unsafe void* DeleteTechnique(Ogre.Technique* a, uint A_0)
	{
		uzo(a);

		if ((A_0 & 1u) != 0)
		{
			uhq(a);
		}

		return a;
	}

	/// <summary>
	/// Performs the same conditional handle release as DeleteGpuVendorRule but never frees the
	/// rule. The leading word is left as it was.
	/// </summary>
	internal static unsafe void ReleaseGpuVendorRule(Ogre.Technique.GPUVendorRule* a)
	{
		var i = (*(long*)a);

		if (i != 0)
		{
			_FreeCLRHandle((ulong)i);
		}
	}

	/// <summary>
	/// Builds a managed BillboardChain around pClrObj and passes both to pog. Every Create*Wrapper
	/// helper here follows this shape and differs only in the wrapper type constructed.
	/// </summary>
	internal static unsafe void CreateBillboardChainWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.BillboardChain(pClrObj));
	}

	internal static unsafe void CreateBillboardChainFactoryWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.BillboardChainFactory(pClrObj));
	}

	/// <summary>
	/// Allocates a normal GCHandle for the receiver, which keeps it from being collected until the
	/// handle is freed. The handle's integer value goes into the first eight bytes of a, and a is
	/// returned so the call can be used in an expression.
	/// </summary>
	internal static unsafe RenderQueueListenerHandle* AllocateBillboardChainListenerHandle(RenderQueueListenerHandle* a, Mogre.IRenderQueueListener_Receiver t)
	{
		// The handle value, not the receiver's address, is stored. The collector may move the
		// receiver, but the handle stays valid.
		var ptr = (IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t));

		*(long*)a = (long)ptr.ToPointer();

		return a;
	}

	/// <summary>
	/// Reverses the matching Allocate: it reads the stored value, turns it back into a GCHandle and
	/// frees it, so the receiver becomes collectable again.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
	internal static unsafe void FreeBillboardChainListenerHandle(RenderQueueListenerHandle* a)
	{
		// A slot that was never filled or was already cleared holds zero, and the GCHandle
		// conversion rejects a zero value with an exception, so each Free must follow exactly one
		// Allocate.
		var ptr = new IntPtr(*(long*)a);
		var handle = (System.Runtime.InteropServices.GCHandle)ptr;
		// The handle is freed before the slot is zeroed, so the slot reads zero only once no live
		// handle remains.
		handle.Free();

		*(long*)a = 0;
	}

	/// <summary>
	/// Uses the same GCHandle storage scheme as the billboard chain listener pair, for render
	/// system receivers. It must be balanced by FreeRenderSystemListenerHandle on the same slot.
	/// </summary>
	internal static unsafe RenderSystemListenerHandle* AllocateRenderSystemListenerHandle(RenderSystemListenerHandle* a, Mogre.IRenderSystem_Listener_Receiver t)
	{
		var ptr = (IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t));

		*(long*)a = (long)ptr.ToPointer();

		return a;
	}

	/// <summary>
	/// Frees the handle written by AllocateRenderSystemListenerHandle and clears the slot; a zero
	/// slot makes the GCHandle conversion throw.
	/// </summary>
	[System.Security.SecurityCritical()]
	[System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe void FreeRenderSystemListenerHandle(RenderSystemListenerHandle* a)
	{
		var ptr = new IntPtr(*(long*)a);
		var handle = (System.Runtime.InteropServices.GCHandle)ptr;
		handle.Free();

		*(long*)a = 0;
	}

	/// <summary>
	/// Reinterprets one 24-byte opaque block type as another before cleanup. From here on, the
	/// Release* helpers run only the cleanup call and never free memory.
	/// </summary>
	internal static unsafe void ReleaseBqk(NativeBlocks.OpaqueBlock24N15* a)
	{
		uyr((NativeBlocks.OpaqueBlock24N4*)(a));
	}

	/// <summary>
	/// ReleaseBrj passes the same NativeBto view to uys, so both block types share one cleanup
	/// routine.
	/// </summary>
	internal static unsafe void ReleaseBql(NativeBlocks.NativeBql* a)
	{
		uys((NativeBlocks.NativeBto*)(a));
	}

	internal static unsafe void ReleaseBqn(NativeBlocks.OpaqueBlock24N13* a)
	{
		uyt((NativeBlocks.OpaqueBlock24N2*)(a));
	}

	internal static unsafe void ReleaseBqo(NativeBlocks.OpaqueBlock24N17* a)
	{
		uyu((NativeBlocks.OpaqueBlock24N6*)(a));
	}

	internal static unsafe void ReleaseBqq(NativeBlocks.OpaqueBlock24N21* a)
	{
		uyv((NativeBlocks.OpaqueBlock24N10*)(a));
	}

	internal static unsafe void ReleaseBqr(NativeBlocks.OpaqueBlock24N22* a)
	{
		uyw((NativeBlocks.OpaqueBlock24N11*)(a));
	}

	/// <summary>
	/// ReleaseBrw also uses uyx through the NativeBuu view.
	/// </summary>
	internal static unsafe void ReleaseBqu(NativeBlocks.NativeBqu* a)
	{
		uyx((NativeBlocks.NativeBuu*)(a));
	}

	/// <summary>
	/// ReleaseBsa shares this uyy cleanup.
	/// </summary>
	internal static unsafe void ReleaseBqw(NativeBlocks.NativeBqw* a)
	{
		uyy((NativeBlocks.NativeBva*)(a));
	}

	/// <summary>
	/// ReleaseBse shares this uyz cleanup.
	/// </summary>
	internal static unsafe void ReleaseBqy(NativeBlocks.NativeBqy* a)
	{
		uyz((NativeBlocks.NativeBvf*)(a));
	}

	/// <summary>
	/// ReleaseBsl shares this uza cleanup.
	/// </summary>
	internal static unsafe void ReleaseBrb(NativeBlocks.NativeBrb* a)
	{
		uza((NativeBlocks.NativeBvk*)(a));
	}

	/// <summary>
	/// ReleaseBst shares this uzb cleanup, just as ReleaseBsu pairs with uzc and ReleaseBsv with
	/// uzd.
	/// </summary>
	internal static unsafe void ReleaseBrf(NativeBlocks.NativeBrf* a)
	{
		uzb((NativeBlocks.NativeBwj*)(a));
	}

	internal static unsafe void ReleaseBrg(NativeBlocks.NativeBrg* a)
	{
		uzc((NativeBlocks.NativeBwo*)(a));
	}

	internal static unsafe void ReleaseBrh(NativeBlocks.NativeBrh* a)
	{
		uzd((NativeBlocks.NativeBwt*)(a));
	}

	internal static unsafe void ReleaseBrj(NativeBlocks.NativeBrj* a)
	{
		uys((NativeBlocks.NativeBto*)(a));
	}

	/// <summary>
	/// Views the layout as Ogre.NativeBlock04, the same type that ReturnBczPointer passes through.
	/// </summary>
	internal static unsafe void ReleaseBrk(NativeBlocks.NativeLayout002* a)
	{
		uit((Ogre.NativeBlock04*)(a));
	}

	internal static unsafe void ReleaseBrn(NativeBlocks.NativeLayout033* a)
	{
		ukv((Ogre.NativeBlock84*)(a));
	}

	internal static unsafe void ReleaseBrq(NativeBlocks.NativeLayout017* a)
	{
		umn((Ogre.NativeBlock37*)(a));
	}

	internal static unsafe void ReleaseBrt(NativeBlocks.NativeLayout018* a)
	{
		unb((Ogre.NativeBlock38*)(a));
	}

	internal static unsafe void ReleaseBrw(NativeBlocks.NativeBrw* a)
	{
		uyx((NativeBlocks.NativeBuu*)(a));
	}

	internal static unsafe void ReleaseBrx(NativeBlocks.NativeLayout048* a)
	{
		uoe((Ogre.NativeBlock132*)(a));
	}

	internal static unsafe void ReleaseBsa(NativeBlocks.NativeBsa* a)
	{
		uyy((NativeBlocks.NativeBva*)(a));
	}

	internal static unsafe void ReleaseBsb(NativeBlocks.NativeLayout016* a)
	{
		upd((Ogre.NativeBlock36*)(a));
	}

	internal static unsafe void ReleaseBse(NativeBlocks.NativeBse* a)
	{
		uyz((NativeBlocks.NativeBvf*)(a));
	}

	internal static unsafe void ReleaseBsf(NativeBlocks.NativeLayout047* a)
	{
		uqe((Ogre.NativeBlock130*)(a));
	}

	internal static unsafe void ReleaseBsi(NativeBlocks.NativeLayout046* a)
	{
		uqs((Ogre.NativeBlock129*)(a));
	}

	internal static unsafe void ReleaseBsl(NativeBlocks.NativeBsl* a)
	{
		uza((NativeBlocks.NativeBvk*)(a));
	}

	internal static unsafe void ReleaseBsm(NativeBlocks.NativeLayout041* a)
	{
		urx((Ogre.NativeBlock112*)(a));
	}

	internal static unsafe void ReleaseBst(NativeBlocks.NativeBst* a)
	{
		uzb((NativeBlocks.NativeBwj*)(a));
	}

	internal static unsafe void ReleaseBsu(NativeBlocks.NativeBsu* a)
	{
		uzc((NativeBlocks.NativeBwo*)(a));
	}

	internal static unsafe void ReleaseBsv(NativeBlocks.NativeBsv* a)
	{
		uzd((NativeBlocks.NativeBwt*)(a));
	}

	/// <summary>
	/// Each helper from here to ReleaseBwu views a layout type as an Ogre type and calls that
	/// type's own cleanup routine.
	/// </summary>
	internal static unsafe void ReleaseBti(NativeBlocks.NativeLayout062* a)
	{
		uze((Ogre.CedarCell*)(a));
	}

	internal static unsafe void ReleaseBtp(NativeBlocks.NativeLayout108* a)
	{
		uho((Ogre.NativeBlock020*)(a));
	}

	internal static unsafe void ReleaseBtx(NativeBlocks.NativeLayout060* a)
	{
		ujs((Ogre.CedarRecord*)(a));
	}

	internal static unsafe void ReleaseBud(NativeBlocks.NativeLayout064* a)
	{
		ukh((Ogre.DeltaBlock*)(a));
	}

	internal static unsafe void ReleaseBuk(NativeBlocks.NativeLayout068* a)
	{
		ulk((Ogre.DeltaTicket*)(a));
	}

	internal static unsafe void ReleaseBuq(NativeBlocks.NativeLayout069* a)
	{
		ulz((Ogre.DeltaChip*)(a));
	}

	internal static unsafe void ReleaseBuv(NativeBlocks.NativeLayout077* a)
	{
		unq((Ogre.GraniteTicket*)(a));
	}

	internal static unsafe void ReleaseBvb(NativeBlocks.NativeLayout071* a)
	{
		uop((Ogre.EgretMarker*)(a));
	}

	internal static unsafe void ReleaseBvg(NativeBlocks.NativeLayout074* a)
	{
		upm((Ogre.FernRecord*)(a));
	}

	internal static unsafe void ReleaseBvl(NativeBlocks.NativeLayout117* a)
	{
		urc((Ogre.NativeBlock029*)(a));
	}

	internal static unsafe void ReleaseBwk(NativeBlocks.NativeLayout098* a)
	{
		usl((Ogre.NativeBlock003*)(a));
	}

	internal static unsafe void ReleaseBwp(NativeBlocks.NativeLayout093* a)
	{
		usw((Ogre.KelpSlot*)(a));
	}

	internal static unsafe void ReleaseBwu(NativeBlocks.NativeLayout109* a)
	{
		uth((Ogre.NativeBlock021*)(a));
	}

	/// <summary>
	/// Identity helper. The second pointer is never read, and no memory is copied.
	/// </summary>
	internal static unsafe Ogre.CedarCell* ReturnBykPointer(Ogre.CedarCell* a, Ogre.CedarCell* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock04* ReturnBczPointer(Ogre.NativeBlock04* a, Ogre.NativeBlock04* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.CedarRecord* ReturnBduPointer(Ogre.CedarRecord* a, Ogre.CedarRecord* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.DeltaBlock* ReturnBdyPointer(Ogre.DeltaBlock* a, Ogre.DeltaBlock* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock84* ReturnBdzPointer(Ogre.NativeBlock84* a, Ogre.NativeBlock84* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.DeltaTicket* ReturnBefPointer(Ogre.DeltaTicket* a, Ogre.DeltaTicket* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.DeltaChip* ReturnBejPointer(Ogre.DeltaChip* a, Ogre.DeltaChip* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock37* ReturnBepPointer(Ogre.NativeBlock37* a, Ogre.NativeBlock37* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock38* ReturnBesPointer(Ogre.NativeBlock38* a, Ogre.NativeBlock38* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock132* ReturnBfbPointer(Ogre.NativeBlock132* a, Ogre.NativeBlock132* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock36* ReturnBfoPointer(Ogre.NativeBlock36* a, Ogre.NativeBlock36* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock130* ReturnBgePointer(Ogre.NativeBlock130* a, Ogre.NativeBlock130* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock129* ReturnBghPointer(Ogre.NativeBlock129* a, Ogre.NativeBlock129* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock112* ReturnBhjPointer(Ogre.NativeBlock112* a, Ogre.NativeBlock112* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock020* ReturnUwPointer(Ogre.NativeBlock020* a, Ogre.NativeBlock020* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.GraniteTicket* ReturnBfaPointer(Ogre.GraniteTicket* a, Ogre.GraniteTicket* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.EgretMarker* ReturnBfnPointer(Ogre.EgretMarker* a, Ogre.EgretMarker* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.FernRecord* ReturnBgdPointer(Ogre.FernRecord* a, Ogre.FernRecord* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock029* ReturnBhgPointer(Ogre.NativeBlock029* a, Ogre.NativeBlock029* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock003* ReturnBltPointer(Ogre.NativeBlock003* a, Ogre.NativeBlock003* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.KelpSlot* ReturnBmfPointer(Ogre.KelpSlot* a, Ogre.KelpSlot* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock021* ReturnBmkPointer(Ogre.NativeBlock021* a, Ogre.NativeBlock021* A_0)
	{
		return a;
	}

	/// <summary>
	/// Converts the element pointer through the wrapper's implicit operator without dereferencing
	/// it.
	/// </summary>
	internal static unsafe Mogre.BillboardChain.Element_NativePtr BillboardChainElementNativePtr(Ogre.BillboardChain.Element* value)
	{
		return Mogre.BillboardChain.Element_NativePtr.op_Implicit(value);
	}

	internal static unsafe void* DeleteBwm(NativeBlocks.NativeBwm* a, uint A_0)
	{
		qkw(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// spo works on the 40-byte block viewed as NativeCg. DeleteCfp and DeleteCfu use the same spo
	/// cleanup on their own 40-byte block types.
	/// </summary>
	internal static unsafe void* DeleteBwr(NativeBlocks.Block40Byte17* a, uint A_0)
	{
		spo((NativeBlocks.NativeCg*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Cleanup-only twin of DeleteBwr.
	/// </summary>
	internal static unsafe void ReleaseBwr(NativeBlocks.Block40Byte17* a)
	{
		spo((NativeBlocks.NativeCg*)(a));
	}

	/// <summary>
	/// Cleanup through vaf, followed by delete when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DeleteAb(NativeBlocks.NativeBlock32Bravo* a, uint A_0)
	{
		vaf(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe Ogre.NativeBlock69* ReturnBtcPointer(Ogre.NativeBlock69* a, Ogre.NativeBlock69* A_0)
	{
		return a;
	}

	/// <summary>
	/// Views the layout as Ogre.NativeBlock69, the type that ReturnBtcPointer passes through, and
	/// cleans it with vam.
	/// </summary>
	internal static unsafe void ReleaseCde(NativeBlocks.NativeLayout029* a)
	{
		vam((Ogre.NativeBlock69*)(a));
	}

	/// <summary>
	/// Returns a and ignores clrHandle; nothing is copied from the second handle into the first.
	/// </summary>
	internal static unsafe CLRHandle* ReturnClrHandleFrom(CLRHandle* a, CLRHandle* clrHandle)
	{
		return a;
	}

	/// <summary>
	/// Zeroes the first eight bytes of the slot and returns it. Nothing is freed here, so any value
	/// stored before is simply overwritten.
	/// </summary>
	internal static unsafe CLRHandle* ClearClrHandle(CLRHandle* a)
	{
		*(long*)a = 0;

		return a;
	}

	/// <summary>
	/// Constructs the wrapper with pClrObj and registers the pair through pog, as the other
	/// Create*Wrapper helpers do.
	/// </summary>
	internal static unsafe void CreateBillboardParticleRendererWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.BillboardParticleRenderer(pClrObj));
	}

	internal static unsafe void CreateBillboardSetWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.BillboardSet(pClrObj));
	}

	internal static unsafe void CreateBillboardSetFactoryWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.BillboardSetFactory(pClrObj));
	}

	internal static unsafe void CreateBoneWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.Bone(pClrObj));
	}

	/// <summary>
	/// vcs cleans the NativeCex view; ReleaseCen runs the same call without freeing.
	/// </summary>
	internal static unsafe void* DeleteCen(NativeBlocks.NativeCen* a, uint A_0)
	{
		vcs((NativeBlocks.NativeCex*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// vdd cleans the NativeCfc view; ReleaseCep runs the same call without freeing.
	/// </summary>
	internal static unsafe void* DeleteCep(NativeBlocks.NativeCep* a, uint A_0)
	{
		vdd((NativeBlocks.NativeCfc*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void ReleaseCen(NativeBlocks.NativeCen* a)
	{
		vcs((NativeBlocks.NativeCex*)(a));
	}

	internal static unsafe void ReleaseCep(NativeBlocks.NativeCep* a)
	{
		vdd((NativeBlocks.NativeCfc*)(a));
	}

	internal static unsafe void CreateBorderPanelOverlayElementWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.BorderPanelOverlayElement(pClrObj));
	}

	internal static unsafe void CreateBorderRenderableWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.BorderRenderable(pClrObj));
	}

	/// <summary>
	/// ReleaseCfj uses the same vea call through NativeCfm, and ReleaseCfi and ReleaseCfk share
	/// veb.
	/// </summary>
	internal static unsafe void ReleaseCfh(NativeBlocks.NativeCfh* a)
	{
		vea((NativeBlocks.NativeCfm*)(a));
	}

	internal static unsafe void ReleaseCfi(NativeBlocks.NativeCfi* a)
	{
		veb((NativeBlocks.NativeCfr*)(a));
	}

	internal static unsafe void ReleaseCfj(NativeBlocks.NativeCfj* a)
	{
		vea((NativeBlocks.NativeCfm*)(a));
	}

	internal static unsafe void ReleaseCfk(NativeBlocks.NativeCfk* a)
	{
		veb((NativeBlocks.NativeCfr*)(a));
	}

	/// <summary>
	/// Views the layout as Ogre.JuniperRecord, the type that ReturnCfbPointer passes through.
	/// </summary>
	internal static unsafe void ReleaseCfn(NativeBlocks.NativeLayout086* a)
	{
		vda((Ogre.JuniperRecord*)(a));
	}

	internal static unsafe void ReleaseCfs(NativeBlocks.NativeLayout085* a)
	{
		vdl((Ogre.JuniperSlot*)(a));
	}

	internal static unsafe Ogre.JuniperRecord* ReturnCfbPointer(Ogre.JuniperRecord* a, Ogre.JuniperRecord* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.JuniperSlot* ReturnCfgPointer(Ogre.JuniperSlot* a, Ogre.JuniperSlot* A_0)
	{
		return a;
	}

	/// <summary>
	/// Same spo cleanup as DeleteBwr, applied to another 40-byte block type.
	/// </summary>
	internal static unsafe void* DeleteCfp(NativeBlocks.Block40Byte11* a, uint A_0)
	{
		spo((NativeBlocks.NativeCg*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Same spo cleanup again; ReleaseCfp and ReleaseCfu run it without freeing.
	/// </summary>
	internal static unsafe void* DeleteCfu(NativeBlocks.Block40Byte10* a, uint A_0)
	{
		spo((NativeBlocks.NativeCg*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void ReleaseCfp(NativeBlocks.Block40Byte11* a)
	{
		spo((NativeBlocks.NativeCg*)(a));
	}

	internal static unsafe void ReleaseCfu(NativeBlocks.Block40Byte10* a)
	{
		spo((NativeBlocks.NativeCg*)(a));
	}

	/// <summary>
	/// vfz works on the 64-byte opaque view of the block; ReleaseCgh is the cleanup-only twin.
	/// </summary>
	internal static unsafe void* DeleteCgh(NativeBlocks.NativeCgh* a, uint A_0)
	{
		vfz((NativeBlocks.OpaqueBlock64N1*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void ReleaseCgh(NativeBlocks.NativeCgh* a)
	{
		vfz((NativeBlocks.OpaqueBlock64N1*)(a));
	}

	internal static unsafe void CreateCameraWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.Camera(pClrObj));
	}

	/// <summary>
	/// Stores a GCHandle value for a viewport receiver in the slot and returns the slot.
	/// FreeViewportListenerHandle is the matching release.
	/// </summary>
	internal static unsafe ViewportListenerHandle* AllocateViewportListenerHandle(ViewportListenerHandle* a, Mogre.IViewport_Listener_Receiver t)
	{
		var ptr = (IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t));

		*(long*)a = (long)ptr.ToPointer();

		return a;
	}

	/// <summary>
	/// Frees the viewport receiver's handle, then zeroes the slot so later reads see that no handle
	/// is held.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
	internal static unsafe void FreeViewportListenerHandle(ViewportListenerHandle* a)
	{
		var ptr = new IntPtr(*(long*)a);
		var handle = (System.Runtime.InteropServices.GCHandle)ptr;
		handle.Free();

		*(long*)a = 0;
	}

	internal static unsafe void ReleaseCgq(NativeBlocks.NativeLayout051* a)
	{
		vfw((Ogre.AmberRecord*)(a));
	}

	internal static unsafe void ReleaseCgz(NativeBlocks.OpaqueBlock16N6* a)
	{
		vgn((NativeBlocks.OpaqueBlock16N1*)(a));
	}

	/// <summary>
	/// Copies a native sequence into a new managed array. vgo supplies the element count n, and
	/// each index from 0 to n - 1 is read with vgp and converted to Mogre.Vector4. For n = 3 the
	/// loop reads indices 0, 1 and 2 and returns a three-element array; for n = 0 it returns an
	/// empty array.
	/// </summary>
	internal static unsafe Mogre.Vector4[] ToVector4Array(NativeBlocks.NativeBlock32Yarrow* vec)
	{
		ulong I;
		// The count is read once, before the loop, and the loop uses this value throughout the
		// copy.
		var n = vgo(vec);
		// The unsigned count is narrowed to int to size the array, and the same n bounds the loop.
		var _array = new Mogre.Vector4[(int)n];

		I = default;

		// This guard lets the do-while run only when there is at least one element, so a zero
		// count never reads index 0.
		if (I < n)
		{
			do
			{
				// The conversion yields a pointer, so the leading * copies the value into a local.
				// The array holds copies, not references into native memory.
				var _Element = *Mogre.Vector4.op_Implicit(vgp(vec, I));

				// The int cast stays in range because I < n and the array was sized from that same
				// n.
				ref var slot = ref _array[(int)I];
				slot = _Element;

				I += 1ul;
			} while (I < n);
		}

		return _array;
	}

	/// <summary>
	/// Dereferences the converted pointer, so the caller receives a copy of the vector.
	/// </summary>
	internal static unsafe Mogre.Vector4 ToVector4Value(Ogre.Vector4* value)
	{
		return *Mogre.Vector4.op_Implicit(value);
	}

	internal static unsafe void CreateCodecDataWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.Codec.CodecData(pClrObj));
	}

	internal static unsafe void CreateCodecWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.Codec(pClrObj));
	}

	/// <summary>
	/// Dereferences value once and converts the stored address as a long, as ArchiveFromPointer
	/// does.
	/// </summary>
	internal static unsafe Mogre.Codec CodecFromPointer(Ogre.Codec** value)
	{
		return Mogre.Codec.op_Implicit((long)(*value));
	}

	/// <summary>
	/// Returns the type's default value when uee reports true for the pointer; otherwise it returns
	/// a new wrapper built around the pointer. ToCodecDataPtr follows the same rule using vje.
	/// </summary>
	internal static unsafe Mogre.MemoryDataStreamPtr ToMemoryDataStreamPtr(Ogre.NativeAwa* value)
	{
		Mogre.MemoryDataStreamPtr result;

		// The check comes before construction, so no wrapper is created in the default case.
		if (uee(value))
		{
			result = default;
		}
		else
		{
			result = new Mogre.MemoryDataStreamPtr(value);
		}

		return result;
	}

	internal static unsafe Mogre.Codec.CodecDataPtr ToCodecDataPtr(Ogre.NativeCij* value)
	{
		Mogre.Codec.CodecDataPtr result;

		// vje decides between the default result and a wrapper around the pointer.
		if (vje(value))
		{
			result = default;
		}
		else
		{
			result = new Mogre.Codec.CodecDataPtr(value);
		}

		return result;
	}

	/// <summary>
	/// Reads the stored address through the double pointer and converts it to the managed light
	/// wrapper.
	/// </summary>
	internal static unsafe Mogre.Light LightFromPointer(Ogre.Light** value)
	{
		return Mogre.Light.op_Implicit((long)(*value));
	}

	/// <summary>
	/// Cleanup through vnb, then the shared uhq release.
	/// </summary>
	internal static unsafe void* DeleteCompositionPass(Ogre.CompositionPass* a, uint A_0)
	{
		vnb(a);

		if ((A_0 & 1u) != 0)
		{
			uhq(a);
		}

		return a;
	}

	internal static unsafe void* DeleteCkf(NativeBlocks.NativeCkf* a, uint A_0)
	{
		vkg(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Cleanup through vna, then the shared uhq release.
	/// </summary>
	internal static unsafe void* DeleteCompositionTargetPass(Ogre.CompositionTargetPass* a, uint A_0)
	{
		vna(a);

		if ((A_0 & 1u) != 0)
		{
			uhq(a);
		}

		return a;
	}

	/// <summary>
	/// Views the layout as Ogre.NativeBlock09, the type that ReturnCkkPointer passes through.
	/// </summary>
	internal static unsafe void ReleaseCko(NativeBlocks.NativeLayout004* a)
	{
		vks((Ogre.NativeBlock09*)(a));
	}

	internal static unsafe Ogre.NativeBlock09* ReturnCkkPointer(Ogre.NativeBlock09* a, Ogre.NativeBlock09* A_0)
	{
		return a;
	}

	/// <summary>
	/// Cleanup through qow, then the shared uhq release when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DeleteTextureDefinition(Ogre.CompositionTechnique.TextureDefinition* a, uint A_0)
	{
		qow(a);

		if ((A_0 & 1u) != 0)
		{
			uhq(a);
		}

		return a;
	}

	internal static unsafe void* DeleteCky(NativeBlocks.NativeCky* a, uint A_0)
	{
		vnp(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteCla(NativeBlocks.NativeCla* a, uint A_0)
	{
		vod(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// Views the layout as Ogre.NativeBlock10; ReleaseClv below does the same for NativeBlock12.
	/// </summary>
	internal static unsafe void ReleaseCls(NativeBlocks.NativeLayout005* a)
	{
		vob((Ogre.NativeBlock10*)(a));
	}

	internal static unsafe void ReleaseClv(NativeBlocks.NativeLayout007* a)
	{
		vop((Ogre.NativeBlock12*)(a));
	}

	internal static unsafe Ogre.NativeBlock10* ReturnClkPointer(Ogre.NativeBlock10* a, Ogre.NativeBlock10* A_0)
	{
		return a;
	}

	internal static unsafe Ogre.NativeBlock12* ReturnClnPointer(Ogre.NativeBlock12* a, Ogre.NativeBlock12* A_0)
	{
		return a;
	}

	/// <summary>
	/// Dereferences the double pointer and converts the address held there.
	/// </summary>
	internal static unsafe Mogre.CompositionPass CompositionPassFromPointer(Ogre.CompositionPass** value)
	{
		return Mogre.CompositionPass.op_Implicit((long)(*value));
	}

	internal static unsafe void ReleaseCmi(NativeBlocks.NativeLayout056* a)
	{
		vqe((Ogre.BrookTag*)(a));
	}

	internal static unsafe void* DeleteCmr(NativeBlocks.NativeCmr* a, uint A_0)
	{
		vrk(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void CreateCompositionTechniqueWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.CompositionTechnique(pClrObj));
	}

	internal static unsafe void ReleaseCnn(NativeBlocks.NativeLayout006* a)
	{
		vrw((Ogre.NativeBlock11*)(a));
	}

	internal static unsafe Ogre.NativeBlock11* ReturnCnaPointer(Ogre.NativeBlock11* a, Ogre.NativeBlock11* A_0)
	{
		return a;
	}

	internal static unsafe Mogre.CompositionTargetPass CompositionTargetPassFromPointer(Ogre.CompositionTargetPass** value)
	{
		return Mogre.CompositionTargetPass.op_Implicit((long)(*value));
	}

	/// <summary>
	/// Reads the address stored at value as a long and converts it. TextureDefinitionFromNativePtr
	/// converts the wrapper back to a raw pointer through the reverse operator.
	/// </summary>
	internal static unsafe Mogre.CompositionTechnique.TextureDefinition_NativePtr TextureDefinitionNativePtr(Ogre.CompositionTechnique.TextureDefinition** value)
	{
		return Mogre.CompositionTechnique.TextureDefinition_NativePtr.op_Implicit(*(long*)value);
	}

	internal static unsafe Ogre.CompositionTechnique.TextureDefinition* TextureDefinitionFromNativePtr(Mogre.CompositionTechnique.TextureDefinition_NativePtr value)
	{
		return Mogre.CompositionTechnique.TextureDefinition_NativePtr.op_Implicit(value);
	}

	internal static unsafe Ogre.BrookTag* ReturnCmlPointer(Ogre.BrookTag* a, Ogre.BrookTag* A_0)
	{
		return a;
	}

	/// <summary>
	/// vub works on the 64-byte opaque view; ReleaseCoa runs the same call without freeing.
	/// </summary>
	internal static unsafe void* DeleteCoa(NativeBlocks.NativeCoa* a, uint A_0)
	{
		vub((NativeBlocks.OpaqueBlock64N3*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// vuk works on the 64-byte opaque view; ReleaseCoc is its cleanup-only twin.
	/// </summary>
	internal static unsafe void* DeleteCoc(NativeBlocks.NativeCoc* a, uint A_0)
	{
		vuk((NativeBlocks.OpaqueBlock64N4*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	/// <summary>
	/// vtq works on the NativeAwv view; ReleaseCoe is its cleanup-only twin.
	/// </summary>
	internal static unsafe void* DeleteCoe(NativeBlocks.NativeCoe* a, uint A_0)
	{
		vtq((NativeBlocks.NativeAwv*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void ReleaseCoa(NativeBlocks.NativeCoa* a)
	{
		vub((NativeBlocks.OpaqueBlock64N3*)(a));
	}

	internal static unsafe void ReleaseCoc(NativeBlocks.NativeCoc* a)
	{
		vuk((NativeBlocks.OpaqueBlock64N4*)(a));
	}

	internal static unsafe void ReleaseCoe(NativeBlocks.NativeCoe* a)
	{
		vtq((NativeBlocks.NativeAwv*)(a));
	}

	internal static unsafe void CreateCompositorWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.Compositor(pClrObj));
	}

	/// <summary>
	/// Keeps a render target receiver reachable through a GCHandle whose value is stored in the
	/// slot. FreeRenderTargetListenerHandle releases it.
	/// </summary>
	internal static unsafe RenderTargetListenerHandle* AllocateRenderTargetListenerHandle(RenderTargetListenerHandle* a, Mogre.IRenderTargetListener_Receiver t)
	{
		var ptr = (IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t));

		*(long*)a = (long)ptr.ToPointer();

		return a;
	}

	/// <summary>
	/// Frees the render target receiver's handle and zeroes the slot; a slot that already reads
	/// zero makes the conversion throw.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
	internal static unsafe void FreeRenderTargetListenerHandle(RenderTargetListenerHandle* a)
	{
		var ptr = new IntPtr(*(long*)a);
		var handle = (System.Runtime.InteropServices.GCHandle)ptr;
		handle.Free();

		*(long*)a = 0;
	}

	/// <summary>
	/// ReleaseCop passes the same NativeCoq view to vvm, so both types share this cleanup.
	/// </summary>
	internal static unsafe void ReleaseCoo(NativeBlocks.NativeCoo* a)
	{
		vvm((NativeBlocks.NativeCoq*)(a));
	}

	internal static unsafe void ReleaseCop(NativeBlocks.NativeCop* a)
	{
		vvm((NativeBlocks.NativeCoq*)(a));
	}

	/// <summary>
	/// Views the layout as Ogre.NativeBlock015, the type that ReturnAxaPointer passes through.
	/// </summary>
	internal static unsafe void ReleaseCor(NativeBlocks.NativeLayout104* a)
	{
		vty((Ogre.NativeBlock015*)(a));
	}

	internal static unsafe void ReleaseCph(NativeBlocks.OpaqueBlock16N8* a)
	{
		vvn((NativeBlocks.OpaqueBlock16N3*)(a));
	}

	internal static unsafe void ReleaseCpi(NativeBlocks.OpaqueBlock16N9* a)
	{
		vvo((NativeBlocks.OpaqueBlock16N4*)(a));
	}

	internal static unsafe Ogre.NativeBlock015* ReturnAxaPointer(Ogre.NativeBlock015* a, Ogre.NativeBlock015* A_0)
	{
		return a;
	}

	/// <summary>
	/// Reads the address through the double pointer and converts it to the managed technique
	/// wrapper.
	/// </summary>
	internal static unsafe Mogre.CompositionTechnique CompositionTechniqueFromPointer(Ogre.CompositionTechnique** value)
	{
		return Mogre.CompositionTechnique.op_Implicit((long)(*value));
	}

	/// <summary>
	/// vwg works on the NativeCrx view; ReleaseCrm runs the same call without freeing.
	/// </summary>
	internal static unsafe void* DeleteCrm(NativeBlocks.NativeCrm* a, uint A_0)
	{
		vwg((NativeBlocks.NativeCrx*)(a));

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void* DeleteCro(NativeBlocks.NativeBlock32Hollow* a, uint A_0)
	{
		vwq(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void ReleaseCrm(NativeBlocks.NativeCrm* a)
	{
		vwg((NativeBlocks.NativeCrx*)(a));
	}

	/// <summary>
	/// Cleanup through vxg, followed by delete when bit 0 of A_0 is set.
	/// </summary>
	internal static unsafe void* DeleteCrs(NativeBlocks.NativeCrs* a, uint A_0)
	{
		vxg(a);

		if ((A_0 & 1u) != 0)
		{
			delete(a);
		}

		return a;
	}

	internal static unsafe void CreateCompositorChainWrapper(CLRObject* pClrObj)
	{
		pog(pClrObj, new Mogre.CompositorChain(pClrObj));
	}

	/// <summary>
	/// Uses the same storage scheme as the other listener slots: the compositor instance receiver
	/// stays reachable until a matching free releases the handle stored here.
	/// </summary>
	internal static unsafe CompositorInstanceListenerHandle* AllocateCompositorInstanceListenerHandle(CompositorInstanceListenerHandle* a, Mogre.ICompositorInstance_Listener_Receiver t)
	{
		var ptr = (IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t));

		*(long*)a = (long)ptr.ToPointer();

		return a;
	}

}
