/*
 * Client side of the TCP transport. prepareWriting opens a socket to the stored host and port,
 * writeMessage sends one encoded frame, and readMessage collects the reply and decodes it with
 * TcpMessage.getInstance. queryOnce writes and then reads, wrapping transport, encoding and
 * decoding failures in RequestHandlerException. The socket and its streams are shared fields, so
 * prepareWriting has to run before writeMessage or readMessage.
 */
using java.lang;
using java.net;
using java.io;
using br.com.prinodor.misc;

namespace br.com.prinodor.pkix.tsp.transport
{
	public class TcpRequester : br.com.prinodor.pkix.tsp.transport.Requester
	{
		private Socket socket;
		private string host;
		private int port;
		private InputStream @in;
		private OutputStream @out;
		public TcpRequester(string host, int port) : base()
		{
			this.host = host;
			this.port = port;
		}

		private br.com.prinodor.pkix.tsp.transport.TcpMessage readMessage()
		{
			try
			{
				sbyte[] block = new sbyte[4096];
				ByteArrayOutputStream baos = new ByteArrayOutputStream();
				int length = 0;
				// Reads until read returns -1, meaning the peer closed its side, so a reply is
				// decoded only after the server ends the stream, and the whole reply is held in
				// memory.
				while (length >= 0)
				{
					length = @in.read(block);
					if (length > 0)
						baos.write(block, 0, length);
				}
				sbyte[] encodedMsg = baos.toByteArray();
				// getInstance compares the length field with the bytes collected, so extra or
				// missing bytes raise TcpMessageException, which is rethrown as
				// TSPDecodingException.
				return br.com.prinodor.pkix.tsp.transport.TcpMessage.getInstance(encodedMsg);
			}
			catch (java.io.IOException e)
			{
				throw new br.com.prinodor.pkix.tsp.TSPDecodingException(e);
			}
			catch (br.com.prinodor.pkix.tsp.transport.TcpMessageException e)
			{
				throw new br.com.prinodor.pkix.tsp.TSPDecodingException(e);
			}
		}

		private void prepareWriting()
		{
			try
			{
				socket = new Socket(host, port);
				@out = socket.getOutputStream();
				@in = socket.getInputStream();
			}
			catch (java.io.IOException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.TransportIOException(e);
			}
		}

		private void writeMessage(br.com.prinodor.pkix.tsp.TransactionMessage message)
		{
			// Encoding runs outside the try block, so its exceptions are not turned into
			// TransportIOException.
			sbyte[] encMessage = message.getEncoded();
			try
			{
				@out.write(encMessage);
				@out.flush();
			}
			catch (java.io.IOException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.TransportIOException(e);
			}
		}

		private br.com.prinodor.pkix.tsp.transport.TcpMessage queryOnce(br.com.prinodor.pkix.tsp.transport.TcpMessage message)
		{
			br.com.prinodor.pkix.tsp.transport.TcpRequester that;
			that = this;
			try
			{
				that.writeMessage(message);
				return that.readMessage();
			}
			catch (br.com.prinodor.pkix.tsp.transport.TransportIOException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.RequestHandlerException(e);
			}
			catch (br.com.prinodor.pkix.tsp.TSPEncodingException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.RequestHandlerException(e);
			}
			catch (br.com.prinodor.pkix.tsp.TSPDecodingException e)
			{
				throw new br.com.prinodor.pkix.tsp.transport.RequestHandlerException(e);
			}
		}
    }
}
