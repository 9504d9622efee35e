/*
 * Lists the categories of seized goods with explicit values 1 to 23; none is 0, so an
 * uninitialised field of this type matches no named category.
 */
using System;


namespace TALNOBEX.Apolo.Lib.Enum
{
    public enum BensApreendidosVLCategoriaEnum
    {
        Bens_Imoveis = 1,

        Veiculos_Automotores = 2,

        Aeronaves = 3,

        Embarcacoes = 4,

        Outros_Meios_de_Transporte = 5,

        Pedras_Metais_Preciosos_joais_quadros_objetos_de_arte_objeto_de_colecao_e_antiguidade = 6,

        Eletro_eletronicos_diversos = 7,

        Moeda_em_Especie = 8,

        Ativos_Financeiros_cheques_e_outros_titulos_de_credito = 9,

        Objetos_Pessoais_ou_Domesticos = 10,

        Armas_e_acessorios = 11,

        Municao = 12,

        Explosivos = 13,

        Substancias_entorpecentes_ou_de_uso_proscrito = 14,

        Computadores_acessorios_insumos_e_outros_produtos_de_informática = 15,

        Alimentos_bebidas_medicamentos_e_outros_produtos_pereciveis = 16,

        Animais = 17,

        Documentos = 18,

        /// <summary>
        /// Material_Biologico (19) and Material__Biologico (21) differ only by one underscore, yet
        /// they are separate members with separate stored numbers.
        /// </summary>
        Material_Biologico = 19,

        Produtos_Florestais = 20,

        Material__Biologico = 21,

        Equipamentos_de_Caca_e_Pesca_exceto_armas = 22,

        Outros_Bens_Moveis = 23,
    }
}
