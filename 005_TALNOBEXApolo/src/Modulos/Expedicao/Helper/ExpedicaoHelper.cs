using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Expedicao.Enum;

namespace TALNOBEX.Apolo.Modulos.Expedicao.Helper
{
    /// <summary>
    /// Apoio à expedição: formulário e conteúdo do documento, juiz, partes e advogados.
    /// </summary>
    public static class ExpedicaoHelper
    {
        #region Formulário e conteúdo

        /// <summary>
        /// O formulário do documento em expedição (o do documento salvo, ou o escolhido).
        /// </summary>
        public static ExpedicaoFormulario GetFormulario(Expedidor expedidor)
        {
            return expedidor.Formulario ?? (expedidor.EDocumento == null ? null : expedidor.EDocumento.ExpedicaoFormulario);
        }

        /// <summary>
        /// Refaz o conteúdo do documento a partir dos campos da tela (em lote ou não) e o devolve.
        /// </summary>
        public static EntitySet<ExpedicaoConteudoDocumento> AjustarConteudoDocumento(Expedidor expedidor)
        {
            if (ApoloApp.CamposEChaves != null)
            {
                if (ApoloApp.TipoExpedicao == TipoExpedicao.EXPEDICAO_LOTE)
                    ExpedidorLote.CarregaCamposEChaves(expedidor);
                else
                    ExpedicaoAutomatica.CarregaConteudo(expedidor);
            }
            return expedidor.EDocumento.ExpedicaoConteudoDocumentos;
        }

        /// <summary>
        /// Título do documento com o seu número: "MANDADO Nº 12/2020".
        /// </summary>
        public static string GetTituloDocumento(Expedidor expedidor)
        {
            ExpedicaoFormulario formulario = GetFormulario(expedidor);
            if (formulario == null || string.IsNullOrEmpty(formulario.Nome))
                return "";

            string numero = Valor(expedidor, "SequenciaDoc");
            return string.IsNullOrEmpty(numero) ? formulario.Nome.ToUpper() : string.Format("{0} Nº {1}", formulario.Nome.ToUpper(), numero);
        }

        /// <summary>
        /// O prazo do documento ("PRAZO 30 DIAS"), quando houver.
        /// </summary>
        public static string GetPrazoDocumento(Expedidor expedidor)
        {
            return Valor(expedidor, "_prazo_");
        }

        /// <summary>
        /// Guarda, para cada campo que torna outro visível, o nome do componente que ele mostra
        /// (valor padrão "TornarVisivel;componente").
        /// </summary>
        public static void GetNomeComponenteDinamico(List<ExpedicaoCampoFormulario> campos)
        {
            foreach (ExpedicaoCampoFormulario campo in campos)
            {
                string[] partes = campo.ValorPadrao.Split(new[] { ';', '|' }, StringSplitOptions.RemoveEmptyEntries);
                int indice = Array.FindIndex(partes, p => p.Trim() == "TornarVisivel");
                if (indice >= 0 && indice + 1 < partes.Length)
                    ApoloApp.CamposPreProcessados[campo.Variavel] = partes[indice + 1].Trim();
            }
        }

        private static string Valor(Expedidor expedidor, string chave)
        {
            string valor;
            return expedidor.CamposPreDefinidos != null && expedidor.CamposPreDefinidos.TryGetValue(chave, out valor) ? valor ?? "" : "";
        }

        #endregion

        #region Juiz

        /// <summary>
        /// Põe o nome e o cargo do juiz nos campos do documento; assinou indica que é o juiz que assina.
        /// </summary>
        public static void AjustaVariavelJuiz(int codJuiz, bool assinou)
        {
            Expedidor expedidor = ApoloApp.bOExpedidor;
            JuizesAtivos juiz = BizPadroes.GetJuizByCodigo(codJuiz).FirstOrDefault();
            if (expedidor == null || juiz == null)
                return;

            DocumentoHelper.Atualiza(expedidor, "_nomeJuiz_", juiz.Nome_juiz);
            DocumentoHelper.Atualiza(expedidor, "_cargoJuiz_", juiz.Cargo);
            if (assinou)
                expedidor.CodigoJuiz = codJuiz;
        }

        #endregion

        #region Partes e advogados

        /// <summary>
        /// Partes de um campo "idsParte;codigo#tipo,codigo#tipo": pares (código, tipo).
        /// </summary>
        public static IEnumerable<KeyValuePair<int, int>> GetParteCompontente(string conteudo)
        {
            if (string.IsNullOrEmpty(conteudo))
                yield break;

            string lista = conteudo.Contains(";") ? conteudo.Substring(conteudo.IndexOf(';') + 1) : conteudo;
            foreach (string item in lista.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] campos = item.Split('#');
                int codigo, tipo = 0;
                if (int.TryParse(campos[0].Trim(), out codigo) && (campos.Length < 2 || int.TryParse(campos[1].Trim(), out tipo)))
                    yield return new KeyValuePair<int, int>(codigo, tipo);
            }
        }

        /// <summary>
        /// Os tipos das partes do documento, sem repetição ("Autor/Réu").
        /// </summary>
        public static string GetTipoParte(List<ParteExpedicao> partes)
        {
            if (partes == null)
                return "";
            return string.Join("/", partes.Select(p => p.TipoParte).Where(t => !string.IsNullOrEmpty(t)).Distinct().ToArray());
        }

        /// <summary>
        /// Marca que o documento da guia (feito criminal) traz os outros dados da parte do endereço.
        /// </summary>
        public static void GetOutrosDadosGuia(int idEnderecoParte)
        {
            if (ApoloApp.bOExpedidor != null)
                ApoloApp.bOExpedidor.OutrosDadosParte = idEnderecoParte > 0;
        }

        /// <summary>
        /// Descrição do advogado pelo grupo do tipo de parte que ele representa (1 autores, 2 réus).
        /// </summary>
        public static string TipoAdvogado(short codGrupoTipoParte)
        {
            switch (codGrupoTipoParte)
            {
                case 1:
                    return "Advogado do Autor";
                case 2:
                    return "Advogado do Réu";
                default:
                    return "Advogado";
            }
        }

        /// <summary>
        /// Os advogados ativos, como partes da expedição.
        /// </summary>
        public static List<ParteExpedicao> GetAdvogadoExpedicao(List<Advogado> advogados)
        {
            return advogados.Where(a => a != null && a.Ativo).Select(a => new ParteExpedicao
            {
                CodParte = a.Cod_advogado,
                NomeParte = a.Nome_advogado,
                Advogado = a,
                Endereco = a.Endereco,
                Bairro = a.Bairro,
                Cidade = a.Cidade,
                Uf = a.Uf,
                Cep = a.Cep.GetValueOrDefault(0).ToString(),
                CpfCgc = a.CPF,
                SeqEndereco = a.Seq_endereco.GetValueOrDefault(0)
            }).ToList();
        }

        #endregion
    }
}
