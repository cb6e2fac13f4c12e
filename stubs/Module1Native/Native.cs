// Stand-in for the renderer's native functions that Module1 calls (it has no caller and no renderer).
// Each call is written to NativeCalls; destructors do nothing more, deallocators free the block with FreeHGlobal.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using NativeBlocks;

internal unsafe partial class Module1
{
	internal static readonly List<string> NativeCalls = new List<string>();

	static void Log([CallerMemberName] string name = null) => NativeCalls.Add(name);

	static void Free(void* p, [CallerMemberName] string name = null)
	{
		NativeCalls.Add(name);
		Marshal.FreeHGlobal((IntPtr)p);
	}

	static void delete(void* p) => Free(p);
	static void spl(void* p) => Free(p);
	static void sux(void* p) => Free(p);
	static void suy(void* p) => Free(p);
	static void svd(void* p) => Free(p);
	static void uey(void* p) => Free(p);
	static void uhd(void* p) => Free(p);
	static void uhq(void* p) => Free(p);

	// A CLRObject starts with its CLR handle slot.
	static void pog(CLRObject* o, object wrapper) => SetClrHandleTarget((CLRHandle*)o, wrapper);

	static void _FreeCLRHandle(ulong handle)
	{
		Log();
		GCHandle.FromIntPtr((IntPtr)(long)handle).Free();
	}

	// A string holds a pointer to its zero-ended characters first.
	static sbyte* ssu(NativeCg* s) => *(sbyte**)s;

	// A vector of Vector4 holds its first and end element pointers.
	static ulong vgo(NativeBlock32Yarrow* v) => (ulong)(((Mogre.Vector4**)v)[1] - ((Mogre.Vector4**)v)[0]);
	static Ogre.Vector4* vgp(NativeBlock32Yarrow* v, ulong i) => (Ogre.Vector4*)(((Mogre.Vector4**)v)[0] + i);

	// A shared pointer holds the object pointer first; null means empty.
	static bool uee(Ogre.NativeAwa* p) => *(void**)p == null;
	static bool vje(Ogre.NativeCij* p) => *(void**)p == null;

