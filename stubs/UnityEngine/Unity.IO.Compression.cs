// Stand-in for Unity.IO.Compression, the gzip/deflate library that Unity projects ship as a
// plug-in (no registry serves it). Its streams hand on to System.IO.Compression.
using System;
using System.IO;

namespace Unity.IO.Compression
{
	public enum CompressionMode
	{
		Decompress = 0,
		Compress = 1
	}

	public class GZipStream : System.IO.Compression.GZipStream
	{
		public GZipStream(Stream stream, CompressionMode mode) : base(stream, (System.IO.Compression.CompressionMode)mode) { }
	}

	public class DeflateStream : System.IO.Compression.DeflateStream
	{
		public DeflateStream(Stream stream, CompressionMode mode) : base(stream, (System.IO.Compression.CompressionMode)mode) { }
	}
}
