using System;
namespace br.com.prinodor.pkix.x509.extns
{
	
	/// <summary>
	/// Implementa as extensoes Auth Info Access e Subject Info Access, de acordo com o padrao
	/// IETF RFC 3280 
	/// </summary>
	public abstract partial class X509InfoAccessExtension:X509ExtensionObject
	{
		// ACC Desc Oid -> List of GeneralNames
		private java.util.Map descriptions;
		/// <summary>
		/// Total number of locations across all access methods, kept in step by addLocation,
		/// removeLocation and clear; size() returns it without walking the map.
		/// </summary>
		private int locationCount;
		
		/// <summary>
		/// Retorna o nome da classe correspondente a info access description
		/// </summary>
		public abstract String getClassName();

		/// <summary>A new, empty syntax object of this extension's own ASN.1 type.</summary>
		protected internal abstract br.com.prinodor.pkix.x509.imp.asn1.InfoAccessSyntax newInfoAccessSyntax();

		/// <summary>Access methods of RFC 3280 (id-ad-caRepository, id-ad-timeStamping).</summary>
		protected static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier id_ad_caRepository = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.5");
		protected static readonly br.com.prinodor.asn1.ASN1ObjectIdentifier id_ad_timeStamping = new br.com.prinodor.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.3");
		
		/// <summary>
		/// Constroi uma extensao Auth Info Access vazia
		/// </summary>
		public X509InfoAccessExtension()
		{
			// TreeMap keeps access-method OIDs in string order, so encoding and text output follow
			// that order, not insertion order.
			descriptions = new java.util.TreeMap();
			locationCount = 0;
		}
		
		/// <summary>
		/// Constroi uma extensao Auth Info Access baseado no oid
		/// </summary>
		/// <param name="oid">da extensao.</param>
		/// <param name="critical">indica se a extensao e critica.</param>
		public X509InfoAccessExtension(String oid, bool critical):base(oid, critical)
		{
			descriptions = new java.util.TreeMap();
			locationCount = 0;
		}
		
	    /// <summary>
	    /// Adiciona uma location a esta extensao
	    /// </summary>
	    /// <param name="methodOid">metodo de acesso.</param>
	    /// <param name="location">Location a adicionar.</param>
	    public virtual void addLocation(String methodOid, br.com.prinodor.pkix.x509.imp.X509GeneralName location)
		{
			// Trimming makes " 1.2.3" and "1.2.3" share one entry; a null methodOid throws here.
			methodOid = methodOid.Trim();
			java.util.List locations = (java.util.List) descriptions.get(methodOid);
			if (locations == null)
			{
				locations = new java.util.LinkedList();
				descriptions.put(methodOid, locations);
			}
			locations.add(location);
			descriptions.put(methodOid, locations);
			// Counts every added location, including a repeat of one already in the list.
			locationCount++;
		}
		
		/// <summary>
		/// Remove todas as descricoes contidas nesta extensao.
		/// </summary>
		public virtual void  clear()
		{
			descriptions.clear();
			locationCount = 0;
		}

		/// <summary>
		/// Remove uma localizacao existente nesta extensao.
		/// </summary>
		/// <param name="methodOid"> Registro OID que representa a descricao onde esta contida a locaclizacao.</param>
		/// <param name="name"> Valor que identifica a localizacao a ser removida.</param>
		public virtual void  removeLocation(String methodOid, br.com.prinodor.pkix.x509.imp.X509GeneralName name)
		{
			methodOid = methodOid.Trim();
			java.util.List locations = (java.util.List) descriptions.get(methodOid);
			if (locations == null)
				return ;
			// Removes only the first equal location; the count drops only when something was
			// removed.
			if (locations.remove(name))
			{
				locationCount--;
				// An emptied method is dropped so getOids never reports a method with no
				// locations.
				if (locations.size() == 0)
				    descriptions.remove(methodOid);
			}
		}
		
		/// <summary>
		/// Retorna as localizacoes relacionadas a uma descricao nesta extensao.
		/// Cada OID poder ter varias localizacoes.
		/// </summary>
		/// <param name="methodOid"> Metodo de acesso que identifica a descricao a que pertence a localizacao desejada.</param>
		/// <returns>todas as alt descs que mapeam para o OID enviado. </returns>
		public virtual br.com.prinodor.pkix.x509.imp.X509GeneralName[] getLocations(String methodOid)
		{
			// An unknown method returns null, not an empty array; callers must check for it.
			java.util.List locations = (java.util.List) descriptions.get(methodOid.Trim());
			if (locations == null)
				return null;
			br.com.prinodor.pkix.x509.imp.X509GeneralName[] list = new br.com.prinodor.pkix.x509.imp.X509GeneralName[locations.size()];
			locations.toArray(list);
			return list;
		}
		
