namespace TALNOBEX.Apolo.Interfaces
{
    /// <summary>
    /// Controle de busca (parte, advogado, lotação) que vincula o endereço selecionado.
    /// </summary>
    public interface IControleBusca
    {
        void VinculaEndereco();
    }
}
