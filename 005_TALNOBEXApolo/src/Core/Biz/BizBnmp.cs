/*
 * Reads one arrest warrant, with its process, party, judge, lotação and comarca data, into
 * MandadoBNMP through Dapper. It maps that record onto the web service's mandadoPrisao object and
 * sends it asynchronously to MandadoPrisaoServiceWS, at the production or homologação URL from the
 * settings. GetMandado reads through the static connection string that SetConexao or enviarMandado
 * last set, and uses the application connection while none is set. When the call completes,
 * GravarRecibo stores the returned comprovante as a ReciboEnvioBnmp row before the caller's
 * handler runs, and the small formatters convert local values into the request's formats.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Dapper;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.WsBNMP;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Envio de mandados de prisão ao BNMP (CNJ): lê o mandado do banco e monta o mandadoPrisao
    /// do serviço MandadoPrisaoServiceWS.
    /// </summary>
    public static class BizBnmp
    {
        /// <summary>
        /// Shared by every caller in the process: whoever last called SetConexao or enviarMandado
        /// decides which database GetMandado reads, and null means the application connection.
        /// </summary>
        private static string conexao;

        /// <summary>
        /// Dados do mandado lidos de Mandados, Processo, Parte, Juiz, Lotacao e Parametros.
        /// </summary>
        public class MandadoBNMP
        {
            /// <summary>
            /// Property names must match the column names in GetMandado's select, because Dapper
            /// maps columns to properties by name; a property with no matching column stays
            /// unfilled.
            /// </summary>
            public int Numero_mandado { get; set; }
            public int Protocolo { get; set; }
            public string NumeroUnico { get; set; }
            public int? SeqMandadoProcesso { get; set; }
            public byte? SituacaoMandado { get; set; }
            public DateTime? Data_inclusao { get; set; }
            public DateTime? Data_validade { get; set; }
            public DateTime? Data_delito { get; set; }
            public string PenaImposta { get; set; }
            public int? PrazoDaPrisao { get; set; }
            public bool? Recaptura { get; set; }
            public string Regime { get; set; }
            public string SinteseDecisao { get; set; }
            public int? CodTipoPrisao { get; set; }
            public double? ValorFianca { get; set; }
            public int? NumeroProcedimento { get; set; }
            public int? CodTipoProcedimento { get; set; }
            public string Nome_parte { get; set; }
            public string NomeMae { get; set; }
            public string NomePai { get; set; }
            public DateTime? Data_nascimento { get; set; }
            public string Nome_juiz { get; set; }
            public string Lotacao { get; set; }
            public string Comarca { get; set; }
            public string Uf { get; set; }
        }

        public static void SetConexao(string cnx)
        {
            conexao = cnx;
        }

        /// <summary>
        /// Returns null when no warrant has that number, and also when the warrant has no matching
        /// Processo row, because that join is inner; the other joins are left joins, so a missing
        /// party, judge, lotação or comarca only leaves those properties null.
        /// </summary>
        public static MandadoBNMP GetMandado(int numeroMandado)
        {
            const string sql = @"Select m.Numero_mandado, m.Protocolo, p.NumeroUnico, m.SeqMandadoProcesso, m.SituacaoMandado, m.Data_inclusao, m.Data_validade,
                                        m.Data_delito, m.PenaImposta, m.PrazoDaPrisao, m.Recaptura, m.Regime, m.SinteseDecisao, m.CodTipoPrisao, m.ValorFianca,
                                        m.NumeroProcedimento, m.CodTipoProcedimento, pa.Nome_parte, pa.NomeMae, pa.NomePai, pa.Data_nascimento,
                                        j.Nome_juiz, l.Lotacao, pr.Comarca, pr.Uf
                                   from Mandados m
                                  inner join Processo p on p.Protocolo = m.Protocolo
                                   left join Parte pa on pa.Cod_parte = m.Cod_parte
                                   left join Juiz j on j.Cod_juiz = m.Cod_juiz
                                   left join Lotacao l on l.Cod_lotacao = p.Cod_lotacao
                                   left join Parametros pr on pr.Cod_comarca = p.Cod_comarca
                                  where m.Numero_mandado = @numeroMandado";

            // The application connection is used only while conexao is null, so after any
            // enviarMandado call this reads from the database that call was given.
            using (SqlConnection cn = new SqlConnection(conexao ?? ApoloApp.GetConnection()))
            {
                return cn.Query<MandadoBNMP>(sql, new { numeroMandado }).FirstOrDefault();
            }
        }

        /// <summary>
        /// Envia o mandado de forma assíncrona; o comprovante do CNJ é gravado em ReciboEnvioBnmp
        /// antes de chegar ao handler.
        /// </summary>
        public static void enviarMandado(string cnx, MandadoBNMP mand, ref enviarMandadoCompletedEventHandler enviarMandadoCompleted, bool homologacao)
        {
            SetConexao(cnx);

            // The formatted process number is both the prefix of the warrant number and the R65
            // process number; e.g. sequence 3 of process 1234567-89.0123.4.56.7890 gives
            // 1234567-89.0123.4.56.7890.0003, and a sequence above 9999 keeps all its digits
            // because PadLeft never truncates.
            string numeroProcesso = formataNumero(mand.NumeroUnico);
            // Optional value-type elements are serialized only when their matching ...Specified
            // flag is true, which is why each optional number or flag is paired with HasValue of
            // its source.
            mandadoPrisao mandado = new mandadoPrisao
            {
                numeroMandado = numeroProcesso + "." + mand.SeqMandadoProcesso.GetValueOrDefault(1).ToString().PadLeft(4, '0'),
                dataMandado = FormataData(mand.Data_inclusao),
                dataValidade = FormataData(mand.Data_validade),
                tipoSituacao = GetTipoSituacaoMandado(mand.SituacaoMandado.GetValueOrDefault()),
                tipoSituacaoSpecified = true,
                processo = new processoMandadoPrisao { numeroProcessoR65 = numeroProcesso },
                tipoMagistrado = tipoMagistradoMandado.JUIZ_DIREITO,
                tipoMagistradoSpecified = true,
                nomeMagistrado = mand.Nome_juiz,
                pessoa = new pessoa
                {
                    nomes = new[] { mand.Nome_parte },
                    genitoras = string.IsNullOrEmpty(mand.NomeMae) ? null : new[] { mand.NomeMae },
                    genitores = string.IsNullOrEmpty(mand.NomePai) ? null : new[] { mand.NomePai },
                    datasNascimento = mand.Data_nascimento.HasValue ? new[] { FormataData(mand.Data_nascimento) } : null
                },
                prazo = mand.PrazoDaPrisao.GetValueOrDefault(),
                prazoSpecified = mand.PrazoDaPrisao.HasValue,
                recaptura = mand.Recaptura.GetValueOrDefault(),
                recapturaSpecified = mand.Recaptura.HasValue,
                sinteseDecisao = mand.SinteseDecisao,
                penaImposta = mand.PenaImposta,
                regimeCumprimentoPena = mand.Regime,
                valorFianca = mand.ValorFianca.GetValueOrDefault(),
                valorFiancaSpecified = mand.ValorFianca.HasValue,
                orgaoJulgador = new orgaoJulgadorMandado { nome = mand.Lotacao, municipio = mand.Comarca, UF = mand.Uf, numeroGrauJurisdicao = 1, numeroGrauJurisdicaoSpecified = true }
            };

            // Códigos do banco começam em 1, na ordem das enumerações do serviço.
            if (mand.CodTipoPrisao.GetValueOrDefault() > 0 && System.Enum.IsDefined(typeof(tipoPrisaoMandado), mand.CodTipoPrisao.Value - 1))
            {
                // A database code of 3 becomes enum value 2; a null or zero code, or one past the
                // enum's last value, leaves tipoPrisao unset and unspecified.
                mandado.tipoPrisao = (tipoPrisaoMandado)(mand.CodTipoPrisao.Value - 1);
                mandado.tipoPrisaoSpecified = true;
            }
            if (mand.Data_delito.HasValue)
            {
                // The offence date is sent as three separate numbers, each with its own Specified
                // flag; without a date none of them is sent.
                mandado.diaDelito = mand.Data_delito.Value.Day;
                mandado.mesDelito = mand.Data_delito.Value.Month;
                mandado.anoDelito = mand.Data_delito.Value.Year;
                mandado.diaDelitoSpecified = mandado.mesDelitoSpecified = mandado.anoDelitoSpecified = true;
            }
            if (mand.NumeroProcedimento.HasValue && mand.CodTipoProcedimento.GetValueOrDefault() > 0 && System.Enum.IsDefined(typeof(tipoProcedimentoOrigem), mand.CodTipoProcedimento.Value - 1))
            {
                // Sent only when there is a procedure number and its type code minus 1 is a
                // defined enum value, the same shift used for the prison type; otherwise
                // procedimentosOrigem stays unset.
                mandado.procedimentosOrigem = new[]
                {
                    new procedimentoOrigem
                    {
                        numeroProcedimento = mand.NumeroProcedimento.Value.ToString(),
                        tipoProcedimentoOrigem = (tipoProcedimentoOrigem)(mand.CodTipoProcedimento.Value - 1),
                        tipoProcedimentoOrigemSpecified = true
                    }
                };
            }

            MandadoPrisaoServiceWS servicoClient = new MandadoPrisaoServiceWS();
            servicoClient.Url = homologacao ? global::TALNOBEX.Apolo.Properties.Settings.Default.MandadoPrisaoServiceHomologacao : global::TALNOBEX.Apolo.Properties.Settings.Default.MandadoPrisaoService;
            ServicePointManagerValidacao();

            enviarMandado requisicao = new enviarMandado { chaveAcesso = "YOUR_ACCESS_KEY", mandados = new[] { mandado } };

            // Event handlers run in the order they were added, so GravarRecibo, added first,
            // writes the receipt before the caller's handler sees the result; it gets cnx directly
            // rather than the shared field, which a later call may have changed by then.
            servicoClient.enviarMandadoCompleted += (s, e) => GravarRecibo(cnx, mand, e);
            // Removing before adding keeps the caller's handler attached to this client only once.
            servicoClient.enviarMandadoCompleted -= enviarMandadoCompleted;
            servicoClient.enviarMandadoCompleted += enviarMandadoCompleted;
            // Returns at once; the outcome, including any error, arrives only through the
            // enviarMandadoCompleted handlers.
            servicoClient.enviarMandadoAsync(requisicao);
        }

        /// <summary>
        /// Recibo do envio: protocolo, data, pendências e quantidades do comprovante do CNJ.
        /// </summary>
        private static void GravarRecibo(string cnx, MandadoBNMP mand, enviarMandadoCompletedEventArgs e)
        {
            // Nothing is recorded on failure or cancellation; the check must come first because
            // reading e.Result when Error is set throws.
            if (e.Error != null || e.Cancelled)
                return;
            comprovante comp = e.Result.@return;
            using (SQLMandadosDataContext dc = new SQLMandadosDataContext(cnx))
            {
                // dataEnvio is parsed with the pt-BR culture, so the day comes before the month;
                // pendencias are joined one per line and stay null when the comprovante has none,
                // and SituacaoMandado keeps the local situation as it was at sending time.
                dc.ReciboEnvioBnmps.InsertOnSubmit(new ReciboEnvioBnmp
                {
                    Numero_Mandado = mand.Numero_mandado,
                    DataEnvio = DateTime.Parse(comp.dataEnvio, new CultureInfo("pt-BR")),
                    NumeroProtocolo = comp.numeroProtocolo.ToString(),
                    Pendencias = comp.pendencias == null ? null : string.Join("\n", comp.pendencias.Select(p => p.pendencias)),
                    QtdeMandadoPendente = comp.qtdMandadoPendente,
                    QtdeMandadoRecebido = comp.qtdMandadoRecebido,
                    SituacaoMandado = mand.SituacaoMandado,
                    DataRecibo = DateTime.Now,
                    Cod_usuario = ApoloApp.CodigoUsuario
                });
                dc.SubmitChanges();
            }
        }

        private static void ServicePointManagerValidacao()
        {
            // Removing before adding keeps a single registration of the callback however many
            // warrants are sent.
            System.Net.ServicePointManager.ServerCertificateValidationCallback -= ValidateServerCertificate;
            System.Net.ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;
        }

        /// <summary>
        /// Aceita o certificado do servidor do CNJ quando a cadeia é válida ou só falta a
        /// cadeia (certificado ICP-Brasil fora do repositório raiz da máquina).
        /// </summary>
        public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None || sslPolicyErrors == SslPolicyErrors.RemoteCertificateChainErrors;
        }

        /// <summary>
        /// Situação local do mandado para o BNMP: 2 cumprido, 3 revogado, as demais aguardando
        /// cumprimento.
        /// </summary>
        public static tipoSituacaoMandado GetTipoSituacaoMandado(int situacao)
        {
            // Only 2 and 3 have situations of their own; 0, which is also what a null
            // SituacaoMandado becomes, 1 and every other code map to AGUARDANDO_CUMPRIMENTO.
            switch (situacao)
            {
                case 2: return tipoSituacaoMandado.CUMPRIDO;
                case 3: return tipoSituacaoMandado.REVOGADO;
                default: return tipoSituacaoMandado.AGUARDANDO_CUMPRIMENTO;
            }
        }

        /// <summary>
        /// Número único no padrão CNJ (Res. 65): NNNNNNN-DD.AAAA.J.TR.OOOO.
        /// </summary>
        public static string formataNumero(string numeroUnico)
        {
            // Non-digits are dropped and the rest is left-padded to 20 digits before being sliced
            // into groups of 7-2-4-1-2-4; e.g. 12345678901234567890 gives
            // 1234567-89.0123.4.56.7890, 123 gives 0000000-00.0000.0.00.0123 and null gives all
            // zeros. When there are more than 20 digits, only the first 20 are used.
            string digitos = new string((numeroUnico ?? "").Where(char.IsDigit).ToArray()).PadLeft(20, '0');
            return string.Format("{0}-{1}.{2}.{3}.{4}.{5}", digitos.Substring(0, 7), digitos.Substring(7, 2), digitos.Substring(9, 4), digitos.Substring(13, 1), digitos.Substring(14, 2), digitos.Substring(16, 4));
        }

        private static string FormataData(DateTime? data)
        {
            // Null stays null, so a missing date such as dataValidade is left out rather than sent
            // empty.
            return data.HasValue ? data.Value.ToString("dd/MM/yyyy") : null;
        }
    }
}
