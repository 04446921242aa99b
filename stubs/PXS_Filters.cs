// Stand-in for the native SDK's stream filters (see PXV_Inst.cs): the FlateDecode filter, whose
// coding is handed to the framework's ZLibStream.
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PDFXEdit
{
	class PXS_StreamFiltersFactory : IPXS_StreamFiltersFactory
	{
		readonly IPXV_Inst inst;

		public PXS_StreamFiltersFactory(IPXV_Inst inst)
		{
			this.inst = inst;
		}

		void CheckFlate(uint nName)
		{
			if (nName != inst.Str2ID("FlateDecode", false))
				throw new ArgumentException("No filter has the id " + nName, nameof(nName));
		}

		public IPXS_DecodeFilter CreateDecodeFilter(uint nName)
		{
			CheckFlate(nName);
			return new FlateDecodeFilter();
		}

		public IPXS_EncodeFilter CreateEncodeFilter(uint nName)
		{
			CheckFlate(nName);
			return new FlateEncodeFilter();
		}
	}

	class FlateDecodeFilter : FlateFilter, IPXS_DecodeFilter
	{
		public FlateDecodeFilter() : base(false) { }
	}

	class FlateEncodeFilter : FlateFilter, IPXS_EncodeFilter
	{
		public FlateEncodeFilter() : base(true) { }
	}

	// As the native coder does, SetInBuffer and SetOutBuffer keep a pointer to the caller's first
	// byte and the length: the caller keeps both arrays pinned while it codes, for instance
	// GC.AllocateArray<byte>(n, pinned: true).
	unsafe class FlateFilter : IPXS_pdfStreamCoder, IPXS_pdfStringCoder
	{
		readonly bool encode;
		MemoryStream taken = new MemoryStream();
		byte[] result;
		int written;
		byte* inBuf, outBuf;

		protected FlateFilter(bool encode)
		{
			this.encode = encode;
		}

		public uint AvailIn { get; private set; }

		public uint AvailOut { get; private set; }

		public void SetInBuffer(ref byte nBuf, uint nBufLen)
		{
			inBuf = (byte*)Unsafe.AsPointer(ref nBuf);
			AvailIn = nBufLen;
		}

		public void SetOutBuffer(ref byte nBuf, uint nBufLen)
		{
			outBuf = (byte*)Unsafe.AsPointer(ref nBuf);
			AvailOut = nBufLen;
		}

		public void Initialize()
		{
			taken = new MemoryStream();
			result = null;
			written = 0;
		}

		public void Proceed()
		{
			taken.Write(new ReadOnlySpan<byte>(inBuf, (int)AvailIn));
			inBuf += AvailIn;
			AvailIn = 0;
			WriteOut();
		}

		void IPXS_pdfStreamCoder.Finalize()
		{
			result ??= Code(taken.ToArray());
			WriteOut();
		}

		// Writes what fits of the coded result; the rest waits for the next out buffer.
		void WriteOut()
		{
			if (result == null)
				return;
			int count = Math.Min(result.Length - written, (int)AvailOut);
			result.AsSpan(written, count).CopyTo(new Span<byte>(outBuf, count));
			written += count;
			outBuf += count;
			AvailOut -= (uint)count;
		}

		byte[] Code(byte[] data)
		{
			var coded = new MemoryStream();
			if (encode)
			{
				using (var zlib = new ZLibStream(coded, CompressionLevel.Optimal))
					zlib.Write(data);
			}
			else
			{
				using (var zlib = new ZLibStream(new MemoryStream(data), CompressionMode.Decompress))
					zlib.CopyTo(coded);
			}
			return coded.ToArray();
		}

		public void Proceed(ref byte nSrc, uint nSrcLen, ref byte nDest, ref uint nDestLen)
		{
			byte[] coded = Code(MemoryMarshal.CreateReadOnlySpan(ref nSrc, (int)nSrcLen).ToArray());
			if (coded.Length > nDestLen)
				throw new ArgumentException($"The coded string takes {coded.Length} bytes; the destination holds {nDestLen}.", nameof(nDestLen));
			coded.CopyTo(MemoryMarshal.CreateSpan(ref nDest, coded.Length));
			nDestLen = (uint)coded.Length;
		}
	}
}
