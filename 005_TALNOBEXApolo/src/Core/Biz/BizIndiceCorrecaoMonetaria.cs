/*
 * Reads monthly monetary correction index values from the database and compounds them into
 * factors. The factors are used to bring one amount up to today with interest, or to list running
 * totals over a date range. GetCorrecoes is the shared query. GetVariacaoNoPeriodo and
 * ListaAcumulado multiply the monthly variations it returns, and GetValorFinal builds on
 * GetVariacaoNoPeriodo. Each query opens a new data context with the application's connection
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Model.MiniFluxo;
using System.Linq.Expressions;
using TALNOBEX.Apolo.Model.MiniFluxo.Indice;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class BizIndiceCorrecaoMonetaria
    {
        public List<IndiceCorrecaoMonetaria> ListaTiposDeIndice()
        {
            SQLMandadosDataContext ctx = new SQLMandadosDataContext() { Connection = { ConnectionString = TALNOBEX.Apolo.ApoloApp.GetConnection() } };
            return ctx.IndiceCorrecaoMonetarias.ToList();
        }
        /// <summary>
        /// Multiplies every non-null monthly variation from the given month up to now, starting at
        /// 1, so with no rows the factor stays 1; for example, variations 1.01 and 1.02 give
        /// 1.0302.
        /// </summary>
        public double GetVariacaoNoPeriodo(DateTime mesAnoVencimento)
        {
            List<IndiceCorrecaoMonetariaValor> correcoes = GetCorrecoes(mesAnoVencimento, DateTime.Now);

            double variacao = 1;

            correcoes.ForEach(x =>
                { 
                    if(x.VariacaoMensal.HasValue)
                    {

                        variacao = variacao * x.VariacaoMensal.Value;

                    }
                });


            return variacao;
        }
        /// <summary>
        /// Applies the period factor, then simple interest on the corrected amount, pro-rated over
        /// a 360-day year; for example, 12% yearly over 30 days gives 1.0, so 1000 with factor 1.05
        /// becomes 1050 + 10.5 = 1060.5.
        /// </summary>
        public double GetValorFinal(DateTime dataVencimento, double jurosAnual, double valorInserido)
        {
            DateTime hoje = DateTime.Now;

            //Obtem a variação do periodo
            double variacao = GetVariacaoNoPeriodo(dataVencimento);

            TimeSpan tempo = hoje.Subtract(dataVencimento);

            // The cast drops partial days, and a due date after today gives a negative day count.
            int totalDias = (int) tempo.TotalDays;

            //Corrigindo os juros.
            double jurosCorrigido = (jurosAnual/360)*totalDias;

            //valor final após os índices e após os juros. Em reais.
            double valorFinal = valorInserido*variacao + ((valorInserido*variacao)*jurosCorrigido)/100;

            return valorFinal;
        }
        /// <summary>
        /// Yields one entry per month that has a variation, in month order, because each entry
        /// holds the running product up to that month and valor1 times that product.
        /// </summary>
        public List<AcumuladoModel> ListaAcumulado(double valor1, DateTime de, DateTime ate)
        {
            List<AcumuladoModel> ac = new List<AcumuladoModel>();
           
            //Lista resultado com todos os índices posteriores a data do valor1
            List<IndiceCorrecaoMonetariaValor> correcoes = GetCorrecoes(de, ate);


            double taxaAcumulada = 1;
            double valorAcumulado = valor1;

            //Serão percorridos todos os registros que possuem índice
            correcoes.Where(x=>x.VariacaoMensal.HasValue).OrderBy(x => x.MesAno).ToList().ForEach(x =>
                {
                   
                        taxaAcumulada = taxaAcumulada * x.VariacaoMensal.Value;
                        valorAcumulado = valor1 * taxaAcumulada;

                        ac.Add(new AcumuladoModel()
                        {
                            TaxaAcumulada = taxaAcumulada,
                            ValorAcumulado = valorAcumulado
                        });
                });  

            return ac;
        }
        public List<IndiceCorrecaoMonetariaValor> GetCorrecoes(DateTime de, DateTime ate)
        {
            SQLMandadosDataContext ctx = new SQLMandadosDataContext() { Connection = { ConnectionString = TALNOBEX.Apolo.ApoloApp.GetConnection() } };
            var indices = ctx.IndiceCorrecaoMonetariaValors;

            // Both bounds are inclusive, and the filter runs in the database query.
            return indices.Where(x => (x.MesAno >= de) && (x.MesAno <= ate)).ToList();
        }
    }
}
