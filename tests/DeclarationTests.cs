/*
 * Reflection tests that hold the interop declarations to a fixed binary shape. Each 3D object
 * interface must open with the base object's eight accessors in declaration order and with set
 * DispIds. Two enums must keep their numeric values, and tagRECT must marshal as four consecutive
 * 4-byte fields. The tests inspect types only and start no instance.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using PDFXEdit;
using Xunit;

public class DeclarationTests
{
    /// <summary>
    /// GetMethods on an interface returns only the members that interface declares, not those of
    /// the interfaces it extends, so each derived interface passes only if it declares the eight
    /// base accessors again, first and in this order.
    /// </summary>
    [Theory]
    [InlineData(typeof(IPXV_3DObj))]
    [InlineData(typeof(IPXV_3DCamera))]
    [InlineData(typeof(IPXV_3DLight))]
    [InlineData(typeof(IPXV_3DMaterial))]
    [InlineData(typeof(IPXV_3DAnimation))]
    public void ThreeDObjectsBeginWithTheBaseMembersInItsOrderAndDispIds(Type type)
    {
        // Metadata order is declaration order, which fixes the native vtable slots.
        Assert.Equal(
            new[] { "get_ExtData", "set_ExtData", "get_IsValid", "get_Type", "get_ObjID", "set_ObjID", "get_Name", "set_Name" },
            type.GetMethods().OrderBy(m => m.MetadataToken).Take(8).Select(m => m.Name));
        // A property without a DispIdAttribute makes GetCustomAttribute return null, so the test
        // then fails with a NullReferenceException rather than a mismatch.
        Assert.Equal(
            new[] { ("ExtData", 1610678272), ("IsValid", 1610678274), ("Type", 1610678275), ("ObjID", 1610678276), ("Name", 1610678278) },
            type.GetProperties().OrderBy(p => p.MetadataToken).Take(5).Select(p => (p.Name, p.GetCustomAttribute<DispIdAttribute>().Value)));
    }

    [Fact]
    public void EnumsKeepTheValuesTheirCommentsGive()
    {
        // The preview stub compares zoom modes numerically and takes Percent as the lowest valid
        // mode.
        Assert.Equal(0, (int)PXV_ZoomMode.PXV_ZoomMode_Percent);
        Assert.Equal(1, (int)PXV_ZoomMode.PXV_ZoomMode_Actual);
        string[] navigate = { "PLNavigate_FirstPage", "PLNavigate_LastPage", "PLNavigate_PrevPage", "PLNavigate_NextPage", "PLNavigate_Backward", "PLNavigate_Forward", "PLNavigate__Last_" };
        // Each number from 0 to 6 is cast and named, so a reordered, renumbered or missing member
        // shows up as a digit or a wrong name in the sequence.
        Assert.Equal(navigate, Enumerable.Range(0, navigate.Length).Select(i => ((PXV_PagesLayoutNavigateMode)i).ToString()));
    }

    [Fact]
    public void RectHasTheWin32Layout()
    {
        // Marshal.SizeOf and OffsetOf report the unmanaged layout, so this fails if a field is
        // reordered, widened or padded.
        Assert.Equal(16, Marshal.SizeOf<tagRECT>());
        Assert.Equal(new[] { 0, 4, 8, 12 }, new[] { "left", "top", "right", "bottom" }.Select(f => (int)Marshal.OffsetOf<tagRECT>(f)));
    }
}
