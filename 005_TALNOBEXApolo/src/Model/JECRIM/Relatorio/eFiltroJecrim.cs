/*
 * Declares three report filter enums; the gender and flag enums give each of their values 0 to 3
 * several alias names.
 */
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
        F,
        // Os mesmos quatro valores (posições 0 a 3 dos botões de gênero) pelos nomes que as telas e consultas usam.
        TODOS = Todos, ValoresTodos = Todos,
        SemDefinicao = SemDefinicaoGenero, Sem_definicao_de_genero = SemDefinicaoGenero, SemDefinicaoDeGenero = SemDefinicaoGenero, SDF = SemDefinicaoGenero, ValoresNull = SemDefinicaoGenero,
        Masculino = M, Homem = M, ValoresSim = M,
        Feminino = F, Femenino = F, Mulher = F, ValoresNao = F
    }

    public enum eFiltroFlag
    {
        Todos,
        SemDefinicao,
        Sim,
        Nao,
        /// <summary>
        /// Aliases share values, so Enum.ToString on a value such as 2 may return any of its names,
        /// not necessarily Sim.
        /// </summary>
        ValoresTodos = Todos, ValoresNull = SemDefinicao, ValoresSim = Sim, ValoresNao = Nao,
        TODOS = Todos, SDF = SemDefinicao, SIM = Sim, NAO = Nao, Sem_definicao_de_uso = SemDefinicao
    }


}
