namespace br.com.prinodor.ssl
{
	using System;
	
	/// <summary> Esta classe representa uma sessao SSL. Uma sessao SSL e uma informacao
	/// associada a uma conexao SSL. Sessoes mudam a medida que conexoes sao 
	/// criadas e destruidas. Cada conexao SSL tem uma sessao associada. Uma sessao
	/// provee um meio de gerar chaves para todas as conexoes. Essa classe provee um
	/// meio para criar, armazenar e recuperar o codigo de uma sessao. Os codigos sao 
	/// de 12 bytes. Obs: Nao existe um metodo fechar. A sessao e destruida atraves
	/// da chamada para garbage colector.
	/// </summary>
	public partial class SSLSession
	{
		/// <summary>Constantes utilizadas na negociacao. </summary>
		public const sbyte HNDSHK_RESUMED = 0;
		
		public const sbyte HNDSHK_FULL = 1;
		
		public const sbyte CLIENT = 0;
		
		public const sbyte SERVER = 1;
		
		public const sbyte IS_NOT_RESUMABLE = 0;
		
		public const sbyte IS_RESUMABLE = 1;
		
		private sbyte type;
		private sbyte[] key;
		private sbyte[] id;
		private System.Int32 ip;
		private java.util.Date lastModified;
		private SSLX509Certificate[] peerCertificateChain;
		private CompressionMethod compressionMethod;
		private Ciphersuite ciphersuite;
		private sbyte[] masterSecret;
		private sbyte isResumable;
		
		/// <summary> Construtor. </summary>
		public SSLSession()
		{
			// A new session starts as a full handshake and marked resumable, with no ID, keys,
			// secret, suite or peer certificates; the date is the creation time.
			type = HNDSHK_FULL;
			key = null;
			id = null;
			ip = 0;
			lastModified = new java.util.Date();
			peerCertificateChain = null;
			compressionMethod = null;
			ciphersuite = null;
			masterSecret = null;
			isResumable = IS_RESUMABLE;
		}

        /// <summary> Construtor. </summary>
        public SSLSession(java.net.InetAddress peerAddress)
            : this()
        {
            // Only the peer address's hash code is kept, so two different addresses with equal
            // hash codes give the same value here, and the address can't be recovered from it.
            ip = peerAddress.GetHashCode();
        }
		
		/// <summary> Coloca o tipo da negociacao: completa(HNDSHK_FULL) ou resumida
		/// (HNDSHK_RESUMED). </summary>
		/// <param name="type">tipo da negociacao 
		/// 
		/// </param>
		//@ requires type == HNDSHK_RESUMED || type == HNDSHK_FULL;
		//@ assignable this.type;
		//@ ensures this.type == type;
		public virtual void  setType(sbyte type)
		{
			this.type = type;
		}
		
		/// <summary> Coloca o codigo da sessao. Essa informacao e usada somente em caso de
		/// gerenciamento de recursos de sessao com objetos SSLSessionFactory. </summary>
		/// <param name="key">codigo da sessao 
		/// 
		/// </param>
		//@ assignable this.key;
		public virtual void  setKey(sbyte[] key)
		{
			if (key == null){
				this.key = null;
			}  else {
				// Copies the array so later changes to the caller's array don't reach the stored
				// key; null clears the key.
				this.key = new sbyte[key.Length];
				java.lang.System.arraycopy(key, 0, this.key, 0, key.Length);
			}
		}
		
		/// <summary> Coloca o identificador da sessao. </summary>
		/// <param name="id">identificador da sessao 
		/// 
		/// </param>
        //@ assignable this.id;
		public virtual void  setID(sbyte[] id)
		{
			if (id == null){
				this.id = null;
			}  else {
				// Copies the array as in setKey, so the caller keeps ownership of the array it
				// passed; null clears the ID.
				this.id = new sbyte[id.Length];
				java.lang.System.arraycopy(id, 0, this.id, 0, id.Length);
			}
		}
		
		/// <summary> Coloca o IP do peer. </summary>
		/// <param name="ip">IP do peer 
		/// 
		/// </param>
		//@ assignable this.ip;
		//@ ensures this.ip == ip;
		public virtual void  setIP(int ip)
		{
			this.ip = ip;
		}
		
		/// <summary> Coloca a data da ultima vez que a sessao foi acessada. </summary>
		/// <param name="lastModified">data da ultima vez que a sessao foi acessada 
		/// 
		/// </param>
		//@ assignable this.lastModified;
		public virtual void  setLastModified(java.util.Date lastModified)
		{
			this.lastModified = lastModified;
		}
		
		/// <summary> Coloca o metodo de compressao dos dados. </summary>
		/// <param name="cm">metodo de compressao dos dados 
		/// 
		/// </param>
        //@ assignable this.compressionMethod;
		public virtual void  setCompressionMethod(CompressionMethod cm)
		{
			this.compressionMethod = cm;
		}
		
