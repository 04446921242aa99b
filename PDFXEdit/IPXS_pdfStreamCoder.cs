/*
 * Declares a COM buffer coder reached through IUnknown. The caller points it at an input byte
 * region and an output byte region with their lengths, drives it with Initialize, Proceed and
 * Finalize, and reads AvailIn and AvailOut as unsigned counts. Calls go through the vtable, so
 * member order fixes each slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible)]
	[Guid("F6E7F833-9638-4892-893A-D4AB9C561425")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXS_pdfStreamCoder
	{
		/// <summary>
		/// nBuf is a ref to the first byte, so the native side receives a pointer, and nBufLen says
		/// how many bytes follow it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetInBuffer([In] ref byte nBuf, [In] [ComAliasName("PDFXEdit.ULONG_T")] uint nBufLen);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOutBuffer([In] ref byte nBuf, [In] [ComAliasName("PDFXEdit.ULONG_T")] uint nBufLen);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Proceed();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Finalize();
		[DispId(0x60010005)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint AvailIn
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(0x60010006)]
		[ComAliasName("PDFXEdit.ULONG_T")]
		uint AvailOut
		{
			[return: ComAliasName("PDFXEdit.ULONG_T")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
