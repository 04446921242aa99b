/*
 * Four 32-bit coordinates in Win32 RECT order; right and bottom are edges, not width and height.
 */
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	[TypeIdentifier("0aaff38c-cb91-4424-a8b9-f8b504acbe0c", "PDFXEdit.tagRECT")]
	public struct tagRECT
	{
		public int left;

		public int top;

		public int right;

		public int bottom;
	}
}
