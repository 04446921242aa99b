/*
 * Declares the COM decoding filter interface, which adds no members to the stream coder interface
 * it extends.
 */
using System;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible)]
	[Guid("8B41C6E0-52A7-4D93-B1F8-0E6A3C75D2B4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPXS_DecodeFilter : IPXS_pdfStreamCoder
	{
	}
}
