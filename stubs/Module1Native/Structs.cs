// Stand-in for the renderer's native structs that Module1 points to: opaque, Module1 reaches their bytes only through casts.
struct CLRHandle { } struct CLRObject { } struct CompositorInstanceListenerHandle { }
/// <summary>
/// Every struct in this file is empty, so sizeof gives 1 and pointer arithmetic steps one byte,
/// whatever the size of the native type. Ogre's Vector4, for one, holds four components.
/// </summary>
struct RenderQueueListenerHandle { } struct RenderSystemListenerHandle { } struct RenderTargetListenerHandle { }
struct ViewportListenerHandle { }
namespace Ogre
{
	struct AmberRecord { } struct AmberTag { } struct AmberTicket { } struct AnimationState { }
	struct AnimationStateSet { } struct Archive { } struct Billboard { }
	struct BillboardChain { public struct Element { } } struct BrookCell { } struct BrookChip { } struct BrookStamp { }
	struct BrookTag { } struct BrookTicket { } struct CedarCell { } struct CedarRecord { } struct Codec { }
	struct CompositionPass { } struct CompositionTargetPass { }
	struct CompositionTechnique { public struct TextureDefinition { } } struct DeltaBlock { } struct DeltaChip { }
	struct DeltaMarker { } struct DeltaSlot { } struct DeltaTicket { } struct EgretBlock { } struct EgretMarker { }
	struct FernRecord { } struct FileInfo { } struct GpuLogicalBufferStruct { } struct GpuNamedConstants { }
	struct GpuProgramParameters { } struct GpuSharedParametersUsage { } struct GraniteTicket { } struct HollowRecord { }
	struct IlluminationPass { } struct IndexData { } struct IndigoBlock { } struct IndigoChip { }
	struct IntersectionSceneQueryResult { } struct jh { } struct JuniperRecord { } struct JuniperSlot { }
	struct JuniperTag { } struct KelpSlot { } struct Light { } struct NativeAwa { } struct NativeBlock003 { }
	struct NativeBlock006 { } struct NativeBlock011 { } struct NativeBlock015 { } struct NativeBlock016 { }
	struct NativeBlock017 { } struct NativeBlock020 { } struct NativeBlock021 { } struct NativeBlock025 { }
	struct NativeBlock027 { } struct NativeBlock028 { } struct NativeBlock029 { } struct NativeBlock032 { }
	struct NativeBlock038 { } struct NativeBlock04 { } struct NativeBlock041 { } struct NativeBlock042 { }
	struct NativeBlock05 { } struct NativeBlock09 { } struct NativeBlock10 { } struct NativeBlock11 { }
	struct NativeBlock1112 { } struct NativeBlock112 { } struct NativeBlock12 { } struct NativeBlock129 { }
	struct NativeBlock130 { } struct NativeBlock132 { } struct NativeBlock28 { } struct NativeBlock30 { }
	struct NativeBlock31 { } struct NativeBlock36 { } struct NativeBlock37 { } struct NativeBlock38 { }
	struct NativeBlock50 { } struct NativeBlock51 { } struct NativeBlock64 { } struct NativeBlock69 { }
	struct NativeBlock73 { } struct NativeBlock84 { } struct NativeCij { } struct NativeQc { }
	struct NodeAnimationTrack { } struct NumericAnimationTrack { } struct nx { } struct ParameterDef { }
	struct QueuedRenderableCollection { } struct RenderOperation { } struct RenderQueueGroup { }
	struct SceneQueryResult { } struct Technique { public struct GPUVendorRule { } } struct TextureUnitState { }
	struct TimeIndex { } struct Timer { } struct Vector4 { } struct VertexAnimationTrack { } struct VertexData { }
	struct VertexElement { } struct VisibleObjectsBoundsInfo { }
}
namespace NativeBlocks
{
	struct aaj { } struct aak { } struct aal { } struct aam { } struct aan { } struct aav { } struct abk { }
	struct abv { } struct abw { } struct acb { } struct aco { } struct acy { } struct ade { } struct adk { }
	struct adp { } struct aec { } struct aem { } struct aew { } struct aff { } struct afr { } struct afz { }
	struct agx { } struct ahb { } struct atq { } struct ats { } struct atu { } struct auv { } struct avs { }
	struct avw { } struct Block40Byte02 { } struct Block40Byte07 { } struct Block40Byte08 { } struct Block40Byte10 { }
	struct Block40Byte11 { } struct Block40Byte13 { } struct Block40Byte17 { } struct Block80Byte01 { } struct de { }
	struct dm { } struct du { } struct dw { } struct ea { } struct ei { } struct gr { } struct hc { } struct hh { }
	struct hm { } struct ho { } struct hr { } struct ht { } struct ik { } struct ir { } struct iv { } struct ix { }
	struct jk { } struct jn { } struct jq { } struct ju { } struct JuniperStamp { } struct jw { } struct kl { }
	struct kn { } struct kt { } struct lf { } struct lo { } struct lq { } struct mb { } struct mc { } struct mr { }
	struct na { } struct NativeAwv { } struct NativeAzh { } struct NativeAzw { } struct NativeBab { } struct NativeBae { }
	struct NativeBah { } struct NativeBan { } struct NativeBaq { } struct NativeBax { } struct NativeBbc { }
	struct NativeBbe { } struct NativeBbh { } struct NativeBbk { } struct NativeBbs { } struct NativeBbz { }
	struct NativeBcd { } struct NativeBcy { } struct NativeBew { } struct NativeBfi { } struct NativeBlob24Slot63 { }
	struct NativeBlob24Slot66 { } struct NativeBlock32 { } struct NativeBlock32Amber { } struct NativeBlock32Bravo { }
	struct NativeBlock32Cobalt { } struct NativeBlock32Echo { } struct NativeBlock32Ember { } struct NativeBlock32Fern { }
	struct NativeBlock32Fjord { } struct NativeBlock32Glade { } struct NativeBlock32Hollow { }
	struct NativeBlock32Knoll { } struct NativeBlock32Maple { } struct NativeBlock32Nova { } struct NativeBlock32Sable { }
	struct NativeBlock32Tidal { } struct NativeBlock32Umber { } struct NativeBlock32Yarrow { }
	struct NativeBlock32Zephyr { } struct NativeBlp { } struct NativeBmb { } struct NativeBmg { } struct NativeBql { }
	struct NativeBqu { } struct NativeBqw { } struct NativeBqy { } struct NativeBrb { } struct NativeBrf { }
	struct NativeBrg { } struct NativeBrh { } struct NativeBrj { } struct NativeBrw { } struct NativeBsa { }
	struct NativeBse { } struct NativeBsl { } struct NativeBst { } struct NativeBsu { } struct NativeBsv { }
	struct NativeBto { } struct NativeBuu { } struct NativeBva { } struct NativeBvf { } struct NativeBvk { }
	struct NativeBwj { } struct NativeBwm { } struct NativeBwo { } struct NativeBwt { } struct NativeCen { }
	struct NativeCep { } struct NativeCex { } struct NativeCfc { } struct NativeCfh { } struct NativeCfi { }
	struct NativeCfj { } struct NativeCfk { } struct NativeCfm { } struct NativeCfr { } struct NativeCg { }
	struct NativeCgh { } struct NativeCkf { } struct NativeCky { } struct NativeCla { } struct NativeCmr { }
	struct NativeCoa { } struct NativeCoc { } struct NativeCoe { } struct NativeCoo { } struct NativeCop { }
	struct NativeCoq { } struct NativeCrm { } struct NativeCrs { } struct NativeCrx { } struct NativeLayout002 { }
	struct NativeLayout003 { } struct NativeLayout004 { } struct NativeLayout005 { } struct NativeLayout006 { }
	struct NativeLayout007 { } struct NativeLayout012 { } struct NativeLayout013 { } struct NativeLayout014 { }
	struct NativeLayout015 { } struct NativeLayout016 { } struct NativeLayout017 { } struct NativeLayout018 { }
	struct NativeLayout020 { } struct NativeLayout021 { } struct NativeLayout026 { } struct NativeLayout029 { }
	struct NativeLayout032 { } struct NativeLayout033 { } struct NativeLayout040 { } struct NativeLayout041 { }
	struct NativeLayout046 { } struct NativeLayout047 { } struct NativeLayout048 { } struct NativeLayout051 { }
	struct NativeLayout052 { } struct NativeLayout053 { } struct NativeLayout055 { } struct NativeLayout056 { }
	struct NativeLayout057 { } struct NativeLayout058 { } struct NativeLayout059 { } struct NativeLayout060 { }
	struct NativeLayout062 { } struct NativeLayout064 { } struct NativeLayout065 { } struct NativeLayout067 { }
	struct NativeLayout068 { } struct NativeLayout069 { } struct NativeLayout070 { } struct NativeLayout071 { }
	struct NativeLayout074 { } struct NativeLayout077 { } struct NativeLayout079 { } struct NativeLayout082 { }
	struct NativeLayout083 { } struct NativeLayout085 { } struct NativeLayout086 { } struct NativeLayout088 { }
	struct NativeLayout089 { } struct NativeLayout093 { } struct NativeLayout098 { } struct NativeLayout100 { }
	struct NativeLayout102 { } struct NativeLayout104 { } struct NativeLayout105 { } struct NativeLayout106 { }
	struct NativeLayout108 { } struct NativeLayout109 { } struct NativeLayout113 { } struct NativeLayout115 { }
	struct NativeLayout116 { } struct NativeLayout117 { } struct NativeLayout118 { } struct NativeLayout119 { }
	struct NativeLayout120 { } struct NativeLayout121 { } struct NativeLayout125 { } struct nj { } struct ob { }
	struct ol { } struct OpaqueBlock16N1 { } struct OpaqueBlock16N2 { } struct OpaqueBlock16N3 { }
	struct OpaqueBlock16N4 { } struct OpaqueBlock16N6 { } struct OpaqueBlock16N7 { } struct OpaqueBlock16N8 { }
	struct OpaqueBlock16N9 { } struct OpaqueBlock24N1 { } struct OpaqueBlock24N10 { } struct OpaqueBlock24N11 { }
	struct OpaqueBlock24N12 { } struct OpaqueBlock24N13 { } struct OpaqueBlock24N15 { } struct OpaqueBlock24N17 { }
	struct OpaqueBlock24N18 { } struct OpaqueBlock24N2 { } struct OpaqueBlock24N20 { } struct OpaqueBlock24N21 { }
	struct OpaqueBlock24N22 { } struct OpaqueBlock24N4 { } struct OpaqueBlock24N6 { } struct OpaqueBlock24N7 { }
	struct OpaqueBlock24N9 { } struct OpaqueBlock64N1 { } struct OpaqueBlock64N2 { } struct OpaqueBlock64N3 { }
	struct OpaqueBlock64N4 { } struct ou { } struct oz { } struct pg { } struct pr { } struct pu { } struct uq { }
	struct xr { } struct ye { } struct yl { } struct ym { } struct yo { } struct yp { } struct yr { } struct yv { }
	struct yx { } struct yy { } struct yz { } struct za { } struct ze { } struct zl { } struct zp { } struct zq { }
	struct zr { } struct zs { } struct zt { } struct zu { } struct zy { }
}
