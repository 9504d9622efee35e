using System;
namespace br.com.prinodor.pkix.tsp.transport
{
    /// <summary>Handler for making requests through HTTP in order to get 
	/// TimeStampping Service.</summary>
	public class HttpRequester : RequesterTemplate
	{
		private static readonly org.apache.log4j.Logger log = org.apache.log4j.Logger.getLogger(typeof(HttpRequester));

		private java.net.URL url;
		private java.net.HttpURLConnection conn;
		private TSPConnectionParameters @params;

		/// <summary>
		/// Uses default connection parameters until setConnectionParameters replaces them.
		/// </summary>
		public HttpRequester(java.net.URL url)
		{
			@params = new TSPConnectionParameters();
			this.url = url;
		}
        
		public HttpRequester(System.String url)
		{
			@params = new TSPConnectionParameters();
			try
			{
				this.url = new java.net.URL(url);
			}
			catch (java.net.MalformedURLException e)
			{
				// A malformed address is reported as a validation failure, not as an I/O failure.
				throw new TransportValidatorException(e);
			}
		}

		public virtual void  setConnectionParameters(TSPConnectionParameters @params)
		{
			this.@params = @params;
		}
        
		/// <summary>Main method: Receives a timeStpRequest, sends it, and gets its reply in a timeStpResponse.</summary>
		/// <param name="request">a TSPRequest composed by a timeStpRequest, sent to the TSA.</param>
		/// <returns> TSPResponse composed by a timeStpResponse responsed by the TSA.</returns>
		public override TSPResponse query(TSPRequest request)
		{            
			// One attempt per call; failures arrive wrapped in RequestHandlerException.
			return (TSPResponse) queryOnce(request);
		}
        
		/// <summary>Opens the connection to the TSA address given to the constructor for a POST of a
		/// timestamp query, through the proxy named by the connection parameters, if any.</summary>
		/// <exception cref="TransportIOException">if the connection cannot be opened</exception>
		public override void  prepareWriting()
		{
			if (@params.isProxyConnection())
			{
				Proxy proxy = Proxy.getInstance(url.getProtocol());
				proxy.setHost(@params.getProxyHost());
				proxy.setPort(@params.getProxyPort());
				proxy.setUsername(@params.getProxyUserName());
				proxy.setPassword(@params.getProxyUserPassword());
				proxy.configure();
			}
			try
			{
				conn = (java.net.HttpURLConnection) url.openConnection();
				conn.setRequestMethod("POST");
			}
			catch (java.io.IOException e)
			{
				throw new TransportIOException(e);
			}
			if (@params.isProxyConnection() && @params.isProxyAuthorization())
				Proxy.getInstance(url.getProtocol()).configure(conn);
			conn.setDoOutput(true);
			conn.setDoInput(true);
			conn.setUseCaches(false);
			conn.setRequestProperty(Constants.CONTENT_TYPE, Constants.TIMESTAMP_QUERY);
		}

		/// <summary>An HTTP Reader must have a HTTP OK response 200</summary>
		/// <exception cref="TransportValidatorException">if the answer is a negative response</exception>
		public override void  validateReading()
		{
			// The response code is read only after writing, since queryOnce calls this between
			// writeMessage and readMessage.
			System.Int32 ret = - 1;
			try
			{
				ret = conn.getResponseCode();
			}
			catch (java.io.IOException e)
			{
				throw new TransportValidatorException(e);
			}
			// Any code other than 200, including other 2xx codes, is rejected before the body is
			// read.
			if (ret != java.net.HttpURLConnection.HTTP_OK)
			{
				throw new TransportValidatorException("server did not responded HTTP OK (200)");
			}
		}

		/// <summary>Reads a message from HTTP protocol</summary>
		/// <exception cref="TransportIOException">if something goes wrong with the conection</exception>
		/// <exception cref="TSPDecodingException">if it is not possible to interpret de message</exception>
		public override TransactionMessage readMessage()
		{
			java.io.InputStream is_Renamed = null;
			try
			{
				is_Renamed = conn.getInputStream();
			}
			catch (java.io.IOException e)
			{
				throw new TransportIOException(e);
			}
			return new TSPResponse(TransportIOUtil.read(is_Renamed));
		}

		/// <summary>Writes a message through HTTP protocol</summary>
		/// <exception cref="TransportIOException">if something goes wrong with the conection</exception>
		/// <exception cref="TSPEncodingException">if it is not possible to interpret TSPRequest</exception>
		public override void  writeMessage(TransactionMessage message)
		{
			sbyte[] bytes = message.getEncoded();
			// The length header must be set before getOutputStream, because request properties
			// cannot change once the connection has been opened for output.
			conn.setRequestProperty(Constants.CONTENT_LENGTH, "" + bytes.Length);
			java.io.OutputStream os = null;
			try
			{
				os = conn.getOutputStream();
			}
			catch (java.io.IOException e)
			{
				throw new TransportIOException(e);
			}
			TransportIOUtil.write(os, bytes);
		}
	}
}
