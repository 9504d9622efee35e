using System;

namespace br.com.prinodor.pkcs.pkcs11
{
	/// <summary>
	/// PKCS#11 v2 constant values (CK_RV return codes, CK_OBJECT_CLASS, CK_CERTIFICATE_TYPE) used
	/// by the library, as plain ints so they can label switch cases.
	/// </summary>
	public class PKCS11Constants
	{
		public const int CKR_OK = 0x00000000;
		public const int CKR_SIGNATURE_INVALID = 0x000000C0;

		public const int CKO_DATA = 0x00000000;
		public const int CKO_CERTIFICATE = 0x00000001;
		public const int CKO_PUBLIC_KEY = 0x00000002;
		public const int CKO_PRIVATE_KEY = 0x00000003;
		public const int CKO_SECRET_KEY = 0x00000004;

		public const int CKC_X_509 = 0x00000000;

		public const int CKM_RSA_PKCS = 0x00000001;
		public const int CKM_RSA_X_509 = 0x00000003;
	} //class PKCS11Constants

	/// <summary>
	/// The same constants under the name the jcryptoki classes use.
	/// </summary>
	public class CryptokiDefs : PKCS11Constants
	{
	} //class CryptokiDefs

	/// <summary>
	/// CK_RV codes by their short names.
	/// </summary>
	public sealed class CKR
	{
		public const int OK = PKCS11Constants.CKR_OK;
	} //class CKR

	/// <summary>
	/// CK_OBJECT_CLASS codes by their short names.
	/// </summary>
	public sealed class CKO
	{
		public const int DATA = PKCS11Constants.CKO_DATA;
		public const int CERTIFICATE = PKCS11Constants.CKO_CERTIFICATE;
		public const int PUBLIC_KEY = PKCS11Constants.CKO_PUBLIC_KEY;
		public const int PRIVATE_KEY = PKCS11Constants.CKO_PRIVATE_KEY;
		public const int SECRET_KEY = PKCS11Constants.CKO_SECRET_KEY;
	} //class CKO

	/// <summary>
	/// CK_CERTIFICATE_TYPE codes by their short names.
	/// </summary>
	public sealed class CKC
	{
		public const int X_509 = PKCS11Constants.CKC_X_509;
	} //class CKC

	/// <summary>
	/// CK_MECHANISM_TYPE codes by their short names.
	/// </summary>
	public sealed class CKM
	{
		public const int RSA_PKCS = PKCS11Constants.CKM_RSA_PKCS;
		public const int RSA_X_509 = PKCS11Constants.CKM_RSA_X_509;
	} //class CKM
} //namespace br.com.prinodor.pkcs.pkcs11
