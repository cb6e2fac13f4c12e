/*
 * Tests Module1's helpers on 32-byte blocks of native memory, each zeroed and cast to the pointer
 * type the helper takes. Module1.NativeCalls records the native calls made, and Block clears it,
 * so each check sees only the calls made since the last Block. The tests cover release functions
 * whose flag decides whether memory is also freed, and GC handles kept in the first 8 bytes of a
 * block. They also cover finding a wrapper from its native pointer and copying a range of vectors
 * into an array.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class Module1Tests
{
    private static byte* Block()
    {
        // AllocHGlobal does not zero memory, so copying a 32-byte zero array clears it.
        var p = Marshal.AllocHGlobal(32);
        Marshal.Copy(new byte[32], 0, p, 32);
        Module1.NativeCalls.Clear();
        return (byte*)p;
    }

    [Fact]
    public void ReleaseDestroysAlwaysAndFreesOnlyWithBit0()
    {
        var p = (Ogre.Billboard*)Block();
        // Flag 2 has bit 0 clear: the same pointer comes back and only one call is recorded.
        Assert.True(Module1.DeleteBillboard(p, 2) == p);
        Assert.Equal(new[] { "ufo" }, Module1.NativeCalls);
        Module1.NativeCalls.Clear();
        // Flag 3 sets bit 0, so a second call follows the first.
        Module1.DeleteBillboard(p, 3);
        Assert.Equal(new[] { "ufo", "uey" }, Module1.NativeCalls);

        var d = (NativeBlocks.de*)Block();
        Module1.FinalizeStdDe(d);
        Module1.ReleaseStdDe(d, 1);
        // Both functions record "sqv". Only the release with flag 1 adds "delete" after it.
        Assert.Equal(new[] { "sqv", "sqv", "delete" }, Module1.NativeCalls);
    }

    [Fact]
    public void DeleteGpuVendorRuleFreesItsHandleBeforeItsMemory()
    {
        var r = (Ogre.Technique.GPUVendorRule*)Block();
        Module1.DeleteGpuVendorRule(r, 0);
        // With flag 0 and a zero handle slot, no call is made.
        Assert.Empty(Module1.NativeCalls);
        *(long*)r = (long)GCHandle.ToIntPtr(GCHandle.Alloc(new object()));
        // A live GCHandle now sits in the first 8 bytes, and the handle is freed before the block.
        Module1.DeleteGpuVendorRule(r, 1);
        Assert.Equal(new[] { "_FreeCLRHandle", "delete" }, Module1.NativeCalls);
    }

    [Fact]
    public void MappedWrapperIsFoundFromTheNativePointer()
    {
        var p = (CLRObject*)Block();
        Module1.MapAnimationState(p);
        var state = (Ogre.AnimationState*)p;
        // GetAnimationState takes the address of a pointer variable, not the block itself.
        var wrapper = Module1.GetAnimationState(&state);
        Assert.True(wrapper.Native == p);

        Module1.CreateCameraWrapper(p);
        // After CreateCameraWrapper, the handle in the block targets a Mogre.Camera.
        Assert.IsType<Mogre.Camera>(Module1.GetClrHandleTarget((CLRHandle*)p));
        Module1.FreeClrHandle((CLRHandle*)p);
    }

    [Fact]
    public void HandleSlotRules()
    {
        var h = (CLRHandle*)Block();
        Module1.SetClrHandleTarget(h, "a");
        // Setting a second target reuses this slot rather than allocating a new one.
        long slot = *(long*)h;
        Module1.SetClrHandleTarget(h, "b");
        Assert.Equal(slot, *(long*)h);
        Assert.Equal("b", Module1.GetClrHandleTarget(h));
        // Mapping a handle whose slot is already taken throws exactly Exception, as Assert.Throws
        // needs the exact type.
        Assert.Throws<Exception>(() => Module1.MapClrHandleWithType(h, "c", GCHandleType.Weak));

        var l = (ViewportListenerHandle*)Block();
        Module1.AllocateViewportListenerHandle(l, null);
        Module1.FreeViewportListenerHandle(l);
        // Freeing sets the slot back to zero, and freeing a zero slot again throws.
        Assert.Equal(0L, *(long*)l);
        Assert.ThrowsAny<Exception>(() => Module1.FreeViewportListenerHandle(l));
    }

    [Fact]
    public void ToVector4ArrayCopiesEveryElement()
    {
        var v = new[] { new Mogre.Vector4 { x = 1 }, new Mogre.Vector4 { y = 2 }, new Mogre.Vector4 { w = 3 } };
        fixed (Mogre.Vector4* e = v)
        {
            // The two pointers mark the start and end of the range. e + 3 is one past the last
            // element, so all three are copied.
            var vec = stackalloc Mogre.Vector4*[] { e, e + 3 };
            var copy = Module1.ToVector4Array((NativeBlocks.NativeBlock32Yarrow*)vec);
            Assert.Equal(new[] { 1f, 2f, 3f }, new[] { copy[0].x, copy[1].y, copy[2].w });
            // When the start equals the end, the copy is empty.
            vec[1] = e;
            Assert.Empty(Module1.ToVector4Array((NativeBlocks.NativeBlock32Yarrow*)vec));
        }
    }
}
