using System;
using br.com.prinodor.asn1;
using br.com.prinodor.math;
using br.com.prinodor.pkcs.pkcs7;
using br.com.prinodor.pkcs.pkcs7.asn1;
using br.com.prinodor.pkix.x509;
using br.com.prinodor.pkix.tsp.asn1;
using br.com.prinodor.pkix.x509.imp;

namespace br.com.prinodor.pkix.tsp
{
	/// <summary> 
	/// Representa os campos do TSTInfo.    
	/// 
	/// </summary>   
	public class TSPTokenInfo : PKCS7Message
	{
		//CAMPOS
		private int version;
		private TSPPolicy policy;
		private TSPMessageImprint messageImprint;
		private BigInteger serialNumber;
		private java.util.Date genTime;
		private TSPAccuracy accuracy;
		private System.Boolean ordering;
		private BigInteger nonce;
		private X509GeneralName tsa;
		private X509Extensions extensions;
		
		/// <summary> 
		/// Registra essa classe para decodificadores dos tipos PKCS7Message.
		/// </summary>
		/// <seealso cref="PKCS7Message.registerPKCS7MessageType(Class, ASN1ObjectIdentifier)">
		/// </seealso>
		public new static void  register()
		{
			// Maps the TSTInfo content type to this class so PKCS7Message decoding produces a
			// TSPTokenInfo for it.
			PKCS7Message.registerPKCS7MessageType(java.lang.Class.FromType(typeof(TSPTokenInfo)), PKIXTSPConstants.ID_CT_TSTINFO);
		}
		
		//CONSTRUTORES
		/// <summary> Cria uma instância de TSPTokenInfo e inicializa alguns campos.</summary>
		public TSPTokenInfo()
		{
			// Version defaults to 1 for new token info.
			version = 1;
		}
		
		/// <summary> Cria uma instância de TSPTokenInfo e inicializa alguns campos como os passados por parâmetro.</summary>
		/// <param name="policy">a política do TSA
		/// </param>
		/// <param name="imprint">a impressão digital
		/// </param>
		/// <param name="serialNumber">número de série único para cada token gerado
		/// </param>
		/// <param name="genTime">data de geração do token
		/// </param>
		public TSPTokenInfo(TSPPolicy policy, TSPMessageImprint imprint, BigInteger serialNumber, java.util.Date genTime)
		{
			version = 1;
			this.policy = policy;
			this.messageImprint = imprint;
			this.serialNumber = serialNumber;
			this.genTime = genTime;
		}
		
		//METODOS
		/// <summary> Retorna um bloco de estrutura que deve ser colocado nos campos EncapsulatedContentInfo de SignedData.</summary>
		/// <returns> um bloco de informações do TSA
		/// </returns>
		/// <exception cref="TSPEncodingException"> se ocorrer erro na codificação</exception>
		virtual public TSTInfo getTSTInfo()
		{
			TSTInfo result = new TSTInfo();
			result.setVersion(version);
			// Policy, imprint, serial number and generation time are required here; a null one
			// fails with a null reference.
			result.setPolicy(policy.getTSAPolicyId());
			result.setMessageImprint(messageImprint.getMessageImprint());
			result.setSerialNumber(serialNumber);
			result.setGenTime(new ASN1GeneralizedTime(genTime));
			
			// Optional fields are written only when set, so an absent accuracy, nonce, tsa or
			// extensions stays absent in the encoding.
			if (hasAccuracy())
				result.setAccuracy(accuracy.getAccuracy());
			
			// Ordering is always written, even when false.
			result.setOrdering(ordering);
			
			if (hasNonce())
				result.setNonce(nonce);
			
			if (hasTsa())
			{
				try
				{
					result.setTsa(tsa.getGeneralName());
				}
				catch (X509Exception e)
				{
					throw new TSPEncodingException(e);
				}
			}
			
			if (hasExtensions())
			{
				try
				{
					result.setExtensions(extensions.getASN1Extensions());
				}
				catch (X509Exception e)
				{
					throw new TSPEncodingException(e);
				}
			}
			return result;
		}
		
