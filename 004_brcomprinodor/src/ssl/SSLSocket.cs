namespace br.com.prinodor.ssl
{
	using System;
	
	/// <summary> Esta classe representa a interface SSL . As configuracoes feitas em um 
	/// socket apenas serao visualizadas apos StartHandshake(). Durante o
	/// handshake, caso esteja em modo servidor, um socket deve possuir dados para
	/// dois pares de chaves (assimetrica e simetrica) e dois pares de cadeia de
	/// certificados (identificacao e verificacao). E importante observar que um
	/// socket deve ter dados para os dois pares de chaves. Essa classe disponibiliza
	/// as algumas classes de utilitarios para torna-la mais util. SSLManager: recebe
	/// um fluxo de input e output, criando protocolos subjacentes e elevando-os.
	/// Machine: maquina de estado de negociacao SSL. ReadPort: elevador de protocolos
	/// no sentido encapsulamento. WritePort: elevador de protocolos no sentido de
	/// desencapsulamento. SSLSessionFactory: provedor de estrategia de acesso a cache
	/// de sessoes de handshake (interface). SSLAlertTable: tabela com descricoes de
	/// alertas.
	/// </summary>
	public partial class SSLSocket : java.net.Socket
	{
		/// <summary>Constantes utilizadas na negociacao. Autenticacao de cliente. </summary>
		public const sbyte NONE_CLIENT_AUTH = 1;
		
		public const sbyte REQUIRE_CLIENT_AUTH = 2;
		
		public const sbyte NEED_CLIENT_AUTH = 3;
		
		public const bool CLIENT_MODE = true;
		
		public const bool SERVER_MODE = false;

        private readonly int SSLSOCKET_TIMEOUT;

        public bool useClientMode;
        public bool fullHandshakeRequired;
        public bool acceptHandshakeRequest;
        public sbyte clientAuth;
        public CiphersuiteList ciphersuiteList;
        public CompressionMethodList compressionMethodList;
        public SSLX509Certificate[][] ownCertificateList;
        public SSLX509Certificate[] caCertificateList;
        public Machine machine;
        private WritePort writePort;
        private ReadPort readPort;
        private SSLManager sslManager;
        private SSLSession session;
        private SSLSessionFactory sessionFactory;
        private bool sessionFactoryChanged;
        public br.com.prinodor.ssl.@event.SSLCertificationListener sslCertificationListener;
        public br.com.prinodor.ssl.@event.SSLHandshakeListener sslHandshakeListener;
        public bool enableTransmitionBeforeHandshake;
        [NonSerialized]
        private SSLProviderConfiguration providerConf;

		/// <summary> Construtor. </summary>
		/// <exception cref="java.io.IOException"></exception>
        //@ ensures this.useClientMode == true;
        //@ ensures this.fullHandshakeRequired == false;
        //@ ensures this.acceptHandshakeRequest == true;
		public SSLSocket(java.net.InetAddress address, int port, bool flag) : base(address, port)
        {
			// The read timeout in milliseconds, applied to the ReadPort in initSocket.
			SSLSOCKET_TIMEOUT = 200000;
			useClientMode = CLIENT_MODE;
			fullHandshakeRequired = false;
			acceptHandshakeRequest = true;
			clientAuth = 1;
			enableTransmitionBeforeHandshake = false;
			providerConf = new SSLProviderConfiguration();
			// Overrides the false set just above, so only this constructor and the local-address
			// one with a flag can enable it.
			enableTransmitionBeforeHandshake = flag;
			initSocket();
		}

		/// <summary> Construtor. </summary>
		/// <exception cref="java.io.IOException"></exception>
        //@ requires host != null;
        //@ ensures this.useClientMode == true;
        //@ ensures this.fullHandshakeRequired == false;
        //@ ensures this.acceptHandshakeRequest == true;
		public SSLSocket(System.String host, int port) : base(host, port)
		{
			SSLSOCKET_TIMEOUT = 200000;
			useClientMode = CLIENT_MODE;
			fullHandshakeRequired = false;
			acceptHandshakeRequest = true;
			clientAuth = 1;
			enableTransmitionBeforeHandshake = false;
			providerConf = new SSLProviderConfiguration();
			initSocket();
		}
		
		/// <summary> Construtor. </summary>
		/// <exception cref="java.io.IOException"></exception>
        //@ requires address != null;
        //@ ensures this.useClientMode == true;
        //@ ensures this.fullHandshakeRequired == false;
        //@ ensures this.acceptHandshakeRequest == true;
		public SSLSocket(java.net.InetAddress address, int port) : base(address, port)
		{
			SSLSOCKET_TIMEOUT = 200000;
			useClientMode = CLIENT_MODE;
			fullHandshakeRequired = false;
			acceptHandshakeRequest = true;
			clientAuth = 1;
			enableTransmitionBeforeHandshake = false;
			providerConf = new SSLProviderConfiguration();
			initSocket();
		}
		
		/// <summary> Construtor. </summary>
		/// <exception cref="java.io.IOException"></exception>
        //@ requires host != null;
        //@ ensures this.useClientMode == true;
        //@ ensures this.fullHandshakeRequired == false;
        //@ ensures this.acceptHandshakeRequest == true;
		public SSLSocket(System.String host, int port, java.net.InetAddress localAddress, int localPort) : base(host, port, localAddress, localPort)
		{
			SSLSOCKET_TIMEOUT = 200000;
			useClientMode = CLIENT_MODE;
			fullHandshakeRequired = false;
			acceptHandshakeRequest = true;
			clientAuth = 1;
			enableTransmitionBeforeHandshake = false;
			providerConf = new SSLProviderConfiguration();
			initSocket();
		}
		
		/// <summary> Construtor. </summary>
		/// <exception cref="java.io.IOException"></exception>
        //@ requires address != null;
        //@ ensures this.useClientMode == true;
        //@ ensures this.fullHandshakeRequired == false;
        //@ ensures this.acceptHandshakeRequest == true;
		public SSLSocket(java.net.InetAddress address, int port, java.net.InetAddress localAddress, int localPort) : base(address, port, localAddress, localPort)
		{
			SSLSOCKET_TIMEOUT = 200000;
			useClientMode = CLIENT_MODE;
			fullHandshakeRequired = false;
			acceptHandshakeRequest = true;
			clientAuth = 1;
			enableTransmitionBeforeHandshake = false;
			providerConf = new SSLProviderConfiguration();
			initSocket();
		}
		
		/// <summary> Construtor. </summary>
		/// <exception cref="java.io.IOException"></exception>
        //@ requires address != null;
        //@ ensures this.useClientMode == true;
        //@ ensures this.fullHandshakeRequired == false;
        //@ ensures this.acceptHandshakeRequest == true;
		public SSLSocket(java.net.InetAddress address, int port, java.net.InetAddress localAddress, int localPort, bool flag) : base(address, port, localAddress, localPort)
		{
			SSLSOCKET_TIMEOUT = 200000;
			useClientMode = CLIENT_MODE;
			fullHandshakeRequired = false;
			acceptHandshakeRequest = true;
			clientAuth = 1;
			enableTransmitionBeforeHandshake = false;
			providerConf = new SSLProviderConfiguration();
			enableTransmitionBeforeHandshake = flag;
			initSocket();
		}
		
		/// <summary> Construtor. </summary>
		/// <exception cref="java.io.IOException"></exception>
        //@ ensures this.useClientMode == false;
        //@ ensures this.fullHandshakeRequired == false;
        //@ ensures this.acceptHandshakeRequest == true;
        public SSLSocket(sbyte clientAuth, CiphersuiteList ciphersuiteList, CompressionMethodList compressionMethodList, SSLX509Certificate[][] ownCertificateList, SSLX509Certificate[] caCertificateList)
        {
            SSLSOCKET_TIMEOUT = 200000;
            // Starts from the common defaults, then switches to server mode before initSocket
            // runs, so initSocket keeps the lists passed in here instead of replacing them.
            useClientMode = CLIENT_MODE;
            fullHandshakeRequired = false;
            acceptHandshakeRequest = true;
            this.clientAuth = 1;
            enableTransmitionBeforeHandshake = false;
            providerConf = new SSLProviderConfiguration();
            useClientMode = SERVER_MODE;
            this.clientAuth = clientAuth;
            this.ciphersuiteList = ciphersuiteList;
            this.compressionMethodList = compressionMethodList;
            try
            {
                // A certificate error is rethrown as an IOException, which is what the
                // constructors declare.
                setOwnCertificateList(ownCertificateList);
            }
            catch (SSLSocketException e)
            {
                throw new java.io.IOException(e.getMessage());
            }
            this.caCertificateList = caCertificateList;
            initSocket();
        }
		
		/// <summary> Fecha o socket e as stream associadas com o socket. </summary>
		/// <exception cref="java.io.IOException">
		/// </exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public override void  close()
		{
			// The underlying socket is closed first; the ports are closed after, and skipped when
			// null.
			base.close();

            if (writePort != null)
                writePort.close();

            if (readPort != null)
                readPort.close();

            Log.println(2, "\nSecure Socket closed !\n");
		}
		
		/// <summary> Inicializa todos os parametros internos do socket. </summary>
		/// <exception cref="java.net.SocketException">
		/// </exception>
		private void  initSocket()
		{
            // Client sockets start with fresh default suite and compression lists and no
            // certificates; server sockets keep what their constructor set.
            if (useClientMode == CLIENT_MODE)
            {
                ciphersuiteList = new CiphersuiteList();
                compressionMethodList = new CompressionMethodList();
                ownCertificateList = null;
                caCertificateList = null;
            }

            machine = new Machine();
            session = null;
            sessionFactory = new SSLFileSessionFactory("." + System.IO.Path.DirectorySeparatorChar , "PASSPHRASE_PLACEHOLDER");
            // The ports are created before setSoTimeout because the override below calls readPort
            // directly.
            writePort = new WritePort(this);
            readPort = new ReadPort(this);
            // Goes through the override, so the timeout is set on the ReadPort, not on the base
            // socket.
            setSoTimeout(SSLSOCKET_TIMEOUT);
			
			Log.println(4, "Secure Socket initialized...");
		}
		
		/// <summary> Inicializa todos os parametros internos relacionados a interface SSL.</summary>
		/// <exception cref="java.io.IOException"></exception>
		private void initArchitecture()
		{
			// The manager works on the raw base streams, since getInputStream and getOutputStream
			// are overridden to return the ports.
			sslManager = new SSLManager(this, base.getOutputStream(), base.getInputStream(), providerConf);
		}
		
		/// <summary> Obtem o fluxo de entrada de dados de rede associado ao socket.
		/// 
		/// </summary>
		/// <returns> entrada de dados da rede
		/// </returns>
		/// <exception cref="java.io.IOException">
		/// </exception>
		//@ ensures \result != null;
		public virtual java.io.InputStream  getTCPInputStream()
		{
			return base.getInputStream();
		}
		
		/// <summary> Obtem o fluxo de saida de dados de rede associado ao socket.
		/// 
		/// </summary>
		/// <returns> saida de dados da rede
		/// </returns>
		/// <exception cref="java.io.IOException">
		/// </exception>
		//@ ensures \result != null;
		public virtual java.io.OutputStream  getTCPOutputStream()
		{
			return base.getOutputStream();
		}
		
		/// <summary> Inicia o procedimento de negociacao SSL.
		/// 
		/// </summary>
		/// <exception cref="SSLSocketException">
		/// </exception>
		/// <exception cref="java.io.IOException">
		/// </exception>
		public virtual void  startHandshake()
		{
			// The manager is only built while the machine is in state 0, so a later handshake
			// reuses the same manager and provider configuration.
			if (machine.state == 0)
				initArchitecture();
			sslManager.startHandshake();
		}
		
		// METODOS 'GET' E 'SET'
		
		/// <summary> Obtem flag de aceite da negociacao.
		/// 
		/// </summary>
		/// <returns> booleano que representa se a flag foi setada ou nao
		/// </returns>
		/// <exception cref="SSLSocketException">caso esteja em modo servidor</exception>
		public virtual bool  getAcceptHandshakeRequest()
		{
			// Only valid in client mode.
			if (useClientMode != CLIENT_MODE)
				throw new SSLSocketException("Invalid server mode operation !");
			return acceptHandshakeRequest;
		}
		
		/// <summary> Obtem flag de autenticacao do cliente. </summary>
		/// <returns> booleano que representa se a flag foi setada ou nao </returns>
		/// <exception cref="SSLSocketException">caso esteja em modo cliente</exception>
		public virtual sbyte  getClientAuth()
		{
			// Only valid in server mode.
			if (useClientMode == CLIENT_MODE)
				throw new SSLSocketException("Invalid client mode operation !");
			return clientAuth;
		}
		
		/// <summary> Obtem flag de modo do socket (cliente/servidor). </summary>
		/// <returns> booleano que representa se a flag foi setada ou nao </returns>
		public virtual bool  getUseClientMode()
		{
			return useClientMode;
		}
		
		/// <summary> Obtem flag de handshake completo. </summary>
		/// <returns> booleano que representa se a flag foi setada ou nao </returns>
		public virtual bool  getfullHandshakeRequired()
		{
			return fullHandshakeRequired;
		}
		
		/// <summary> Coloca flag de aceite da negociacao nao setada. </summary>
		/// <param name="b">valor da flag 
		/// </param>
		/// <exception cref="SSLSocketException">caso esteja em modo servidor</exception>
		public virtual void  setAcceptHandshakeRequest(bool b)
		{
			if (useClientMode != CLIENT_MODE)
				throw new SSLSocketException("Invalid server mode operation !");

			acceptHandshakeRequest = b;
		}
		
		/// <summary> Coloca flag de autenticacao do cliente. </summary>
		/// <param name="b">valor da flag 
		/// </param>
		/// <exception cref="SSLSocketException">caso esteja em modo cliente</exception>
		public virtual void  setClientAuth(sbyte b)
		{
			if (useClientMode == CLIENT_MODE)
				throw new SSLSocketException("Invalid client mode operation !");
			
			clientAuth = b;
		}
		
		/// <summary> Coloca flag de handshake completo. </summary>
		/// <param name="b">valor da flag 
		/// 
		/// </param>
		public virtual void  setfullHandshakeRequired(bool b )
		{
			fullHandshakeRequired = b;
		}
		
		/// <summary> Coloca a lista de suite de cifras. </summary>
		/// <param name="ciphersuiteList">lista de suite de cifras 
		/// 
		/// </param>
		/// <exception cref="SSLSocketException">caso esteja em modo servidor</exception>
		public virtual void  setCiphersuiteList(CiphersuiteList ciphersuiteList)
		{
			if (useClientMode != CLIENT_MODE)
				throw new SSLSocketException("Invalid server mode operation !");
			this.ciphersuiteList = ciphersuiteList;
		}
		
		/// <summary> Coloca a lista de metodos de compressao. </summary>
		/// <param name="compressionMethodList">lista de metodos de compressao 
		/// 
		/// </param>
		/// <exception cref="SSLSocketException">caso esteja em modo servidor</exception>
		public virtual void  setCompressionMethodList(CompressionMethodList compressionMethodList)
		{
			if (useClientMode != CLIENT_MODE)
				throw new SSLSocketException("Invalid server mode operation !");
			this.compressionMethodList = compressionMethodList;
		}
		
		/// <summary> Coloca a lista de cadeias de certificados do proprio peer; o primeiro
		/// certificado de cada cadeia precisa trazer a chave privada.
		/// </summary>
		/// <param name="ownCertificateList">cadeias de certificados, o do peer primeiro
		/// </param>
		public virtual void  setOwnCertificateList(SSLX509Certificate[][] ownCertificateList)
		{
			for (int i = 0; ownCertificateList != null && i < ownCertificateList.Length; i++)
			{
				if (ownCertificateList[i] == null || ownCertificateList[i].Length == 0 || ownCertificateList[i][0].getPrivateKey() == null)
					throw new SSLSocketException("Own certificate chain without certificate or private key !");
			}
			this.ownCertificateList = ownCertificateList;
		}
		
		/// <summary> Coloca a lista de certificados de autoridade. </summary>
		/// <param name="caCertificateList">lista de certificados de autoridade 
		/// 
		/// </param>
		//@ requires caCertificateList != null;
		//@ ensures this.caCertificateList != null;
		public virtual void  setCACertificateList(SSLX509Certificate[] caCertificateList)
		{
			// nao ha nececessidade de checar a flag de modo
			
			this.caCertificateList = caCertificateList;
		}
		
		/// <summary> Coloca a sessao. </summary>
		/// <param name="session">sessao 
		/// 
		/// </param>
		//@ requires session != null;
		//@ ensures this.session != null;
		public virtual void  setSession(SSLSession session)
		{
			this.session = session;
		}
		
		/// <summary> Coloca fabrica de sessoes.
		/// 
		/// </summary>
		/// <param name="sessionFactory">fabrica de sessoes
		/// </param>
		//@ requires sessionFactory != null;
		//@ ensures this.sessionFactory != null;
		public virtual void  setSessionFactory(SSLSessionFactory sessionFactory)
		{
			// Only the first call takes effect; later calls are ignored without an error.
			if (!sessionFactoryChanged)
			{
				this.sessionFactory = sessionFactory;
				sessionFactoryChanged = true;
			}
		}


        public override void setSoTimeout(int timeout)
        {
            // Negative values are ignored; zero is passed on to the ReadPort.
            if (timeout >= 0)
                readPort.setTimeout(timeout);
        }
		
		/// <summary> Obtem o fluxo de entrada.
		/// 
		/// </summary>
		/// <returns> fluxo de entrada
		/// </returns>
		/// <exception cref="java.io.IOException">
		/// </exception>
		//@ ensures \result != null;
		public override java.io.InputStream  getInputStream()
		{
			// Returns the SSL read port, not the TCP stream; use getTCPInputStream for raw bytes.
			return readPort;
		}
		
		/// <summary> Obtem o fluxo de saida.
		/// 
		/// </summary>
		/// <returns> fluxo de saida
		/// </returns>
		/// <exception cref="java.io.IOException">
		/// </exception>
		//@ ensures \result != null;
		public override java.io.OutputStream  getOutputStream()
		{
			// Returns the SSL write port; use getTCPOutputStream for raw bytes.
			return writePort;
		}
		
		/// <summary> Obtem a ReadPort utilizada no SSLSocket.
		/// 
		/// </summary>
		/// <returns> ReadPort utilizada no SSLSocket
		/// </returns>
		//@ ensures \result != null;
		public virtual ReadPort getReadPort()
		{
			return readPort;
		}
		
		/// <summary> Obtem a WritePort utilizada no SSLSocket.
		/// 
		/// </summary>
		/// <returns> WritePort utilizada no SSLSocket
		/// </returns>
		//@ ensures \result != null;
		public virtual WritePort getWritePort()
		{
			return writePort;
		}
		
		/// <summary> Obtem o gerenciador do SSL.
		/// 
		/// </summary>
		/// <returns> gerenciador do SSLSocket
		/// </returns>
		public virtual SSLManager getSSLManager()
		{
			return sslManager;
		}
		
		/// <summary> Obtem a lista de suite de cifras.
		/// 
		/// </summary>
		/// <returns> lista de suite de cifras
		/// </returns>
		/// <exception cref="SSLSocketException">caso esteja em modo servidor</exception>
		public virtual CiphersuiteList getCiphersuiteList()
		{
			if (useClientMode != CLIENT_MODE)
				throw new SSLSocketException("Invalid server mode operation !");
			return ciphersuiteList;
		}
		
		/// <summary> Obtem a lista de metodos de compressao.
		/// 
		/// </summary>
		/// <returns> lista de metodos de compressao
		/// </returns>
		/// <exception cref="SSLSocketException">caso esteja em modo servidor</exception>
		public virtual CompressionMethodList getCompressionMethodList()
		{
			if (useClientMode != CLIENT_MODE)
				throw new SSLSocketException("Invalid server mode operation !");
			return compressionMethodList;
		}
		
		/// <summary> Obtem a lista de certificados do proprio peer.
		/// 
		/// </summary>
		/// <returns> lista de certificados do proprio peer
		/// </returns>
		/// <exception cref="SSLSocketException">caso esteja em modo servidor</exception>
        public virtual SSLX509Certificate[][] getOwnCertificateList()
        {
            if (useClientMode != CLIENT_MODE)
                throw new SSLSocketException("Invalid server mode operation !");
            return ownCertificateList;
        }

		/// <summary> Obtem a lista de certificados de autoridade.
		/// 
		/// </summary>
		/// <returns> lista de certificados de autoridade
		/// </returns>
		/// <exception cref="SSLSocketException">caso esteja em modo servidor</exception>
		public virtual SSLX509Certificate[] getCACertificateList()
		{
			if (useClientMode != CLIENT_MODE)
				throw new SSLSocketException("Invalid server mode operation !");
			return caCertificateList;
		}
		
		/// <summary> Obtem a sessao.
		/// 
		/// </summary>
		/// <returns> sessao
		/// </returns>
		public virtual SSLSession getSession()
		{
			return session;
		}
		
		/// <summary> Obtem fabrica de sessoes.
		/// 
		/// </summary>
		/// <returns> fabrica de sessoes
		/// </returns>
		//@ ensures \result != null;
		public virtual SSLSessionFactory getSessionFactory()
		{
			return sessionFactory;
		}
		
		/* TRATAMENTO DE EVENTOS*/
		
		/// <summary> Adiciona um listener para o evento de Certificacao.
		/// 
		/// </summary>
		/// <param name="listener">listener
		/// </param>
		/// <exception cref="SSLSocketException">
		/// </exception>
		public virtual void  addSSLCertificationListener(br.com.prinodor.ssl.@event.SSLCertificationListener listener)
		{
			// A null listener is ignored; only one listener can be registered, and a second one
			// throws.
			if (listener != null){
				if (sslCertificationListener == null){
					sslCertificationListener = listener;
				}  else {
					throw new SSLSocketException("Listener for this event already added!");
				}
			}
		}
		
		/// <summary> Remove um listener para um evento de Certificacao.
		/// 
		/// </summary>
		/// <param name="listener">listener
		/// </param>
		/// <exception cref="SSLSocketException">
		/// </exception>
		public virtual void  removeSSLCertificationListener(br.com.prinodor.ssl.@event.SSLCertificationListener listener)
		{
			// Removal goes by reference. Passing null while none is registered matches and
			// succeeds.
			if (sslCertificationListener == listener){
				sslCertificationListener = null;
			}  else {
				throw new SSLSocketException("Listener wasn?t added!");
			}
		}
		
		public virtual void  removeAllSSLCertificationListener()
		{
			sslCertificationListener = null;
		}

		
		/// <summary> Adiciona um listener para o evento de Handshake.
		/// 
		/// </summary>
		/// <param name="listener">listener
		/// </param>
		/// <exception cref="SSLSocketException">
		/// </exception>
		public virtual void  addSSLHandshakeListener(br.com.prinodor.ssl.@event.SSLHandshakeListener listener)
		{
			// Unlike the certification version, null is not filtered, so adding null while empty
			// succeeds and leaves the slot empty.
			if (sslHandshakeListener == null){
				sslHandshakeListener = listener;
			}  else {
				throw new SSLSocketException("Listener for this event already added!");
			}
		}
		
		/// <summary> Remove um listener para o evento de Handshake.
		/// 
		/// </summary>
		/// <param name="listener">listener
		/// </param>
		/// <exception cref="SSLSocketException">
		/// </exception>
		public virtual void  removeSSLHandshakeListener(br.com.prinodor.ssl.@event.SSLHandshakeListener listener)
		{
			if (sslHandshakeListener == listener){
				sslHandshakeListener = null;
			}  else {
				throw new SSLSocketException("Listener wasn?t added!");
			}
		}
		
		public virtual void  removeAllSSLHandshakeListener()
		{
			sslHandshakeListener = null;
		}
		
		/// <summary> Dispara o evento ocorrido de alguma negociacao raeliazada.
		/// 
		/// </summary>
		/// <param name="e">evento ocorrido
		/// </param>
		//@ requires e != null;
		public virtual void  fireEvent(br.com.prinodor.ssl.@event.SSLCertificationEvent e)
		{
			if (sslCertificationListener != null){
				switch (e.getID())
				{
					
					// Event IDs 2 and 3 reach the listener only in client mode; unknown IDs are
					// ignored.
					case 1: 
						sslCertificationListener.certificateExpired(e);
						break;
					
					case 2: 
						if (useClientMode == CLIENT_MODE)
							sslCertificationListener.issuerUnknown(e);
						break;
					
					case 3: 
						if (useClientMode == CLIENT_MODE)
							sslCertificationListener.clientCertificateReq(e);
						break;
					
					case 4:  
						sslCertificationListener.checkDN(e);
						break;
					}
			}
		}
		
		/// <summary> Dispara o evento ocorrido de alguma negociacao realizada.
		/// 
		/// </summary>
		/// <param name="e">evento ocorrido
		/// </param>
		//@ requires e != null;
		public virtual void  fireEvent(br.com.prinodor.ssl.@event.SSLHandshakeEvent e)
		{
			if (sslHandshakeListener != null){
				switch (e.getID())
				{

					// ID 1 means started, 2 means finished; other IDs are ignored.
					case 1: 
						sslHandshakeListener.handshakeStarted(e);
						break;
					
					case 2: 
						sslHandshakeListener.handshakeFinished(e);
						break;
					}
			}
		}
		
		public virtual void  setOutputStreamBufferSize(int size)
		{
			// Negative sizes are ignored.
			if (size >= 0)
				writePort.setBufferSize(size);
		}
		
		public virtual int getOutputStreamBufferSize()
		{
			return writePort.getBufferSize();
		}
		
		/// <summary> Verifica a lista de suite de cifras contra todas as informacoes do peer.</summary>
		/// <returns> verificacao da lista
		/// </returns>
		/// <exception cref="SSLSocketException">caso esteja em modo cliente</exception>
		private bool verifyCiphersuiteList()
		{
			// Only suites whose certificate type isn't -1 are checked. Each is enabled only if
			// some own chain has that type in its first certificate.
			bool waycool = true;

			if (useClientMode == CLIENT_MODE)
				throw new SSLSocketException("Invalid client mode operation !");			
			
			int size = ciphersuiteList.getSupportedCiphers().Length;
			sbyte peerCertificateType;
			for (int i = 0; i < size; i++)
			{
				// cifras com tipo de certificado igual a -1 nao verificar!
				peerCertificateType = ciphersuiteList.elementAt(i).getCertificateType();
				if (peerCertificateType != -1)
				{
					if (ownCertificateList == null)
						waycool = false;
					else
					{
						waycool = false;
                        for (int j = 0; j < ownCertificateList.Length; j++)
						{
							// Each own chain must have at least one certificate, since index 0 is
							// read.
							if (peerCertificateType == ownCertificateList[j][0].getType())
							{
								waycool = true;
								break;
							}
						}
					}
					ciphersuiteList.elementAt(i).setEnabled(waycool);
				}
			}
			// Reports whether the list has any entries at all; disabled suites are not subtracted
			// here.
			return (ciphersuiteList.getLength() > 0);

		}

		/// <summary> Coloca a configuracao do provedor. </summary>
		/// <param name="providerConf">configuracao do provedor
		/// </param>
		public virtual void  setProviderConfiguration(SSLProviderConfiguration providerConf)
		{
			// Null is refused here so initArchitecture always receives a configuration.
			if (providerConf == null)
				throw new java.lang.IllegalArgumentException("providerConf cannot be null");
			this.providerConf = providerConf;
		}
	}
}