		/// <summary> Coloca a suite de cifras utilizada. </summary>
		/// <param name="cs">suite de cifras 
		/// 
		/// </param>
        //@ assignable this.ciphersuite;
		public virtual void  setCiphersuite(Ciphersuite cs)
		{
			this.ciphersuite = cs;
		}

        /// <summary> Coloca o segredo principal da sessao. </summary>
        /// <param name="masterSecret">segredo principal da sessao 
        /// 
        /// </param>
        //@ assignable this.masterSecret;
        //@ ensures this.masterSecret != null;
        public virtual void setMasterSecret(sbyte[] masterSecret)
        {
            // Always stores exactly 48 bytes: a shorter or null argument makes arraycopy throw,
            // and bytes past 48 are dropped.
            this.masterSecret = new sbyte[48];
            java.lang.System.arraycopy(masterSecret, 0, this.masterSecret, 0, 48);
        }
		/// <summary> Coloca o indicador de resumibilidade. </summary>
		/// <param name="isResumable">indicador de resumibilidade 
		/// 
		/// </param>
		//@ requires isResumable == IS_NOT_RESUMABLE || isResumable == IS_RESUMABLE;
		//@ assignable this.isResumable;
		//@ ensures this.isResumable == isResumable;
		public virtual void  setIsResumable(sbyte isResumable)
		{
			this.isResumable = isResumable;
		}
		
		/// <summary> Obtem o tipo da negociacao: completa(HNDSHK_FULL) ou resumida
		/// (HNDSHK_RESUMED). 
		/// </summary>
		/// <returns> tipo da negociacao
		/// </returns>
		public virtual sbyte  getType()
		{
			return type;
		}
		
		/// <summary> Obtem o codigo da sessao.
		/// 
		/// </summary>
		/// <returns> codigo da sessao
		/// </returns>
		public virtual sbyte[] getKey()
		{
			// Returns a copy, or null when no key is set, so callers can't change the stored key
			// through the result.
			sbyte[] tmp = null;
			if (key != null)
			{
				tmp = new sbyte[key.Length];
				java.lang.System.arraycopy(key, 0, tmp, 0, key.Length);
			}
			return tmp;
		}
		
		/// <summary> Obtem o identificador da sessao. 
		/// 
		/// </summary>
		/// <returns> identificador da sessao
		/// </returns>
		public virtual sbyte[] getID()
		{
			// Returns a copy, or null when no ID is set.
			sbyte[] tmp = null;
			if (id != null)
			{
				tmp = new sbyte[id.Length];
				java.lang.System.arraycopy(id, 0, tmp, 0, id.Length);
			}
			return tmp;
		}
		
		/// <summary> O IP do peer em texto: com pontos (a.b.c.d) ou como o numero guardado.
		/// </summary>
		public virtual System.String getIPString(bool dotted)
		{
			if (!dotted)
				return "" + ip;
			return ((ip >> 24) & 0xff) + "." + ((ip >> 16) & 0xff) + "." + ((ip >> 8) & 0xff) + "." + (ip & 0xff);
		}
		
		/// <summary> Obtem o IP do peer. 
		/// 
		/// </summary>
		/// <returns> IP do peer
		/// </returns>
		public virtual int getIP()
		{
			return ip;
		}
		
		/// <summary> Obtem a data da ultima vez que a sessao foi acessada.
		/// 
		/// </summary>
		/// <returns> data da ultima vez que a sessao foi acessada
		/// </returns>
		public virtual java.util.Date getLastModified()
		{
			return lastModified;
		}
		
		/// <summary> Obtem o certificado do peer.
		/// 
		/// </summary>
		/// <returns> certificado do peer
		/// </returns>
		public virtual SSLX509Certificate getPeerCertificate()
		{
			// Returns the first entry of the chain as the peer's own certificate; null when no
			// chain has been set.
			SSLX509Certificate ret = null;
			if (peerCertificateChain != null)
				ret = peerCertificateChain[0];
			return ret;
		}
		
		/// <summary> Obtem a cadeia de certificados do peer.
		/// 
		/// </summary>
		/// <returns> cadeia de certificados do peer
		/// </returns>
		public virtual SSLX509Certificate[] getPeerCertificateChain()
		{
			return peerCertificateChain;
		}
		
		
		/// <summary> Obtem o metodo de compressao dos dados.
		/// 
		/// </summary>
		/// <returns> metodo de compressao dos dados
		/// </returns>
		public virtual CompressionMethod getCompressionMethod()
		{
			return compressionMethod;
		}
		
		
		/// <summary> Obtem a suite de cifras utilizada.
		/// 
		/// </summary>
		/// <returns> suite de cifras utilizada
		/// </returns>
		public virtual Ciphersuite getCiphersuite()
		{
			return ciphersuite;
		}