		/// <summary> Decodifica as informações da estrutura content.
		/// 
		/// </summary>
		/// <exception cref="PKCS7MessageException"> se ocorrer erro na decodificação</exception>
		public override void  decode(ASN1Any content, PKCS7ProviderConfiguration providerconf)
		{
			TSTInfo info = new TSTInfo();
			try
			{
				// Decoding copies the raw content into a TSTInfo first; any failure becomes a
				// PKCS7MessageException.
				content.copyContent(info);
			}
			catch (DecodingException e)
			{
				e.printStackTrace();
				throw new PKCS7MessageException(e);
			}
			version = info.getVersion().getValue().intValue();
			policy = new TSPPolicy(info.getPolicy());
			messageImprint = new TSPMessageImprint(info.getMessageImprint());
			serialNumber = info.getSerialNumber().getValue();
			genTime = info.getGenTime().getTime();
			// Optional fields are assigned only when present, so on an instance reused for
			// decoding, a field absent from the new content keeps its old value.
			if (info.hasAccuracy())
				accuracy = new TSPAccuracy(info.getAccuracy());

			// Assumes the decoded TSTInfo always yields an ordering value.
			ordering = info.getOrdering().getValue();
			if (info.hasNonce())
				nonce = info.getNonce().getValue();

			if (info.hasTsa())
			{
				try
				{
					tsa = X509GeneralName.getInstance(info.getTsa());
				}
				catch (X509Exception e)
				{
					throw new br.com.prinodor.pkcs.pkcs7.PKCS7MessageException(e);
				}
			}
			if (info.hasExtensions())
			{
				try
				{
					// Extensions are decoded with the flag set to true; unsupported extensions
					// surface as a PKCS7MessageException.
					extensions = new X509Extensions(info.getExtensions(), true);
				}
				catch (X509UnsupportedExtensionException e)
				{
					throw new PKCS7MessageException(e);
				}
				catch (X509Exception e)
				{
					throw new PKCS7MessageException(e);
				}
			}
		}
		
		/// <summary> Retorna as informações do TSPToken codificadas em uma estrutura ASN1.
		/// 
		/// </summary>
		/// <returns> a estrutura ASN1
		/// </returns>
		/// <exception cref="PKCS7MessageException"> se ocorrer erro na codificação</exception>
		public override ASN1Object getASN1Content(PKCS7ProviderConfiguration providerconf)
		{
			try
			{
				return getTSTInfo();
			}
			catch (TSPEncodingException e)
			{
				throw new PKCS7MessageException(e);
			}
		}
		
		/// <summary> Retorna informações do content type codificado.
		/// 
		/// </summary>
		/// <returns> a estrutura com as informações do content type
		/// </returns>
		public override br.com.prinodor.pkcs.pkcs7.asn1.ContentType getASN1ContentType()
		{
			// The content type always names TSTInfo, matching the type registered in register.
			return new br.com.prinodor.pkcs.pkcs7.asn1.ContentType(PKIXTSPConstants.ID_CT_TSTINFO.ToString());
		}

		/// <summary> Obtém a versão da estrutura.</summary>
		/// <returns> a versão
		/// </returns>
		/// <seealso cref="TSTInfo.getVersion">
		/// </seealso>
		override public int getVersion()
		{
			return version;
		}
		
		/// <summary> Atribui uma versão.</summary>
		/// <param name="aVersion">a versão
		/// </param>
		/// <seealso cref="TSTInfo.setVersion">
		/// </seealso>
		override public void  setVersion(int aVersion)
		{
			version = aVersion;
		}

		virtual public TSPPolicy getPolicy()
		{
			return policy;
		}

		virtual public TSPMessageImprint getMessageImprint()
		{
			return messageImprint;
		}
		
		virtual public BigInteger getSerialNumber()
		{
			return serialNumber;
		}
		
		virtual public java.util.Date getGenTime()
		{
			return genTime;
		}
		
		/// <summary> Obtém a precisão do TSA para criar um token.</summary>
		/// <returns> a precisão
		/// </returns>
		/// <seealso cref="TSTInfo.getAccuracy">
		/// </seealso>
		virtual public TSPAccuracy getAccuracy()
		{
			return accuracy;
		}
		
		/// <summary> Atribui a precisão do TSA para criar um token.</summary>
		/// <param name="aAccuracy">a precisão
		/// </param>
		/// <seealso cref="TSTInfo.setAccuracy">
		/// </seealso>
		virtual public void  setAccuracy(TSPAccuracy aAccuracy)
		{
			accuracy = aAccuracy;
		}
		
		/// <summary> Obtém se os pedidos são respondidos de acordo com o tempo em que chegaram.</summary>
		/// <returns> se os pedidos possuem uma unica valor de tempo e ordem.
		/// </returns>
		/// <seealso cref="TSTInfo.getOrdering">
		/// </seealso>
		virtual public bool getOrdering()
		{
			return ordering;
		}
		
		/// <summary> Atribui se os pedidos são respondidos de acordo com o tempo em que chegaram.</summary>
		/// <param name="aOrdering">true se os pedidos possuem uma unica valor de tempo e ordem
		/// </param>
		/// <seealso cref="TSTInfo.setOrdering">
		/// </seealso>
		virtual public void  setOrdering(bool aOrdering)
		{
			ordering = aOrdering;
		}
		
		/// <summary> Obtém o "nonce" do TSPRequest.</summary>
		/// <returns> o "nonce" do TSPRequest
		/// </returns>
		/// <seealso cref="TSTInfo.getNonce">
		/// </seealso>
		virtual public BigInteger getNonce()
		{
			return nonce;
		}
		
		/// <summary> Atribui o "nonce" do TSPRequest.</summary>
		/// <param name="aNonce">o "nonce" do TSPRequest
		/// </param>
		/// <seealso cref="TSTInfo.setNonce">
		/// </seealso>
		virtual public void  setNonce(BigInteger aNonce)
		{
			nonce = aNonce;
		}
		
