/*
 * Holds every argument of IUIX_Inst.CreateObj in one sequential record, whose field order and
 * types must match the native layout.
 */
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	/// <summary>
	/// With Pack 8 in a 64-bit process, pParent sits at offset 0, hWndParent at 8, pImpl at 16 and
	/// nStdClass at 24, and nObjStyle is padded to 32.
	/// </summary>
	[TypeIdentifier("0aaff38c-cb91-4424-a8b9-f8b504acbe0c", "PDFXEdit.UIX_CreateObjParams")]
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct UIX_CreateObjParams
	{
		[MarshalAs(UnmanagedType.Interface)]
		public IUIX_Obj pParent;

		public ulong hWndParent;

		[MarshalAs(UnmanagedType.IUnknown)]
		public object pImpl;

		public int nStdClass;

		public long nObjStyle;

		public long nCreateFlags;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pThemeClassID;

		public tagRECT rc;

		/// <summary>
		/// Marshalled as an ANSI string, unlike the UTF-16 strings beside it.
		/// </summary>
		[MarshalAs(UnmanagedType.LPStr)]
		public string pDlgTemplates;

		public int cbDlgTemplates;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pID;

		public ulong hWnd;

		public int nInsertBefore;

		public int nWndStyle;

		public int nWndStyleEx;

		[MarshalAs(UnmanagedType.LPWStr)]
		public string pWndClassName;
	}
}
