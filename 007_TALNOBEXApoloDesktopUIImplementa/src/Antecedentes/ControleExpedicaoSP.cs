using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Lib.Entidades;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Antecedentes
{
    /// <summary>
    /// Emissão da certidão de antecedentes (RepAntecedentes) com o resultado da consulta,
    /// agrupado por comarca, parte e processo.
    /// </summary>
    public class ControleExpedicaoSP : PassoFluxo
    {
        private List<GetAntecedentesCriminaisResult> resultado;

        public ControleExpedicaoSP()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Botao("Emitir certidão", Emitir);
        }

        protected override void Carregar()
        {
            resultado = Context.GetValue<List<GetAntecedentesCriminaisResult>>("Antecedentes");
            BaseForm.Titulo = "Certidão de Antecedentes - " + Context.GetValue<string>("NomeParte");
            Grade.DataSource = resultado;
        }

        private void Emitir()
        {
            var comarcas = resultado.GroupBy(x => x.Comarca).Select(c => new
            {
                Comarca = c.Key,
                Parte = c.GroupBy(x => x.Cod_parte).Select(p => new
                {
                    CodParte = p.Key, p.First().Filiacao, Nascimento = p.First().Data_nascimento, Nome = p.First().Nome_parte, p.First().Cpf_cgc, p.First().Rg_ie,
                    Processo = p.Select(x => new
                    {
                        Assunto = x.desc_assunto, Classe = x.desc_classe, Codigo = x.Protocolo, Descricao = x.Descricao_processo, Distribuicao = x.Data_protocolo, Encerramento = x.Data_encerramento,
                        x.NumeroUnico, ReuPreso = x.Prisao, TipoParte = x.Tipo_parte, CodComarca = x.Cod_comarca, MandadoAberto = x.CodigoMandado, x.MotivoBaixa, ObsCertidao = x.Obs_certidao,
                        NomePresidio = x.Prisao, x.Data_prisao, Data_baixa = x.data_baixa, MotivoPrisao = x.Motivo_prisao, x.Lotacao
                    }).ToList()
                }).ToList()
            }).ToList();
            IDocumentoRelatorio rpt = DocumentoRelatorio.CreateRelatorio("Reports.RepAntecedentes");
            rpt.BusinessObjects.Add("Comarca", comarcas);
            rpt.Variaveis.Add("TipoConsulta", Context.GetValue<string>("TipoConsulta"));
            rpt.Variaveis.Add("Matricula", ApoloApp.Matricula.ToString());
            rpt.Preparar();
            rpt.Gerar();
        }
    }
}
