namespace TALNOBEX.Apolo.Core.Data
{
    /// <summary>
    /// Grupo de instituições (GrupoInstituicao.IdGrupoInstituicao).
    /// </summary>
    public enum TipoGrupoInstituicao
    {
        VarasFamilia = 2,
        Comarca = 3
    }
}