		/// <summary> Obtém o campo TSA do TSTInfo.</summary>
		/// <returns> a estrutura do campo TSA do TSTInfo
		/// </returns>
		/// <seealso cref="TSTInfo.getTsa">
		/// </seealso>
		virtual public X509GeneralName getTsa()
		{
			return tsa;
		}
		
		/// <summary> Atribui o campo TSA do TSTInfo.</summary>
		/// <param name="aTsa">o campo TSA do TSTInfo
		/// </param>
		/// <seealso cref="TSTInfo.setTsa">
		/// </seealso>
		virtual public void  setTsa(X509GeneralName aTsa)
		{
			tsa = aTsa;
		}
		
		/// <summary> Obtém as extensões.</summary>
		/// <returns> a lista de extensões
		/// </returns>
		/// <seealso cref="TSTInfo.getExtensions">
		/// </seealso>
		virtual public X509Extensions getExtensions()
		{
			return extensions;
		}
		
		/// <summary> Atribui as extensões.</summary>
		/// <param name="aExtensions">as extensões
		/// </param>
		/// <seealso cref="TSTInfo.setExtensions">
		/// </seealso>
		virtual public void  setExtensions(X509Extensions aExtensions)
		{
			extensions = aExtensions;
		}
		
		/// <summary> Verifica se a instância de TSPTokenInfo tem os campos opcionais e
		/// se indica a precisão do tempo criado pelo TSA.
		/// 
		/// </summary>
		/// <returns> <code>true</code> se o TSTInfo indica a precisão do 
		/// TSTInfo e <code>false</code> caso contrário
		/// </returns>
		/// <seealso cref="TSTInfo.hasAccuracy">
		/// </seealso>
		virtual public bool hasAccuracy()
		{
			// Each has* check only tests the field for null; getTSTInfo and toString rely on them
			// to skip absent optional fields.
			return (accuracy != null)?true:false;
		}
		
		/// <summary> Verifica se a instância de TSPTokenInfo tem um "nonce" opcional que casa com o do TSP Request.</summary>
		/// <returns> <code>true</code> se a estrutura contém o campo "nonce"
		/// e <code>false</code> caso contrário
		/// </returns>
		/// <seealso cref="TSTInfo.hasNonce">
		/// </seealso>
		virtual public bool hasNonce()
		{
			// The cast to object forces a reference comparison, so any operator overloaded on
			// BigInteger is not used.
			return ((object)nonce != null)?true:false;
		}
		
		/// <summary> Verifica se a instância de TSPTokenInfo contém um nome do TSA.</summary>
		/// <returns> <code>true</code> se o campo "tsa" da instância de TSPTokenInfo 
		/// está instânciado e <code>false</code> caso contrário
		/// </returns>
		/// <seealso cref="TSTInfo.hasTsa">
		/// </seealso>
		virtual public bool hasTsa()
		{
			return (tsa != null)?true:false;
		}
		
		/// <summary> Verifica se a instância de TSPTokenInfo contém extensões.
		/// 
		/// </summary>
		/// <returns> <code>true</code> se a instância de TSPTokenInfo possuir extensões
		/// e <code>false</code> caso contrário
		/// </returns>
		/// <seealso cref="TSTInfo.hasExtensions">
		/// </seealso>
		virtual public bool hasExtensions()
		{
			return (extensions != null)?true:false;
		}
		
		/// <summary> Converte o conteúdo do objeto em string e armazena em sb.
		/// 
		/// </summary>
		/// <param name="sb">a string
		/// </param>
		/// <param name="tab">determina a identação do conteúdo de sb
		/// </param>
		public override void  toStringValue(java.lang.StringBuffer sb, System.String tab)
		{
			toString(sb, tab);
		}
		
		public override void  toString(java.lang.StringBuffer sb, System.String tab)
		{
			sb.append("TSTInfo {\n");
			sb.append(tab + "\tversion: " + version + "\n");
			sb.append(tab + "\tpolicy: ");
			// Policy and imprint are printed without a null check, so toString needs them set.
			policy.toString(sb, tab + "\t");
			sb.append("\n");
			
			sb.append(tab + "\tmessageImprint: ");
			messageImprint.toString(sb, tab + "\t");
			sb.append("\n");
			
			sb.append(tab + "\tserialNumber: " + serialNumber + "\n");
			sb.append(tab + "\tgenTime: " + genTime + "\n");
			
			if (hasAccuracy())
			{
				sb.append(tab + "\taccuracy: ");
				accuracy.toString(sb, tab + "\t");
				sb.append("\n");
			}
			
			sb.append(tab + "\tordering: " + (ordering ? "true" : "false") + "\n");
			
			if (hasNonce())
				sb.append(tab + "\tnonce: " + nonce + "\n");

			if (hasTsa())
			{
				sb.append(tab + "\ttsa: ");
				tsa.toString(sb, tab + "\t");
				sb.append("\n");
			}
			if (hasExtensions())
			{
				sb.append(tab + "\textensions: ");
				extensions.toString(sb, tab + "\t");
				sb.append("\n");
			}

			sb.append(tab + "}");
		}
	}
}
