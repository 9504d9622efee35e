/*
 * Holds an unchecked major and minor number and prints them as [Version major.minor].
 */
using System;
using java.io;
using java.lang;

namespace br.com.prinodor.pkcs.pkcs11
{
	public class Version
		: java.io.Serializable
	{
		private int major;
		private int minor;

		public virtual int getMajor()
		{
			return this.major;
		}

		public virtual int getMinor()
		{
			return this.minor;
		}

		public Version(int major, int minor)
		{
			this.major = major;
			this.minor = minor;
		}

		public override System.String ToString()
		{
			// For example, major 3 and minor 10 give [Version 3.10]; minor is not zero-padded.
			return ((new java.lang.StringBuffer((new java.lang.StringBuffer((new java.lang.StringBuffer((new java.lang.StringBuffer("[Version ").append(this.major).ToString())).append(".").ToString())).append(this.minor).ToString())).append("]").ToString()));
		}

		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
