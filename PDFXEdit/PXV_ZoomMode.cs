/*
 * Zoom modes taken by SetZoom and returned by GetNextZoom and GetPrevZoom.
 */
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	[TypeIdentifier("0aaff38c-cb91-4424-a8b9-f8b504acbe0c", "PDFXEdit.PXV_ZoomMode")]
	public enum PXV_ZoomMode
	{
		PXV_ZoomMode_Percent,
		PXV_ZoomMode_Actual,
		PXV_ZoomMode_FitWidth,
		PXV_ZoomMode_FitHeight,
		PXV_ZoomMode_FitPage,
		PXV_ZoomMode_FitVisible,
		/// <summary>
		/// Equals 6, one past the last mode.
		/// </summary>
		_PXV_ZoomMode_Max_
	}
}
