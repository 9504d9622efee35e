namespace br.com.prinodor.pkix.ocsp
{
	using System;
	/// <summary>
	/// The rest of Response: the type table, with the basic response registered, and the lookup
	/// OCSPResponse decodes through.
	/// </summary>
	public abstract partial class Response
	{
		static Response()
		{
			mapper = new java.util.HashMap();
			// id-pkix-ocsp-basic (OCSPConstants.ID_PKIX_OCSP_BASIC), given as text so that no
			// ASN.1 object is built before a response is.
			mapper.put("1.3.6.1.5.5.7.48.1.1", java.lang.Class.FromType(typeof(BasicOCSPResponse)).getName());
		}
		
		/// <summary>
		/// A new instance of the class registered for the response type, or null when none is.
		/// </summary>
		public static Response createReponseByType(System.String responseType)
		{
			System.String className = (System.String) mapper.get(responseType);
			if (className == null)
				return null;
			return (Response) java.lang.Class.forName(className).newInstance();
		}
	}
}
