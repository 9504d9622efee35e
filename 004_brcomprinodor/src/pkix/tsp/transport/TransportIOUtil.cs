/*
 * Static helpers that read a whole stream into a byte array and write either raw bytes or a
 * TransactionMessage's encoding, turning any IOException into TransportIOException.
 */
using java.lang;
using java.io;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TransportIOUtil
	{
		public static sbyte[] read(InputStream @in)
		{
			InputStream input;
			if (!(@in is BufferedInputStream))
				input = new BufferedInputStream(@in);
			else
				input = @in;
			// Data is gathered in 4096-byte blocks until read returns 0 or less.
			sbyte[] block = new sbyte[4096];
			ByteArrayOutputStream baos = new ByteArrayOutputStream();
			int length;
			try
			{
				while ((length = @in.read(block)) > 0)
					baos.write(block, 0, length);
			}
			catch (java.io.IOException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.TransportIOException(e);
			}
			return baos.toByteArray();
		}

		public static void write(OutputStream @out, sbyte[] message)
		{
			OutputStream output;
			if (!(@out is BufferedOutputStream))
				output = new BufferedOutputStream(@out);
			else
				output = @out;
			try
			{
				output.write(message);
				// Closing flushes the buffer and also closes the underlying stream, so each call
				// ends the stream it was given.
				output.close();
			}
			catch (java.io.IOException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.TransportIOException(e);
			}
		}

		public static void write(OutputStream @out, br.com.prinodor.pkix.tsp.TransactionMessage message)
		{
			OutputStream output;
			if (!(@out is BufferedOutputStream))
				output = new BufferedOutputStream(@out);
			else
				output = @out;
			try
			{
				// The message is encoded before anything is written; any exception getEncoded
				// throws is not an IOException and is not wrapped here.
				output.write(message.getEncoded());
				output.close();
			}
			catch (java.io.IOException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.TransportIOException(e);
			}
		}
    }
}
