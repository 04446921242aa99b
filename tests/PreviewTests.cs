/*
 * Tests of opening a document and of the preview control's page navigation, history and zoom, with
 * helpers that the other test classes reuse. PdfText builds a minimal PDF text with one page
 * object per page. Open writes that text to a temporary file and runs the OpenDocument operation
 * on it, and Show puts the result in an 800 by 600 preview control. The last test checks the
 * exceptions for calls made before Init, after Shutdown, with unknown names or without a document.
 */
using System;
using System.IO;
using System.Text;
using PDFXEdit;
using Xunit;

public class PreviewTests
{
    /// <summary>
    /// Each caller gets its own started instance, since Init must run before any other member.
    /// </summary>
    internal static IPXV_Inst StartedInst()
    {
        IPXV_Inst inst = new PXV_Inst();
        inst.Init();
        return inst;
    }

    internal static string PdfText(int pages, string pageEntries = "")
    {
        // The /Type /Pages object is not counted as a page: the page pattern ends in a word
        // boundary, which does not fall between Page and s, so PdfText(2) opens as two pages.
        var text = new StringBuilder("%PDF-1.4\n1 0 obj\n<< /Type /Pages /Count " + pages + " >>\nendobj\n");
        for (int i = 0; i < pages; i++)
            text.Append($"{i + 2} 0 obj\n<< /Type /Page /Parent 1 0 R {pageEntries}>>\nendobj\n");
        return text.Append("%%EOF\n").ToString();
    }

    static IOperation OpenOp(IPXV_Inst inst, string path)
    {
        IOperation op = inst.CreateOp(inst.Str2ID("OpenDocument", false));
        op.Params.Root["Input"] = ((IAFS_Inst)inst.GetExtension("AFS")).DefaultFileSys.StringToName(path);
        return op;
    }

    internal static IPXC_Document Open(IPXV_Inst inst, string pdfText)
    {
        // Do has read the file's bytes into the document before it returns, so the finally block
        // can delete the file; the file is also deleted when Do throws.
        string path = Path.GetTempFileName();
        File.WriteAllText(path, pdfText);
        try
        {
            IOperation op = OpenOp(inst, path);
            op.Do();
            return (IPXC_Document)op.Params.Root["Output"];
        }
        finally
        {
            File.Delete(path);
        }
    }

    static IPXV_PagesPreviewCtl Show(string pdfText)
    {
        IPXV_Inst inst = StartedInst();
        var rect = new tagRECT { right = 800, bottom = 600 };
        // A null parent is accepted; the rect gives the control its size, which the fit zoom modes
        // read.
        IPXV_PagesPreviewCtl preview = inst.CreatePagesPreviewCtl(null, ref rect, "preview");
        preview.Doc = Open(inst, pdfText);
        return preview;
    }

    [Fact]
    public void OpenDocumentCountsPagesAndCloses()
    {
        IPXC_Document doc = Open(StartedInst(), PdfText(2));
        Assert.Equal(2u, doc.Pages.Count);
        doc.Close();
        Assert.Throws<InvalidOperationException>(() => doc.Pages);
    }