	// Destructors.
		static void qkw(void* p) => Log(); static void qow(void* p) => Log(); static void qvt(void* p) => Log();
		static void ran(void* p) => Log(); static void spo(void* p) => Log(); static void spv(void* p) => Log();
		static void sqh(void* p) => Log(); static void sqv(void* p) => Log(); static void sri(void* p) => Log();
		static void ssm(void* p) => Log(); static void sss(void* p) => Log(); static void stb(void* p) => Log();
		static void stg(void* p) => Log(); static void sth(void* p) => Log(); static void sti(void* p) => Log();
		static void stl(void* p) => Log(); static void stm(void* p) => Log(); static void stn(void* p) => Log();
		static void sto(void* p) => Log(); static void sts(void* p) => Log(); static void suk(void* p) => Log();
		static void svf(void* p) => Log(); static void svm(void* p) => Log(); static void svt(void* p) => Log();
		static void swb(void* p) => Log(); static void swe(void* p) => Log(); static void swm(void* p) => Log();
		static void swn(void* p) => Log(); static void swq(void* p) => Log(); static void swy(void* p) => Log();
		static void sxa(void* p) => Log(); static void sxm(void* p) => Log(); static void sxo(void* p) => Log();
		static void sya(void* p) => Log(); static void syc(void* p) => Log(); static void syo(void* p) => Log();
		static void syr(void* p) => Log(); static void sza(void* p) => Log(); static void szc(void* p) => Log();
		static void szp(void* p) => Log(); static void szt(void* p) => Log(); static void taf(void* p) => Log();
		static void taj(void* p) => Log(); static void tax(void* p) => Log(); static void tbb(void* p) => Log();
		static void tbn(void* p) => Log(); static void tbr(void* p) => Log(); static void tcc(void* p) => Log();
		static void tfi(void* p) => Log(); static void tfu(void* p) => Log(); static void tfw(void* p) => Log();
		static void tgi(void* p) => Log(); static void tgy(void* p) => Log(); static void tha(void* p) => Log();
		static void thm(void* p) => Log(); static void tht(void* p) => Log(); static void thv(void* p) => Log();
		static void tih(void* p) => Log(); static void tij(void* p) => Log(); static void tiv(void* p) => Log();
		static void tjx(void* p) => Log(); static void tkd(void* p) => Log(); static void tkp(void* p) => Log();
		static void tkr(void* p) => Log(); static void tld(void* p) => Log(); static void tlk(void* p) => Log();
		static void tni(void* p) => Log(); static void tnp(void* p) => Log(); static void tpj(void* p) => Log();
		static void tpv(void* p) => Log(); static void tpy(void* p) => Log(); static void tqg(void* p) => Log();
		static void tqj(void* p) => Log(); static void tqr(void* p) => Log(); static void tsu(void* p) => Log();
		static void tsv(void* p) => Log(); static void tsw(void* p) => Log(); static void tsx(void* p) => Log();
		static void tsy(void* p) => Log(); static void tsz(void* p) => Log(); static void tta(void* p) => Log();
		static void ttb(void* p) => Log(); static void ttc(void* p) => Log(); static void ttd(void* p) => Log();
		static void tte(void* p) => Log(); static void ttf(void* p) => Log(); static void ttg(void* p) => Log();
		static void tth(void* p) => Log(); static void tti(void* p) => Log(); static void ttj(void* p) => Log();
		static void ttk(void* p) => Log(); static void tue(void* p) => Log(); static void tuf(void* p) => Log();
		static void tug(void* p) => Log(); static void tuh(void* p) => Log(); static void twp(void* p) => Log();
		static void tws(void* p) => Log(); static void twv(void* p) => Log(); static void tww(void* p) => Log();
		static void twx(void* p) => Log(); static void twz(void* p) => Log(); static void uai(void* p) => Log();
		static void ubh(void* p) => Log(); static void ubu(void* p) => Log(); static void uby(void* p) => Log();
		static void ucp(void* p) => Log(); static void uef(void* p) => Log(); static void ufo(void* p) => Log();
		static void ugf(void* p) => Log(); static void ugg(void* p) => Log(); static void ugm(void* p) => Log();
		static void ugn(void* p) => Log(); static void ugo(void* p) => Log(); static void ugr(void* p) => Log();
		static void uhg(void* p) => Log(); static void uho(void* p) => Log(); static void uhp(void* p) => Log();
		static void uic(void* p) => Log(); static void uit(void* p) => Log(); static void ujf(void* p) => Log();
		static void ujs(void* p) => Log(); static void uju(void* p) => Log(); static void ukh(void* p) => Log();
		static void ukj(void* p) => Log(); static void ukv(void* p) => Log(); static void ukx(void* p) => Log();
		static void ulk(void* p) => Log(); static void ulm(void* p) => Log(); static void ulz(void* p) => Log();
		static void umb(void* p) => Log(); static void umn(void* p) => Log(); static void ump(void* p) => Log();
		static void unb(void* p) => Log(); static void uni(void* p) => Log(); static void unq(void* p) => Log();
		static void uns(void* p) => Log(); static void uoe(void* p) => Log(); static void uoh(void* p) => Log();
		static void uop(void* p) => Log(); static void uor(void* p) => Log(); static void upd(void* p) => Log();
		static void upm(void* p) => Log(); static void ups(void* p) => Log(); static void uqe(void* p) => Log();
		static void uqg(void* p) => Log(); static void uqs(void* p) => Log(); static void urc(void* p) => Log();
		static void url(void* p) => Log(); static void urx(void* p) => Log(); static void usc(void* p) => Log();
		static void usl(void* p) => Log(); static void uso(void* p) => Log(); static void usw(void* p) => Log();
		static void usz(void* p) => Log(); static void uth(void* p) => Log(); static void uyr(void* p) => Log();
		static void uys(void* p) => Log(); static void uyt(void* p) => Log(); static void uyu(void* p) => Log();
		static void uyv(void* p) => Log(); static void uyw(void* p) => Log(); static void uyx(void* p) => Log();
		static void uyy(void* p) => Log(); static void uyz(void* p) => Log(); static void uza(void* p) => Log();
		static void uzb(void* p) => Log(); static void uzc(void* p) => Log(); static void uzd(void* p) => Log();
		static void uze(void* p) => Log(); static void uzo(void* p) => Log(); static void uzr(void* p) => Log();
		static void uzv(void* p) => Log(); static void vaf(void* p) => Log(); static void vam(void* p) => Log();
		static void vcs(void* p) => Log(); static void vda(void* p) => Log(); static void vdd(void* p) => Log();
		static void vdl(void* p) => Log(); static void vea(void* p) => Log(); static void veb(void* p) => Log();
		static void vfw(void* p) => Log(); static void vfz(void* p) => Log(); static void vgn(void* p) => Log();
		static void vkg(void* p) => Log(); static void vks(void* p) => Log(); static void vna(void* p) => Log();
		static void vnb(void* p) => Log(); static void vnp(void* p) => Log(); static void vob(void* p) => Log();
		static void vod(void* p) => Log(); static void vop(void* p) => Log(); static void vqe(void* p) => Log();
		static void vrk(void* p) => Log(); static void vrw(void* p) => Log(); static void vtq(void* p) => Log();
		static void vty(void* p) => Log(); static void vub(void* p) => Log(); static void vuk(void* p) => Log();
		static void vvm(void* p) => Log(); static void vvn(void* p) => Log(); static void vvo(void* p) => Log();
		static void vwg(void* p) => Log(); static void vwq(void* p) => Log(); static void vxg(void* p) => Log();
}
