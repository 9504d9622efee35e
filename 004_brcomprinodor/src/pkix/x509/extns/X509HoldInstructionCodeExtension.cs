using System;
using System.Collections;
namespace br.com.prinodor.pkix.x509.extns
{
	/// <summary>
	/// Codigos de instrucoes contidas no HoldInstructionCode, seguindo o padrao IETF RFC 3280 e ISO 9594-8
	/// Os codigos sao NONE, CALL_ISSUER, REJECT e UNKNOWN
	/// </summary>
	public class X509HoldInstructionCodeExtension:X509ExtensionObject
	{
		/// <summary>
		/// Codigo padrao NONE
		/// </summary>
		public const int NONE = 0;
		/// <summary>
		/// Codigo padrao CALL_ISSUER
		/// </summary>
		public const int CALL_ISSUER = 1;
		/// <summary>
		/// Codigo padrao REJECT
		/// </summary>
		public const int REJECT = 2;
		/// <summary>
		/// Codigo padrao UNKNOWN
		/// </summary>
		public const int UNKNOWN = 3;
		
		/// <summary>
		/// Text labels indexed by the code value, so toStringValue needs code in 0..3 or the lookup
		/// throws IndexOutOfRangeException.
		/// </summary>
		private static readonly String[] descs = new String[] {"NONE", "CALL_ISSUER", "REJECT", "UNKNOWN"};
		
		/// <summary>
		/// OID padrao da extensao
		/// </summary>
		public static readonly String OID;
		/// <summary>
		/// Retorna o OID padrao da extensao
		/// </summary>
		/// <returns>OID padrao da extensao</returns>
		public static String getDefOID()
		{
			return br.com.prinodor.pkix.x509.imp.asn1.PKIX1Implicit88Constants.ID_CE_HOLDINSTRUCTIONCODE.ToString();
		}
		
		/// <summary>
		/// Instruction OIDs indexed by code; the code constructor looks them up by position, so the
		/// array order must match the NONE..UNKNOWN constants.
		/// </summary>
		private static readonly String[] codeOids;
		/// <summary>
		/// Reverse map from instruction OID string to code, used when the OID comes from outside
		/// (constructor or decoded bytes).
		/// </summary>
		private static readonly Hashtable codeMap;
		private int code;
		private String oid;
		
		/// <summary>
		/// Constroi uma extensao HoldInstructionCode vazia
		/// </summary>
		public X509HoldInstructionCodeExtension()
		{
		}
		
		/// <summary>
		/// Constroi uma extensao HoldInstructionCode baseada no codigo padrao
		/// </summary>
		/// <param name="code">codigo padrao da extensao</param>
		/// <param name="critical">indica se eh extensao critica </param>
		public X509HoldInstructionCodeExtension(int code, bool critical):base(OID, critical)
		{
			this.code = code;
			// code must be 0..3; any other value throws IndexOutOfRangeException before the object
			// is usable.
			oid = codeOids[code];
		}
		
		/// <summary>
		/// Constroi uma extensao HoldInstructionCode baseada no <i>oid</i> do codigo padrao enviado
		/// </summary>
		/// <param name="oid">oid do codigo padrao</param>
		/// <param name="critical">indica se eh extensao critica</param>
		public X509HoldInstructionCodeExtension(String oid, bool critical):base(OID, critical)
		{
			// An OID missing from the map is kept as given for encoding, while code falls back to
			// UNKNOWN.
			object i = codeMap[oid];
			if (i == null)
				this.code = UNKNOWN;
			else
				this.code = (int) i;
			this.oid = oid;
		}
		
	    /// <summary>
	    /// Seta o codigo padrao a ser codificado.
	    /// </summary>
	    /// <param name="code">codigo padrao</param>
	    public virtual void  setCode(int code)
		{
			// Only the code changes here; the stored oid is not updated, and getEncodedValue
			// encodes the oid, so the encoded bytes stay the same after this call.
			this.code = code;
		}
		
		/// <summary>
		/// Retorna o codigo padrao da instrucao
		/// </summary>
		/// <returns>codigo padrao da instrucao</returns>
		public virtual int getCode()
		{
			return code;
		}
		
		/// <summary>
		/// Retorna o oid do codigo padrao
		/// </summary>
		/// <returns>oid do codigo padrao</returns>
		public virtual String getCodeOid()
		{
			return oid;
		}
		
	    /// <summary>
	    /// Retorna a representacao ASN.1 (formato DER) desta extensao.
	    /// </summary>
	    /// <returns>Bytes ASN.1 desta extensao</returns>
	    public override sbyte[] getEncodedValue()
		{
			br.com.prinodor.pkix.x509.imp.asn1.HoldInstructionCode asn1 = new br.com.prinodor.pkix.x509.imp.asn1.HoldInstructionCode(oid);
			return asn1.getBytes();
		}
		
		/// <summary>
		/// Decodifica a extensao Hold Instruction Code a partir dos dados recebidos
		/// </summary>
		/// <param name="value">dados da extensao</param>
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.HoldInstructionCode asn1 = new br.com.prinodor.pkix.x509.imp.asn1.HoldInstructionCode();
			asn1.decode(value);
			// The decoded OID is kept verbatim, so an unrecognised instruction still encodes back
			// to the same value.
			oid = asn1.ToString();
			object i = codeMap[oid];
			if (i != null)
				code = (int) i;
			else
				code = UNKNOWN;
		}
		
		/// <summary>
		/// Representacao textual da instrucao contida nesta extensao
		/// </summary>
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append("[HoldInstructionCodeExtension: ");
			sb.append(descs[code] + "(").append(oid).append(")]");
		}
		
		/// <summary>
		/// Runs before any constructor, so OID is already set when the constructors pass it to
		/// base, and the lookup tables exist before codeOids or codeMap is read.
		/// </summary>
		static X509HoldInstructionCodeExtension()
		{
			OID = getDefOID();
			codeOids = new String[]{(br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Constants.ID_HOLDINSTRUCTION_NONE).ToString(), (br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Constants.ID_HOLDINSTRUCTION_CALLISSUER).ToString(), (br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Constants.ID_HOLDINSTRUCTION_REJECT).ToString(), (br.com.prinodor.pkix.x509.exp.asn1.PKIX1Explicit88Constants.ID_HOLDINSTRUCTION_NONE).ToString()};
			codeMap = new Hashtable();
			codeMap[codeOids[NONE]] = NONE;
			codeMap[codeOids[CALL_ISSUER]] = CALL_ISSUER;
			codeMap[codeOids[REJECT]] = REJECT;
			codeMap[codeOids[UNKNOWN]] = UNKNOWN;
		}
	}
}
