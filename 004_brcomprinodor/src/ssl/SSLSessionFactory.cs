namespace br.com.prinodor.ssl
{
	/// <summary> Esta classe e a classe abstrata que provee a interface para gerenciamento
	/// de codigos de sessao. 
	/// </summary>
	public abstract class SSLSessionFactory
	{
        /// <summary> Cria a sessao inicial. </summary>
        //@ ensures \result != null;
        public SSLSession createInitialSession(java.net.InetAddress peerAddress)
        {
            // The session has no ID yet; only the server path below gives it one.
            return new SSLSession(peerAddress);
        }

        /// <summary> Cria uma sessao de servidor com um novo ID. </summary>
        //@ ensures \result != null;
        public SSLSession createServerSession(java.net.InetAddress peerAddress)
        {
            SSLSession tmp = new SSLSession(peerAddress);
            // The ID is built from the hash-derived ip set by the constructor, so it must be
            // generated after construction.
            tmp.generateID();
            return tmp;
        }
        
        /// <summary> Obtem, atraves do indice da cache, a sessao.</summary>
        /// <param name="index">indice da cache da sessao
        /// </param>
        /// <returns> sessao
        /// </returns>
        //@ requires index >= 0;
        public abstract SSLSession loadSession(int index);
        
        /// <summary> Obtem, atraves da chave, a sessao. </summary>
        /// <param name="key">chave da sessao
        /// </param>
        /// <returns> sessao
        /// </returns>
        public abstract SSLSession loadSession(sbyte[] key);

        /// <summary> Invalida a sessao.</summary>
        /// <param name="session">sessao
        /// </param>
        /// <returns> resultado da invalidacao
        /// </returns>
        public abstract bool invalidateSession(SSLSession session);
        
        /// <summary> Salva a sessao.</summary>
        /// <param name="session">sessao
        /// </param>
        /// <returns> resultado do armazenamento
        /// </returns>
        public abstract bool saveSession(SSLSession session);
    }
}
