/*
 * Round-trip tests for the FlateDecode coders that the PXS extension's factory hands out, driven
 * through both the streaming interface and the one-shot string interface. Each test starts its own
 * instance, looks up the filter id with Str2ID and asks the factory for an encoder and a decoder.
 * CodeStream feeds all input in one Proceed and drains the output through a small fixed buffer
 * over repeated Finalize calls, counting the rounds. The last test checks that wrong ids, too
 * small destinations and input that is not zlib data raise exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PDFXEdit;
using Xunit;

public class FilterTests
{
    /// <summary>
    /// 44 ASCII bytes, which the stream test drains through 32-byte buffers.
    /// </summary>
    static readonly byte[] Text = Encoding.ASCII.GetBytes("The quick brown fox jumps over the lazy dog.");

    static IPXS_StreamFiltersFactory Factory(out uint flate)
    {
        IPXV_Inst inst = PreviewTests.StartedInst();
        flate = (uint)inst.Str2ID("FlateDecode", false);
        return (IPXS_StreamFiltersFactory)inst.GetExtension("PXS");
    }

    // Codes the input in one Proceed, then Finalize with a pinned out buffer of outSize bytes until one is left unfilled.
    static byte[] CodeStream(IPXS_pdfStreamCoder coder, byte[] input, int outSize, out int rounds)
    {
        // Both arrays are pinned because the coder holds raw pointers into them between calls.
        byte[] inBuf = GC.AllocateArray<byte>(input.Length, pinned: true);
        byte[] outBuf = GC.AllocateArray<byte>(outSize, pinned: true);
        input.CopyTo(inBuf, 0);
        var result = new List<byte>();
        coder.SetInBuffer(ref inBuf[0], (uint)inBuf.Length);
        coder.SetOutBuffer(ref outBuf[0], (uint)outSize);
        // Initialize clears only the coder's collected input and output, so it may follow the
        // buffer setup without losing the pointers.
        coder.Initialize();
        coder.Proceed();
        Assert.Equal(0u, coder.AvailIn);
        // Finalize repeats until a round leaves part of the out buffer free, meaning the coded
        // result has run out; the cap of 100 rounds turns a coder that never stops into an
        // exception.
        for (rounds = 1; rounds <= 100; rounds++)
        {
            coder.Finalize();
            // Bytes written this round are the buffer size minus the space AvailOut still reports
            // free.
            result.AddRange(outBuf.Take(outSize - (int)coder.AvailOut));
            if (coder.AvailOut > 0)
                return result.ToArray();
            // The coder has advanced its out pointer past the filled buffer, so it is pointed back
            // at the start; the bytes already taken are in result.
            coder.SetOutBuffer(ref outBuf[0], (uint)outSize);
        }
        throw new InvalidOperationException("The coder filled every out buffer.");
    }

    [Fact]
    public void StreamCodingRoundTripsThroughSmallOutBuffers()
    {
        IPXS_StreamFiltersFactory factory = Factory(out uint flate);
        byte[] encoded = CodeStream(factory.CreateEncodeFilter(flate), Text, 32, out int encodeRounds);
        byte[] decoded = CodeStream(factory.CreateDecodeFilter(flate), encoded, 32, out int decodeRounds);
        Assert.Equal(Text, decoded);
        // Two rounds means the first filled all 32 bytes and the second did not: the encoded form
        // is 32 to 63 bytes long, and the 44 decoded bytes come out as 32 and then 12.
        Assert.Equal(2, encodeRounds);
        Assert.Equal(2, decodeRounds);
    }

    static byte[] CodeString(object filter, byte[] src, uint capacity)
    {
        byte[] dest = new byte[capacity];
        ((IPXS_pdfStringCoder)filter).Proceed(ref src[0], (uint)src.Length, ref dest[0], ref capacity);
        return dest.Take((int)capacity).ToArray();
    }

    [Fact]
    public void StringCodingRoundTrips()
    {
        IPXS_StreamFiltersFactory factory = Factory(out uint flate);
        byte[] encoded = CodeString(factory.CreateEncodeFilter(flate), Text, 256);
        Assert.Equal(Text, CodeString(factory.CreateDecodeFilter(flate), encoded, 256));
    }

    [Fact]
    public void MisusedFiltersFail()
    {
        IPXS_StreamFiltersFactory factory = Factory(out uint flate);
        // Only the FlateDecode id is accepted, so the next id up is rejected by both factory
        // methods.
        Assert.Throws<ArgumentException>(() => factory.CreateDecodeFilter(flate + 1));
        Assert.Throws<ArgumentException>(() => factory.CreateEncodeFilter(flate + 1));

        // One byte short of the text's length, so the decoded string cannot fit.
        byte[] dest = new byte[Text.Length - 1];
        uint destLen = (uint)dest.Length;
        var decoder = (IPXS_pdfStringCoder)factory.CreateDecodeFilter(flate);
        byte[] encoded = CodeString(factory.CreateEncodeFilter(flate), Text, 256);
        Assert.Throws<ArgumentException>(() => decoder.Proceed(ref encoded[0], (uint)encoded.Length, ref dest[0], ref destLen));
        // The failing call must leave the destination all zeros and its length unchanged.
        Assert.All(dest, b => Assert.Equal(0, b));
        Assert.Equal((uint)dest.Length, destLen);

        // Plain text is not zlib data, so ZLibStream throws InvalidDataException; in the stream
        // path this happens at the first Finalize, where coding takes place.
        Assert.Throws<InvalidDataException>(() => CodeString(factory.CreateDecodeFilter(flate), Text, 256));
        Assert.Throws<InvalidDataException>(() => CodeStream(factory.CreateDecodeFilter(flate), Text, 256, out _));
    }
}
