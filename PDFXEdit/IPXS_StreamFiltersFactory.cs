/*
 * Declares a COM factory that returns decode and encode stream filters, each chosen by an unsigned
 * 32-bit id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	/// <summary>
	/// Calls bind through IUnknown vtable slots, so the members must keep their declared order.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible)]
	[Guid("38F80738-DA2B-4251-896E-1BD9D44B2FC9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXS_StreamFiltersFactory
	{
		/// <summary>
		/// The filter is chosen by a numeric name id, not a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPXS_DecodeFilter CreateDecodeFilter([In] [ComAliasName("PDFXEdit.ULONG_T")] uint nName);
		/// <summary>
		/// The encoding counterpart comes back as a COM interface reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPXS_EncodeFilter CreateEncodeFilter([In] [ComAliasName("PDFXEdit.ULONG_T")] uint nName);
	}
}