        /// <summary> Obtem o segredo principal da sessao.
        /// 
        /// </summary>
        /// <returns> segredo principal da sessao
        /// </returns>
        public virtual sbyte[] getMasterSecret()
        {
            // Returns the stored array itself, not a copy, so writes to the result change the
            // session's master secret.
            return this.masterSecret;
        }

        /// <summary> Obtem o indicador de resumibilidade.
        /// 
        /// </summary>
        /// <returns> indicador de resumibilidade
        /// </returns>
        public virtual sbyte getIsResumable()
		{
			return isResumable;
		}
		
		/// <summary> Obtem uma descricao de quem e o peer. 
		/// 
		/// </summary>
		/// <returns> descricao de quem e o peer
		/// </returns>
		public virtual System.String getDescription()
		{
			System.String tmp;
			// Prefers the certificate's CN; without a peer certificate, falls back to the IP text.
			if (this.getPeerCertificate() != null)
				tmp = this.getPeerCertificate().getSubjectDNValue("CN");
			else
				tmp = this.getIPString(true);
			return tmp;
		}
		
		/// <summary> Compara a sessao corrente com a do parametro. </summary>
		/// <param name="sessionID">sessao 
		/// 
		/// </param>
		/// <returns> se as sessoes sao iguais ou nao
		/// </returns>
		public virtual bool equals(sbyte[] sessionID)
		{
			// Two null IDs count as equal; null against non-null, or different lengths, count as
			// unequal.
			bool result = false;
            if (sessionID == null && id == null)
            {
                result = true;
            }
            else if ((sessionID != null) && (id != null)
                    && (sessionID.Length == id.Length))
            {
				result = true;
                for (int i = 0; i < id.Length; i++)
                {
                    if (id[i] != sessionID[i])
                    {
                        result = false;
                        break;
                    }
                }
			}
			return result;
		}
		
		/// <summary> Gera um novo ID. </summary>
        //@ ensures this.id != null;
		public virtual void  generateID()
		{
			// The 12-byte ID is the first up to 4 ASCII digits of the ip value (or the leading
			// minus sign) followed by the 8 bytes of the current time in milliseconds, most
			// significant byte first. For ip 1234567 the first four bytes are "1234"; a shorter
			// text like "42" leaves bytes 2 and 3 at zero.
			id = new sbyte[12];
			System.Int64 time = new java.util.Date().getTime();
			byte[] tmp = System.Text.Encoding.ASCII.GetBytes(java.lang.Integer.toString(ip));
			System.Buffer.BlockCopy(tmp, 0, id, 0, System.Math.Min(4, tmp.Length));
			for (int i = 0; i < 8; i++)
			{
				// Shift by 56, 48, ... 0 bits so byte 4 holds the top byte of the time and byte 11
				// the lowest.
				id[4 + i] = (sbyte) ((time >> ((7 - i) * 8)) & 0xFF);
			}
		}
		
		/// <summary> Retorna os dados da sessao como um array de Strings. </summary>
		/// <param name="hasCertificate">indicador para retornar o certificado
		/// </param>
		/// <returns> array de Strings
		/// </returns>
		//@ ensures \result != null;
		public virtual System.String[] toArrayString(bool hasCertificate)
		{
			System.String[] objString = null;
			System.String[] certString = null;
			
			// The cipher suite must be set before this is called, or this line throws.
			System.String[] cipherString = ciphersuite.toArrayString();
			
			if (hasCertificate && peerCertificateChain != null)
			{
				certString = peerCertificateChain[0].toArrayString();
				// Room for the suite lines, two status lines, three separator lines and the
				// certificate lines. With 5 suite lines and 10 certificate lines that is 5 + 2 + 3
				// + 10 = 20 entries.
				objString = new System.String[cipherString.Length + 2 + certString.Length + 3];
			}
			else
			{
				objString = new System.String[cipherString.Length + 2];
			}
			java.lang.System.arraycopy(cipherString, 0, objString, 0, cipherString.Length);
			
			// The two status lines always follow right after the suite lines, at indexes
			// cipherString.Length and cipherString.Length + 1.
			objString[cipherString.Length] = "Last modified: " + lastModified.ToString();
			if (isResumable == IS_RESUMABLE)
				objString[cipherString.Length + 1] = "Resumable: YES";
			else
				objString[cipherString.Length + 1] = "Resumable: NO";
			
			int tmp = cipherString.Length + 2;
			// certString is non-null only when hasCertificate was true and a chain existed, which
			// matches the larger array size chosen above.
			if (certString != null)
			{
				objString[tmp] = "";
				objString[tmp + 1] = "----------------------CERTIFICATE-------------------";
				objString[tmp + 2] = "";
				java.lang.System.arraycopy(certString, 0, objString, tmp + 3, certString.Length);
			}
			return objString;
		}
	}
}
