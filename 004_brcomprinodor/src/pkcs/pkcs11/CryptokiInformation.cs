/*
 * Holds the general information a Cryptoki library reports about itself as four values that the
 * constructor sets once and nothing changes afterwards, and renders them as one bracketed line for
 * logs.
 */
using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// The CK_INFO of a library: Cryptoki version, manufacturer, description and library version.
	/// </summary>
	public class CryptokiInformation : java.io.Serializable
	{
		private Version cryptokiVersion;
		private System.String manufacturerID;
		private System.String libraryDescription;
		private Version libraryVersion;

		/// <summary>
		/// Both versions share a type, and so do both strings, so swapping the arguments within a
		/// pair still compiles; callers have to pass them in the declared order.
		/// </summary>
		public CryptokiInformation(Version cryptokiVersion, System.String manufacturerID, System.String libraryDescription, Version libraryVersion)
		{
			this.cryptokiVersion = cryptokiVersion;
			this.manufacturerID = manufacturerID;
			this.libraryDescription = libraryDescription;
			this.libraryVersion = libraryVersion;
		}

		public override System.String ToString()
		{
			return new java.lang.StringBuffer().append("[CryptokiInformation cryptokiVersion:").append((object) cryptokiVersion).append(" manufacturer:").append(manufacturerID).append(" description:").append(libraryDescription).append(" libraryVersion:").append((object) libraryVersion).append("]").ToString();
		}
	} //class CryptokiInformation
} //namespace br.com.prinodor.pkcs.pkcs11
