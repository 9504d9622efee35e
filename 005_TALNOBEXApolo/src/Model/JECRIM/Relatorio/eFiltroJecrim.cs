using System.Data.Linq.Mapping;

namespace TALNOBEX.Apolo.Model.JECRIM.Relatorio
{
    public enum eFiltroJecrimIdentificacao
    {
        Vitima,
        AutorFatos,
        Outros,
        Todos,
    }

    public enum eFiltroGeneroFlag
    {
        Todos,
        SemDefinicaoGenero,
        M,
        F
    }

    public enum eFiltroFlag
    {
        Todos,
        SemDefinicao,
        Sim,
        Nao
    }


}
