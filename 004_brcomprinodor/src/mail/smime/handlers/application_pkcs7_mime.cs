/*
 * Activation-framework content handler for application/pkcs7-mime data, offered as a single
 * byte-array flavor. Reading collects the whole DataSource stream into a byte array. Writing
 * accepts a MimeBodyPart, written with its headers only when the MIME type's base type matches, or
 * a raw byte array copied out as is. Other objects write nothing and raise no error.
 */
using com.ms.vjsharp.cor;

namespace br{
	namespace com{
		namespace prinodor{
			namespace mail{
				namespace smime{
					namespace handlers{
						
[JavaInterfaces("1;javax/activation/DataContentHandler;")]
public  class application_pkcs7_mime
		: javax.activation.DataContentHandler
{
	private static javax.activation.ActivationDataFlavor myDF = new javax.activation.ActivationDataFlavor(java.lang.Class.FromType(typeof(sbyte[])), "application/pkcs7-mime", "Encrypted Signed Data");
	private static java.awt.datatransfer.DataFlavor[] dataFlavors = { myDF };
	
	public application_pkcs7_mime()
	{
	}
	
	[JavaThrownExceptions("1;java/io/IOException;")]
	public virtual object getContent(javax.activation.DataSource ds)
	{
		// Reads 512-byte chunks into a buffer that starts at 2048 bytes and grows; a 1300-byte
		// source takes three reads before read returns -1.
		java.io.BufferedInputStream input = new java.io.BufferedInputStream(ds.getInputStream());
		java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream(2048);
		sbyte[] buffer = new sbyte[512];
		int read;
		while ((read = input.read(buffer)) > 0)
			output.write(buffer, 0, read);
		return output.toByteArray();
	}
	[JavaThrownExceptions("2;java/awt/datatransfer/UnsupportedFlavorException;java/io/IOException;")]
	public virtual object getTransferData(java.awt.datatransfer.DataFlavor df, javax.activation.DataSource ds)
	{
		// Returns null for any flavor other than myDF.
		if (myDF.equals(df))
			return getContent(ds);
		return null;
	}
	public virtual java.awt.datatransfer.DataFlavor[] getTransferDataFlavors()
	{
		return dataFlavors;
	}
	[JavaThrownExceptions("1;java/io/IOException;")]
	public virtual void writeTo(object obj, string mimeType, java.io.OutputStream os)
	{
		if (obj is javax.mail.internet.MimeBodyPart)
		{
			javax.mail.internet.MimeBodyPart bodyPart = (javax.mail.internet.MimeBodyPart)obj;
			javax.mail.internet.ContentType contentType = null;
			try
			{
				// A malformed mimeType becomes an IOException naming it, since writeTo may only
				// throw IOException.
				contentType = new javax.mail.internet.ContentType(mimeType);
			}
			catch (javax.mail.internet.ParseException)
			{
				throw new java.io.IOException("Invalid mimeType: " + mimeType);
			}
			// getBaseType drops parameters, so application/pkcs7-mime; smime-type=enveloped-data
			// matches; the comparison is ordinal and case-sensitive.
			if (contentType.getBaseType() == "application/pkcs7-mime")
			{
				try
				{
					bodyPart.writeTo(os);
				}
				catch (javax.mail.MessagingException e)
				{
					// The full stack trace text becomes the IOException message, keeping the
					// MessagingException's detail.
					java.io.ByteArrayOutputStream trace = new java.io.ByteArrayOutputStream();
					java.io.PrintStream printer = new java.io.PrintStream(trace, true);
					e.printStackTrace(printer);
					printer.flush();
					throw new java.io.IOException(trace.ToString());
				}
			}
		}
		else if (obj is sbyte[])
		{
			os.write((sbyte[])obj);
		}
	}
	
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227076)]
	public virtual object MemberwiseClone()
	{
		global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	[JavaFlags(4227073)]
	public override string ToString()
	{
		return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
}
					}
				}
			}
		}
	}
}
