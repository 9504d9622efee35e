namespace br.com.prinodor.sdk.identities
{
    /// <summary>
    /// Keeps identities by id; load and store read and write them where the parameters say.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterface]
    public interface IdentityManager
    {
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/sdk/identities/exception/IdentityManagerException;")]
        void load(IdentityManagerParameters param);

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;br/com/prinodor/sdk/identities/exception/IdentityManagerException;")]
        void store();

        Identity[] identities();

        int size();

        Identity getIdentityById(string identityId);

        Identity[] getIdentityByName(string identityName);

        void addIdentity(Identity identity);

        void updateIdentity(Identity identity);

        void removeIdentity(string identityId);
    }
}
