/*
 * Declares a one-call COM coder that reads nSrcLen source bytes and writes into a caller-supplied
 * destination.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible)]
	[Guid("007127FA-5143-431E-88AA-D13C893F2D32")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXS_pdfStringCoder
	{
		/// <summary>
		/// nDestLen is passed in both directions, so the native code can report a different length
		/// back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Proceed([In] ref byte nSrc, [In] [ComAliasName("PDFXEdit.ULONG_T")] uint nSrcLen, [In] [Out] ref byte nDest, [In] [Out] [ComAliasName("PDFXEdit.ULONG_T")] ref uint nDestLen);
	}
}
