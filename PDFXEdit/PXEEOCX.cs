/*
 * Declares the managed view of a native PDF component's COM interfaces, with no managed method
 * bodies. IPXV_Inst is the hub. Str2ID turns a string into an int that CreateOp accepts, and the
 * resulting IOperation exposes a name-keyed Params store to fill before Do runs.
 * CreatePagesPreviewCtl builds a preview control under an IUIX_Obj parent; its Doc and Layout give
 * the document, page count, current page, zoom and navigation. IUIX_Inst.CreateObj makes such
 * parent objects from a UIX_CreateObjParams record, and IAFS_FileSys turns strings into IAFS_Name
 * objects.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	/// <summary>
	/// [ComImport] with [TypeIdentifier] makes the CLR treat this interface as equivalent to any
	/// other declaration with the same GUID, so the GUID must match the native interface exactly.
	/// </summary>
	[ComVisible(false)]
	[Guid("FF53F225-0530-4DCA-A174-240E61969C6D")]
	[ComImport]
	[TypeIdentifier]
	public interface IAFS_FileSys
	{
		/// <summary>
		/// The string is marshalled as a null-terminated UTF-16 pointer rather than the BSTR used
		/// elsewhere; omitting nFlags passes 0 and omitting pParent passes a null interface
		/// pointer.
		/// </summary>
		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAFS_Name StringToName([In][MarshalAs(UnmanagedType.LPWStr)] string sString, [In] int nFlags = 0, [In][MarshalAs(UnmanagedType.Interface)] IAFS_Name pParent = null);
	}
	/// <summary>
	/// Declares no members, so managed code can only hold such an object and pass it on, for
	/// example back into StringToName as pParent.
	/// </summary>
	[ComVisible(false)]
	[Guid("2E7C94B1-6A05-4D3F-B8C2-71F0A9D34E6B")]
	[ComImport]
	[TypeIdentifier]
	public interface IAFS_Name
	{
	}
	/// <summary>
	/// Its single property hands out the file system object whose StringToName builds IAFS_Name
	/// values.
	/// </summary>
	[ComVisible(false)]
	[Guid("F4C199F2-0F2A-4E4A-80C9-F5B36D96F527")]
	[ComImport]
	[TypeIdentifier]
	public interface IAFS_Inst
	{
		[DispId(1610743808)]
		IAFS_FileSys DefaultFileSys
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// DispId 0 marks the indexer as the COM default member, so this object works as a string-keyed
	/// store whose values go in and come out as object (VARIANT).
	/// </summary>
	[ComVisible(false)]
	[Guid("C31F5A08-94D2-4B7E-A6E3-0D8B27F51C94")]
	[ComImport]
	[TypeIdentifier]
	public interface CoAUX_Cab
	{
		[DispId(0)]
		object this[[In][MarshalAs(UnmanagedType.BStr)] string sName]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}
	/// <summary>
	/// IOperation.Params returns one of these, so an operation's parameters are read and written as
	/// Params.Root[name].
	/// </summary>
	[ComVisible(false)]
	[Guid("4A690B54-0046-47E7-960E-9C2630770D20")]
	[ComImport]
	[TypeIdentifier]
	public interface ICab
	{
		[DispId(1610743808)]
		CoAUX_Cab Root
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// Obtained from IPXV_InstCreateOp. Callers fill Params and then call Do, where omitting nFlags
	/// passes 0.
	/// </summary>
	[ComVisible(false)]
	[Guid("96B2AE5F-BFDE-426A-A8C5-A7489C64F0C0")]
	[ComImport]
	[TypeIdentifier]
	public interface IOperation
	{
		[DispId(1610743809)]
		ICab Params
		{
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Do([In] int nFlags = 0);
	}
	/// <summary>
	/// Reached through IPXV_PagesPreviewCtl.Doc; Pages.Count gives the page total, and Close takes
	/// unsigned flags defaulting to 0u.
	/// </summary>
	[ComVisible(false)]
	[Guid("BE5B563D-C098-4971-9EFD-4E8F95D34D02")]
	[ComImport]
	[TypeIdentifier]
	public interface IPXC_Document
	{
		[DispId(1610743810)]
		IPXC_Pages Pages
		{
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743855)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Close([In] uint nFlags = 0u);
	}
	/// <summary>
	/// Declared IUnknown-only, so calls go through the vtable rather than IDispatch. Count is
	/// unsigned, so for an empty document Count - 1 wraps to uint.MaxValue in the default unchecked
	/// context.
	/// </summary>
	[ComVisible(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C5AA60EE-2A1A-4082-BA84-F59996E24A12")]
	[DefaultMember("Item")]
	[ComImport]
	[TypeIdentifier]
	public interface IPXC_Pages
	{
		[DispId(1)]
		uint Count
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}
	}
	/// <summary>
	/// Creates operations and preview controls, maps strings to integer IDs and hands out named
	/// extensions as untyped IUnknown objects.
	/// </summary>
	[ComVisible(false)]
	[Guid("D726366D-34D6-49FC-A341-7B84C54CCA3E")]
	[ComImport]
	[TypeIdentifier]
	public interface IPXV_Inst
	{
		/// <summary>
		/// Every parameter is optional. A call with no arguments passes an empty license key and
		/// nFlags 0, taken from the DefaultParameterValue attributes.
		/// </summary>
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Init([In][Optional][MarshalAs(UnmanagedType.IUnknown)] object pCtx, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string pLicKey, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object pUserSettingsSrc, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object pHistorySrc, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object pHistoryThumbsSrc, [In][Optional][DefaultParameterValue(0)] int nFlags, [In][Optional][MarshalAs(UnmanagedType.IUnknown)] object pReserved);

		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Shutdown([In] int nFlags = 0);

		/// <summary>
		/// The caller casts the result to the interface it needs; if the object does not implement
		/// that interface, the cast throws InvalidCastException.
		/// </summary>
		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object GetExtension([In][MarshalAs(UnmanagedType.BStr)] string sName);

		/// <summary>
		/// With bAddIfNotExists left at true, a string that has no ID yet is given one; the
		/// returned int can be passed to CreateOp as nOpID.
		/// </summary>
		[DispId(1610743846)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Str2ID([In][MarshalAs(UnmanagedType.BStr)] string sStr, [In] bool bAddIfNotExists = true);

		[DispId(1610743887)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IOperation CreateOp([In] int nOpID);

		/// <summary>
		/// pRect is passed by reference as a pointer to a tagRECT. nStyle and nScrollStyle are
		/// 64-bit and default to 0, and bWindowed defaults to false.
		/// </summary>
		[DispId(1610743955)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPXV_PagesPreviewCtl CreatePagesPreviewCtl([In][MarshalAs(UnmanagedType.Interface)] IUIX_Obj pParent, [In] ref tagRECT pRect, [In][MarshalAs(UnmanagedType.BStr)] string pID, [In] long nStyle = 0L, [In] long nScrollStyle = 0L, [In] bool bWindowed = false);
	}
	/// <summary>
	/// IUnknown-only like IPXC_Pages and obtained from IPXV_PagesPreviewCtl.Layout; CurrentPage is
	/// unsigned, so it cannot hold a negative index.
	/// </summary>
	[ComVisible(false)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("7BC78153-C932-4893-9095-26451DE68267")]
	[ComImport]
	[TypeIdentifier]
	public interface IPXV_PagesLayoutManager
	{
		[DispId(1610678282)]
		uint CurrentPage
		{
			[DispId(1610678282)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[DispId(1610678282)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// Both results come back through out parameters, the mode as a PXV_ZoomMode and the level
		/// as a double, and they can be passed straight to SetZoom.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetNextZoom(out PXV_ZoomMode nZM, out double nZL);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPrevZoom(out PXV_ZoomMode nZM, out double nZL);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetZoom([In] PXV_ZoomMode nMode, [In] double nLevel);

		/// <summary>
		/// Moves by one PXV_PagesLayoutNavigateMode command; nFlags defaults to 0u.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Navigate([In] PXV_PagesLayoutNavigateMode nMode, [In] uint nFlags = 0u);
	}
	/// <summary>
	/// Has no members and serves only as the base of IPXV_PagesPreviewCtl.
	/// </summary>
	[ComVisible(false)]
	[Guid("9D46E2C7-3B81-4F05-92AE-E5C07B1D8A36")]
	[ComImport]
	[TypeIdentifier]
	public interface IUIX_ObjImpl
	{
	}
	/// <summary>
	/// Obj gives the control as an IUIX_Obj, on which set_Rect can be called. Doc can be both read
	/// and assigned, and Layout drives page and zoom.
	/// </summary>
	[ComVisible(false)]
	[Guid("7A9134A9-20F7-4D8D-806D-8DEFDF70029F")]
	[ComImport]
	[TypeIdentifier]
	public interface IPXV_PagesPreviewCtl : IUIX_ObjImpl
	{
		[DispId(1610743808)]
		IUIX_Obj Obj
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610809344)]
		IPXC_Document Doc
		{
			[DispId(1610809344)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(1610809344)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(1610809346)]
		IPXV_PagesLayoutManager Layout
		{
			[DispId(1610809346)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	/// CreateObj takes all its arguments as one UIX_CreateObjParams passed by reference. The
	/// IUIX_Obj it returns can be the parent given to CreatePagesPreviewCtl.
	/// </summary>
	[ComVisible(false)]
	[Guid("D5CABA2F-B413-4C6F-94B6-0B573AFD07EB")]
	[ComImport]
	[TypeIdentifier]
	public interface IUIX_Inst
	{
		[DispId(1610743834)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IUIX_Obj CreateObj([In] ref UIX_CreateObjParams stCreateParams);
	}
	[ComVisible(false)]
	[Guid("E9C6A106-C4C1-4F7E-9E20-65E53233A2D2")]
	[ComImport]
	[TypeIdentifier]
	public interface IUIX_Obj
	{
		/// <summary>
		/// Returns another IUIX_Obj, so these objects form a tree that can be walked upward.
		/// </summary>
		[DispId(1610743812)]
		IUIX_Obj Parent
		{
			[DispId(1610743812)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Declared as a plain method named set_Rect rather than a property, so it is called
		/// directly with a tagRECT passed by reference.
		/// </summary>
		[DispId(1610743854)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_Rect([In][ComAliasName("PDFXEdit.tagRECT")] ref tagRECT pRect);
	}
}
