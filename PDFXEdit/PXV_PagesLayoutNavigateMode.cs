/*
 * Page navigation commands, passed by integer value to IPXV_PagesLayoutManager.Navigate.
 */
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	[TypeIdentifier("0aaff38c-cb91-4424-a8b9-f8b504acbe0c", "PDFXEdit.PXV_PagesLayoutNavigateMode")]
	public enum PXV_PagesLayoutNavigateMode
	{
		PLNavigate_FirstPage,
		PLNavigate_LastPage,
		PLNavigate_PrevPage,
		PLNavigate_NextPage,
		PLNavigate_Backward,
		PLNavigate_Forward,
		/// <summary>
		/// Equals 6, one past the last command.
		/// </summary>
		PLNavigate__Last_
	}
}