    [Fact]
    public void NavigateStopsAtTheEndsAndStepsThroughHistory()
    {
        IPXV_PagesLayoutManager layout = Show(PdfText(3)).Layout;
        uint Go(PXV_PagesLayoutNavigateMode mode)
        {
            layout.Navigate(mode);
            return layout.CurrentPage;
        }
        // On page 0, PrevPage stays on 0 and pushes no history, since the target equals the
        // current page.
        Assert.Equal(0u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_PrevPage));
        Assert.Equal(1u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_NextPage));
        Assert.Equal(2u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_LastPage));
        // NextPage on the last page stays on 2 without a history entry, so the backward history
        // holds 0 and then 1.
        Assert.Equal(2u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_NextPage));
        Assert.Equal(1u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_Backward));
        Assert.Equal(0u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_Backward));
        // The backward history is now empty, so this third Backward stays on 0.
        Assert.Equal(0u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_Backward));
        Assert.Equal(1u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_Forward));
        // Setting CurrentPage is a jump: it pushes 1 and clears the forward history, so the next
        // Forward does nothing.
        layout.CurrentPage = 2;
        Assert.Equal(2u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_Forward));
        Assert.Equal(1u, Go(PXV_PagesLayoutNavigateMode.PLNavigate_Backward));
        // Pages count from 0, so a three-page document has no page 3.
        Assert.Throws<ArgumentOutOfRangeException>(() => layout.CurrentPage = 3);
        // __Last_ marks the end of the enum and is not a navigation mode.
        Assert.Throws<ArgumentException>(() => layout.Navigate(PXV_PagesLayoutNavigateMode.PLNavigate__Last_));

        IPXV_PagesLayoutManager empty = Show(PdfText(0)).Layout;
        // With no pages, the last index is taken as 0 rather than count minus 1, so LastPage stays
        // on 0 instead of wrapping to the largest uint.
        empty.Navigate(PXV_PagesLayoutNavigateMode.PLNavigate_LastPage);
        Assert.Equal(0u, empty.CurrentPage);
    }

    /// <summary>
    /// Reads the zoom steps just below and above the current level; both must come back as Percent
    /// mode, even while a fit mode is set.
    /// </summary>
    static (double Prev, double Next) Neighbours(IPXV_PagesLayoutManager layout)
    {
        layout.GetPrevZoom(out PXV_ZoomMode prevMode, out double prev);
        layout.GetNextZoom(out PXV_ZoomMode nextMode, out double next);
        Assert.Equal(PXV_ZoomMode.PXV_ZoomMode_Percent, prevMode);
        Assert.Equal(PXV_ZoomMode.PXV_ZoomMode_Percent, nextMode);
        return (prev, next);
    }

    [Fact]
    public void ZoomClimbsTheLadderAndFitsTheControl()
    {
        IPXV_PagesPreviewCtl preview = Show(PdfText(1, "/MediaBox [0 0 400 600] "));
        IPXV_PagesLayoutManager layout = preview.Layout;
        // A newly shown document starts at 100 percent, which lies between the 75 and 125 steps.
        Assert.Equal((75, 125), Neighbours(layout));
        layout.SetZoom(PXV_ZoomMode.PXV_ZoomMode_Percent, 800);
        // Nothing lies above the top step, so the next step stays 800; below, at 10, the previous
        // step likewise stays 10.
        Assert.Equal((400, 800), Neighbours(layout));
        layout.SetZoom(PXV_ZoomMode.PXV_ZoomMode_Percent, 10);
        Assert.Equal((10, 25), Neighbours(layout));

        // The level is given as 0 because a fit mode takes its level from the control's rect and
        // the first page's MediaBox.
        layout.SetZoom(PXV_ZoomMode.PXV_ZoomMode_FitWidth, 0);
        Assert.Equal((150, 400), Neighbours(layout)); // 800 / 400 = 200%
        layout.SetZoom(PXV_ZoomMode.PXV_ZoomMode_FitPage, 0);
        Assert.Equal((75, 125), Neighbours(layout)); // the smaller of 200% and 600 / 600 = 100%
        var narrower = new tagRECT { right = 200, bottom = 600 };
        // The fit level follows the control's rect at once, with no new SetZoom: fit page now
        // takes the smaller of 50 and 100 percent.
        preview.Obj.set_Rect(ref narrower);
        Assert.Equal((25, 75), Neighbours(layout)); // 200 / 400 = 50%
        // _Max_ lies one past the last mode and is rejected like any value outside the enum.
        Assert.Throws<ArgumentException>(() => layout.SetZoom(PXV_ZoomMode._PXV_ZoomMode_Max_, 0));
    }

    [Fact]
    public void MisusedCallsFail()
    {
        IPXV_Inst inst = new PXV_Inst();
        // Before Init, every member throws.
        Assert.Throws<InvalidOperationException>(() => inst.Str2ID("OpenDocument"));
        inst.Init();
        Assert.Throws<ArgumentException>(() => inst.Str2ID("NoSuchName", false));
        // Str2ID with its default adds the unknown name and returns a fresh id, so the failure
        // comes from CreateOp, which accepts only OpenDocument.
        Assert.Throws<ArgumentException>(() => inst.CreateOp(inst.Str2ID("NoSuchOperation")));
        // StringToName does not check that the file exists; Do reads the file and raises
        // FileNotFoundException.
        Assert.Throws<FileNotFoundException>(() => OpenOp(inst, "no-such-file.pdf").Do());
        // An operation run with no Input parameter fails with ArgumentException.
        Assert.Throws<ArgumentException>(() => inst.CreateOp(inst.Str2ID("OpenDocument")).Do());
        var rect = new tagRECT();
        // This control has no document, so navigation throws InvalidOperationException.
        IPXV_PagesLayoutManager layout = inst.CreatePagesPreviewCtl(null, ref rect, "empty").Layout;
        Assert.Throws<InvalidOperationException>(() => layout.Navigate(PXV_PagesLayoutNavigateMode.PLNavigate_NextPage));
        inst.Shutdown();
        // After Shutdown, the instance refuses calls again.
        Assert.Throws<InvalidOperationException>(() => inst.GetExtension("AFS"));
    }
}
