// Opens a PDF in a pages preview control, navigates and zooms, through the interop interfaces
// (here served by the stand-in SDK in stubs/).
using System;
using System.IO;
using PDFXEdit;

// The exit code is 2 for wrong usage, 1 when the file cannot be read, and 0 on success.
if (args.Length != 1)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- FILE.pdf");
	return 2;
}

IPXV_Inst inst = new PXV_Inst();
inst.Init();
try
{
	var uix = (IUIX_Inst)inst.GetExtension("UIX");
	var rect = new tagRECT { right = 800, bottom = 600 };
	var createParams = new UIX_CreateObjParams { rc = rect };
	IUIX_Obj host = uix.CreateObj(ref createParams);
	IPXV_PagesPreviewCtl preview = inst.CreatePagesPreviewCtl(host, ref rect, "preview");

	// With false, Str2ID throws for an unknown name instead of registering it as a new id.
	IOperation open = inst.CreateOp(inst.Str2ID("OpenDocument", false));
	IAFS_FileSys fileSys = ((IAFS_Inst)inst.GetExtension("AFS")).DefaultFileSys;
	// StringToName resolves a relative path against the current directory.
	open.Params.Root["Input"] = fileSys.StringToName(args[0]);
	try
	{
		open.Do();
	}
	catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
	{
		Console.Error.WriteLine(e.Message);
		return 1;
	}
	var doc = (IPXC_Document)open.Params.Root["Output"];
	preview.Doc = doc;

	IPXV_PagesLayoutManager layout = preview.Layout;
	uint count = doc.Pages.Count;
	Console.WriteLine($"{count} pages");
	foreach (var mode in new[] { PXV_PagesLayoutNavigateMode.PLNavigate_NextPage, PXV_PagesLayoutNavigateMode.PLNavigate_LastPage, PXV_PagesLayoutNavigateMode.PLNavigate_Backward })
	{
		layout.Navigate(mode);
		// CurrentPage counts from 0, so 1 is added for display.
		Console.WriteLine($"{mode}: page {layout.CurrentPage + 1} of {count}");
	}

	// GetNextZoom only reports the step above the current level; the next line applies it.
	layout.GetNextZoom(out PXV_ZoomMode zoomMode, out double zoomLevel);
	layout.SetZoom(zoomMode, zoomLevel);
	Console.WriteLine($"zoom in: {zoomLevel}%");
	layout.SetZoom(PXV_ZoomMode.PXV_ZoomMode_FitWidth, 0);
	layout.GetPrevZoom(out _, out double below);
	layout.GetNextZoom(out _, out double above);
	Console.WriteLine($"fit width: between {below}% and {above}%");

	// The control lets go of the document before the document is closed.
	preview.Doc = null;
	doc.Close();
	return 0;
}
finally
{
	inst.Shutdown();
}
