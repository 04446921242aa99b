/*
 * Declares COM interfaces for querying, activating, deactivating and rendering the 3D annotations
 * of a document. Each IPXV_3D call takes a document and an annotation. The other three interfaces
 * carry only an IID and serve as opaque parameter and return types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
    /// <summary>
    /// The FDual flag and no InterfaceType attribute mean this interface uses the default dual
    /// binding, so the DispIds matter for late-bound calls.
    /// </summary>
    [ComImport]
    [Guid("6A7F1FD3-FC4C-40C1-AF2C-D25CBB527C8E")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPXV_3D
    {
        /// <summary>
        /// With no PreserveSig, a failing HRESULT surfaces as an exception, and the bool is the out
        /// value, marshaled by default as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsActiveAnnot3D([In] [MarshalAs(UnmanagedType.Interface)] IPXC_Document pDoc, [In] [MarshalAs(UnmanagedType.Interface)] IPXC_Annotation pAnnot);
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActivateAnnot3D([In] [MarshalAs(UnmanagedType.Interface)] IPXC_Document pDoc, [In] [MarshalAs(UnmanagedType.Interface)] IPXC_Annotation pAnnot);
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeactivateAnnot3D([In] [MarshalAs(UnmanagedType.Interface)] IPXC_Document pDoc, [In] [MarshalAs(UnmanagedType.Interface)] IPXC_Annotation pAnnot);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// IPXV_Annot3DContext, which exposes no members here.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPXV_Annot3DContext GetAnnot3DContext([In] [MarshalAs(UnmanagedType.Interface)] IPXC_Document pDoc, [In] [MarshalAs(UnmanagedType.Interface)] IPXC_Annotation pAnnot);
        /// <summary>
        /// nFlags has a C# default of 0 that is filled in at every call site that omits it.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RenderAnnotTo([In] [MarshalAs(UnmanagedType.Interface)] IPXC_Document pDoc, [In] [MarshalAs(UnmanagedType.Interface)] IPXC_Annotation pAnnot, [In] [MarshalAs(UnmanagedType.Interface)] IIXC_Page pDestImg, [In] [ComAliasName("PDFXEdit.ULONG_T")] uint nFlags = 0u);
    }
    /// <summary>
    /// The body is empty, so the GUID allows a QueryInterface for this type, but no method can be
    /// called through this declaration.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("3F0B6E52-8C1D-4E7A-9B25-6D4C2A81F0E3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPXC_Annotation
    {
    }
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("A2D95C47-1E3B-4F60-8A7D-5B9E0C3F6D18")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPXV_Annot3DContext
    {
    }
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("5C8E1A39-7D2F-4B06-A4E1-9F3B6C0D2E75")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IIXC_Page
    {
    }
}
