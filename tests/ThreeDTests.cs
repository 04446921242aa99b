/*
 * Checks the 3D extension's bookkeeping for one document and two annotations. Activation is
 * tracked per document and annotation pair, and a context is reused for the same pair until
 * deactivation drops it. Each render call records on the page the annotation, whether it was
 * active and the flags.
 */
using PDFXEdit;
using Xunit;

public class ThreeDTests
{
    [Fact]
    public void ThreeDAnnotationsActivateRenderAndDeactivate()
    {
        IPXV_Inst inst = PreviewTests.StartedInst();
        var threeD = (IPXV_3D)inst.GetExtension("PXV_3D");
        IPXC_Document doc = PreviewTests.Open(inst, PreviewTests.PdfText(1));
        IPXC_Annotation annot = new PXC_Annotation(), other = new PXC_Annotation();
        var page = new IXC_Page();

        threeD.ActivateAnnot3D(doc, annot);
        Assert.True(threeD.IsActiveAnnot3D(doc, annot));
        Assert.False(threeD.IsActiveAnnot3D(doc, other));
        IPXV_Annot3DContext context = threeD.GetAnnot3DContext(doc, annot);
        Assert.Same(context, threeD.GetAnnot3DContext(doc, annot));
        Assert.NotSame(context, threeD.GetAnnot3DContext(doc, other));
        threeD.RenderAnnotTo(doc, annot, page, 4);

        threeD.DeactivateAnnot3D(doc, annot);
        Assert.False(threeD.IsActiveAnnot3D(doc, annot));
        Assert.NotSame(context, threeD.GetAnnot3DContext(doc, annot));
        threeD.RenderAnnotTo(doc, annot, page);
        // The second render passed no flags, so 0 is recorded.
        Assert.Equal(new[] { (annot, true, 4u), (annot, false, 0u) }, page.Drawn);
    }
}
