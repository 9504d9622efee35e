/*
 * An X509Exception subtype whose three constructors pass a message, a nested cause or both
 * straight to the base.
 */
using java.lang;

namespace br.com.prinodor.pkix.x509
{
	public class X509UnsupportedExtensionException : X509Exception
	{
		public X509UnsupportedExtensionException(string msg)
			: base (msg)
		{
		}

		/// <summary>
		/// Exception here means java.lang.Exception, as only java.lang is imported.
		/// </summary>
		public X509UnsupportedExtensionException(Exception nestedException)
			: base (nestedException)
		{
		}

		public X509UnsupportedExtensionException(string msg, Exception nestedException)
			: base (msg, nestedException)
		{
		}
	}
}
