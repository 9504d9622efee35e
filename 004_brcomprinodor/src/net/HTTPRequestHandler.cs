/*
 * Holds the settings of a small HTTP/1.0 server, its document root and default file, and builds
 * response header text. getResponse supplies the status and Date lines, plus a complete canned
 * HTML body for the error codes. getEntityHeader derives Content-Type and Content-Length from a
 * file and ends the header block. The request fields method, uri and version start out null
 * through resetValues.
 */
using System;
using br.com.prinodor.misc;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.text;
using java.util;

namespace br.com.prinodor.net
{
	public class HTTPRequestHandler
	{
		private readonly System.String HTTP_VERSION;
		private readonly System.String REQ_GET; 
		private readonly System.String REQ_HEAD;
		private readonly System.String REQ_POST;

		public const int HTTP_OK = 200;
		public const int HTTP_BAD_REQUEST = 400;
		public const int HTTP_FORBIDDEN = 403;
		public const int HTTP_NOT_IMPLEMENTED = 501;

		private readonly System.String EXT_HTML1="htm";
		private readonly System.String EXT_HTML2="html";
		private readonly System.String EXT_PLAINTEXT="txt";
		private readonly System.String EXT_GIF="gif";
		private readonly System.String EXT_JPEG="jpg";

		private readonly System.String CT_HTML = "text/html";
		private readonly System.String CT_PLAINTEXT ="text/plain";
		private readonly System.String CT_GIF = "image/gif";
		private readonly System.String CT_JPEG = "image/jpeg";
		
		/// <summary>
		/// This path is relative to the working directory; the two-argument constructor replaces it
		/// and defaultFile unless it is given an empty string.
		/// </summary>
		private System.String rootDirectory=".\\www";
		private System.String defaultFile = "index.html";
		
		private System.String method=null;
		private System.String uri=null;
		private System.String version=null;
		
		public HTTPRequestHandler()
		{
			HTTP_VERSION="HTTP/1.0";
			REQ_GET = "GET"; 
			REQ_HEAD = "HEAD";
			REQ_POST = "POST";

			java.util.TimeZone tz=java.util.TimeZone.getDefault();
			// -10800000 ms is three hours behind UTC; getResponse sets the same offset again on
			// the zone its formatter uses.
			tz.setRawOffset(-10800000);

			resetValues();
			
		}
		
		public HTTPRequestHandler(System.String rootDirectory, System.String defaultFile):this()
		{
			// An empty string keeps the default; null throws because Equals is called on it.
			if (!rootDirectory.Equals(""))
				this.rootDirectory=rootDirectory;
			
			if (!defaultFile.Equals(""))
				this.defaultFile=defaultFile;
			
		}
		
		private System.String getEntityHeader(File file)
		{
			System.String fileName=file.getName();
			// The extension is everything after the first dot, so "a.b.html" yields "b.html" and
			// matches no type; a name without a dot is taken whole. Matching is case-sensitive.
			int dotIndex=fileName.IndexOf('.');
			System.String fileExtention=fileName.Substring(dotIndex+1, (fileName.Length-1)-dotIndex);
			System.String content=null;

			if (fileExtention.Equals(EXT_HTML1) || fileExtention.Equals(EXT_HTML2))
				content="Content-Type"+": "+CT_HTML+"\r\n"; 
			else if (fileExtention.Equals(EXT_PLAINTEXT))
				content="Content-Type"+": "+CT_PLAINTEXT+"\r\n"; 
			else if (fileExtention.Equals(EXT_GIF))
				content="Content-Type"+": "+CT_GIF+"\r\n";
			else if (fileExtention.Equals(EXT_JPEG))
				content="Content-Type"+": "+CT_JPEG+"\r\n";
			
			// Unknown extensions return null; known ones end with the blank line that closes the
			// header block.
			if (content!=null)
				content+="Content-Length"+": "+file.length()+"\r\n\r\n"; 

			return content;
		}


		private System.String getResponse(int statusCode)
		{
			System.String ret=null;

			DateFormat df;

			java.util.TimeZone tz;

			df=DateFormat.getDateTimeInstance();
			
			tz=java.util.TimeZone.getDefault();
			tz.setRawOffset(-10800000);
			df.setTimeZone(tz);
			
			// No reason phrase follows the code. For 200, or any code outside the switch, the text
			// ends after the Date line with no blank line, so more headers such as
			// getEntityHeader's can follow.
			ret="HTTP/1.0"+' '+statusCode+"\r\n";

			ret+="Date: "+df.format(new Date())+"\r\n";

			switch (statusCode)
			{
				case HTTP_BAD_REQUEST :	ret+="Content-Type: text/html\r\n"+"Content-Length: 150\r\n\r\n"+
							"<HTML><HEAD><TITLE>HTTP Response</TITLE><BODY>"+
							"<U><H1>Projeto JSSL</H1></U><H2>Servidor HTTP</H2><HR>"+
							"<H3>Requisição errada.</H3></BODY></HEAD></HTML>\r\n"; break;

				case HTTP_FORBIDDEN : ret+="Content-Type: text/html\r\n"+"Content-Length: 159\r\n\r\n"+
							"<HTML><HEAD><TITLE>HTTP Response</TITLE><BODY>"+
							"<U><H1>Projeto JSSL</H1></U><H2>Servidor HTTP</H2><HR>"+
							"<H3>Recurso não foi encontrado.</H3></BODY></HEAD></HTML>\r\n"; break;

				case HTTP_NOT_IMPLEMENTED : ret+="Content-Type: text/html\r\n"+"Content-Length: 157\r\n\r\n"+
							 "<HTML><HEAD><TITLE>HTTP Response</TITLE><BODY>"+
							 "<U><H1>Projeto JSSL</H1></U><H2>Servidor HTTP</H2><HR>"+
							 "<H3>Recurso não implementado.</H3></BODY></HEAD></HTML>\r\n"; break;
			}
			return ret;
		}

		private void  resetValues()
		{
			method=null;
			uri=null;
			version=null;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408004)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