		/// <summary>
		/// Retorna a quantidade de locations que existem nesta extensao.
		/// </summary>
		/// <returns>Quantidade de localizacoes desta extensao.</returns>
		public virtual int size()
		{
			return locationCount;
		}

		/// <summary>
		/// Retorna os OIDs que registram os diferentes tipos de descricoes existentes 
		/// nesta extensao.
		/// </summary>
		/// <returns>Registros OID das descricoes contidas nesta extensao.</returns>
		public virtual java.util.Set getOids()
		{
			// The key set is the live view of the map, so later adds and removes show through it.
			return descriptions.keySet();
		}
	
	    /// <summary>
	    /// Retorna a representacao ASN.1 (formato DER) desta extensao.
	    /// </summary>
	    /// <returns>Bytes ASN.1 desta extensao</returns>
	    public override sbyte[] getEncodedValue()
		{
			// Encoding an empty extension throws instead of producing an empty sequence.
			if (descriptions.size() == 0)
				throw new X509Exception("Encode error: Extension " + getClassName() + " must have at least one AccessDescription");
			br.com.prinodor.pkix.x509.imp.asn1.InfoAccessSyntax asn1 = newInfoAccessSyntax();
			
			// Each location becomes its own AccessDescription, so a method with three locations
			// yields three entries carrying the same access method.
			java.util.Iterator it = descriptions.keySet().iterator();
			for( ; it.hasNext(); )
			{
				String key = (String) it.next();
				java.util.List locations = (java.util.List) descriptions.get(key);
				java.util.Iterator li = locations.iterator();
				for( ; li.hasNext(); )
				{
					br.com.prinodor.pkix.x509.imp.X509GeneralName value = (br.com.prinodor.pkix.x509.imp.X509GeneralName) li.next();
					br.com.prinodor.pkix.x509.imp.asn1.AccessDescription ad = new br.com.prinodor.pkix.x509.imp.asn1.AccessDescription();
					ad.setAccessMethod(key);
					ad.setAccessLocation(value.getGeneralName());
					asn1.add(ad);
				}
			}
			return asn1.getBytes();
		}
		
		/// <summary>
		/// Decodifica uma extensao Authority ou Subject Info Access a partir dos dados recebidos.
		/// </summary>
		/// <param name="value">dados da extensao</param>
		public override void  decodeValue(sbyte[] value)
		{
			br.com.prinodor.pkix.x509.imp.asn1.InfoAccessSyntax asn1 = newInfoAccessSyntax();
			asn1.decode(value);
			// An extension with no AccessDescription is rejected on decode as well as on encode.
			if (asn1.size() == 0)
				throw new X509Exception("Decode error: Extension " + getClassName() + " must have at least one AccessDescription");
			for (int i = 0; i < asn1.size(); i++)
			{
				br.com.prinodor.pkix.x509.imp.asn1.AccessDescription descr = asn1.get(i);
				
				String oid = descr.getAccessMethod().ToString();
				br.com.prinodor.pkix.x509.imp.X509GeneralName loc = br.com.prinodor.pkix.x509.imp.X509GeneralName.getInstance(descr.getAccessLocation());
				// Decoded entries are appended to whatever is already held, so decoding into a
				// filled object adds to its contents and count.
				addLocation(oid, loc);
			}
		}
		
		/// <summary>
		/// Retorna os dados decodificados da extensao Authority ou Subject Info Access.
		/// </summary>
		public override void  toStringValue(java.lang.StringBuffer sb, String tab)
		{
			sb.append(("\n" + tab) + "[" + getClassName() + ":\n");
			
			java.util.Iterator it = descriptions.keySet().iterator();
			for( ; it.hasNext(); )
			{
				String key = (String) it.next();
				java.util.List locations = (java.util.List) descriptions.get(key);
				java.util.Iterator li = locations.iterator();
				for( ; li.hasNext(); )
				{
					br.com.prinodor.pkix.x509.imp.X509GeneralName value = (br.com.prinodor.pkix.x509.imp.X509GeneralName) li.next();
					sb.append(tab + "\toid:" + key + "\n");
					sb.append(tab + "\tlocation:\n");
					value.toString(sb, tab + "\t\t");
					sb.append("\n");
				}
			}
			sb.append("\n" + tab + "]");
		}
	}
}
