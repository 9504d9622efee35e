namespace br.com.prinodor.sdk.identities
{
    /// <summary>
    /// Where an IdentityManager keeps its identities; each manager takes its own kind.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterface]
    public interface IdentityManagerParameters
    {
    }
}
