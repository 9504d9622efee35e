namespace br.com.prinodor.pkix.x509
{
	using br.com.prinodor.pkix.x509.extns;
	using br.com.prinodor.pkix.x509.imp;

	/// <summary>
	/// Downloads CRLs: those named by the URIs in a certificate's CRL distribution points, or one
	/// given address. The proxy, when set, comes from the CRLRetrieverParameters.
	/// </summary>
	public class CRLRetriever
	{
		private static readonly org.apache.log4j.Category cat = org.apache.log4j.Category.getInstance(typeof(CRLRetriever));

		private readonly X509CertificateImpl cert;
		private readonly CRLRetrieverParameters @params;

		public CRLRetriever(X509CertificateImpl cert, CRLRetrieverParameters @params)
		{
			this.cert = cert;
			this.@params = @params;
		}

		/// <summary>
		/// One CRL per distribution-point URI that could be read; a URI that fails is logged and
		/// skipped. A certificate without the extension gives an empty set.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public virtual java.util.Set retrieveCrl()
		{
			java.util.Set crls = new java.util.HashSet();
			X509CRLDistributionPointsExtension ext = (X509CRLDistributionPointsExtension) cert.getExtensions().getExtension(X509CRLDistributionPointsExtension.OID);
			if (ext == null)
				return crls;
			X509DistributionPoint[] points = ext.getDistributionPoints();
			for (int i = 0; i < points.Length; i++)
			{
				if (!points[i].hasFullName())
					continue;
				X509GeneralName[] uris = points[i].getFullName().get(new X509GeneralNameListQuery.TYPE(X509GeneralName.URI));
				for (int j = 0; j < uris.Length; j++)
				{
					try
					{
						crls.add(retrieveFromURL(((X509StringGeneralName) uris[j]).getText(), @params));
					}
					catch (X509Exception e)
					{
						cat.warn("CRL not retrieved from " + ((X509StringGeneralName) uris[j]).getText(), e);
					}
				}
			}
			return crls;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public static X509CRLImpl retrieveFromURL(string crlUrl)
		{
			return retrieveFromURL(crlUrl, new CRLRetrieverParameters());
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/pkix/x509/X509Exception;")]
		public static X509CRLImpl retrieveFromURL(string crlUrl, CRLRetrieverParameters @params)
		{
			byte[] data;
			try
			{
				using (System.Net.WebClient client = new System.Net.WebClient())
				{
					if (@params.isProxyConnection())
					{
						System.Net.WebProxy proxy = new System.Net.WebProxy(@params.getProxyHost(), @params.getProxyPort());
						if (@params.isProxyAuthorization())
							proxy.Credentials = new System.Net.NetworkCredential(@params.getProxyUserName(), @params.getProxyUserPassword());
						client.Proxy = proxy;
					}
					data = client.DownloadData(crlUrl);
				}
			}
			catch (System.Exception e)
			{
				throw new X509Exception("Error downloading CRL from " + crlUrl + ": " + e.Message);
			}
			return new X509CRLImpl((sbyte[]) (object) data);
		}
	}
}
