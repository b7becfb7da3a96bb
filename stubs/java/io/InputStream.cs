// Stand-in for java.io.InputStream: the byte reading and mark/reset members that callers use,
// with one concrete stream over a byte array.
namespace java.io
{
	public abstract class InputStream
	{
		/// <summary>
		/// The next byte as 0 to 255, or -1 at the end of the stream.
		/// </summary>
		public abstract int read();

		/// <summary>
		/// Remembers the current position; reset returns to it.
		/// </summary>
		public abstract void mark(int readlimit);

		public abstract void reset();
	}

	public class ByteArrayInputStream : InputStream
	{
		private readonly byte[] buf;

		private int pos;

		private int markedPos;

		public ByteArrayInputStream(byte[] buf)
		{
			this.buf = buf;
		}

		public override int read()
		{
			return pos < buf.Length ? buf[pos++] : -1;
		}

		public override void mark(int readlimit)
		{
			markedPos = pos;
		}

		public override void reset()
		{
			pos = markedPos;
		}
	}
}
