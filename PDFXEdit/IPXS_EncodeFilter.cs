/*
 * Declares the COM encoding filter interface, which adds no members to the stream coder interface
 * it extends.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible)]
	[Guid("D07E2A95-3C6B-4F18-8E4D-A19B5F0C7263")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXS_EncodeFilter : IPXS_pdfStreamCoder
	{
	}
}
