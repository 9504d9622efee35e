namespace br.com.prinodor.sdk.identities
{
    /// <summary>
    /// A known party kept by an IdentityManager. getType names the registered prototype
    /// (IdentityFactory) whose getInstance turns getEncoded back into an identity.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterface]
    public interface Identity
    {
        string getId();

        string getName();

        string getEncoded();

        string getType();

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/sdk/identities/exception/IdentityException;")]
        Identity getInstance(string encoded);
    }
}
