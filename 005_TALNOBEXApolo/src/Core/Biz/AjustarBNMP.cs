/*
 * Reconciles mandado sequence numbers and sends mandado data to the MandadoPrisaoServiceWS web
 * service. ReenviarSituacao reads the mandados of protocols with clashing sequence numbers and
 * renumbers them from 1 within each protocol. It writes each new number back through
 * AtualizaSeqMandado and builds status records through CarregaMandado for those whose mapped
 * status is 2 or 3. alterarMandado then posts that list asynchronously, and the answer reaches a
 * completion handler. EnviarMandado sends one mandado through BizBnmp under a wait cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Data;
using Dapper;
using System.Data.SqlClient;
using System.Data;
using TALNOBEX.Apolo.WsBNMP;
using System.Net;
using System.Net.Security;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Core.Biz
{
    public class AjustarBNMP
    {

        private void ws1_enviarMandadoCompleted(object sender, TALNOBEX.Apolo.WsBNMP.enviarMandadoCompletedEventArgs e)
        {
            comprovante comp = new comprovante();

            ApoloApp.GetConnection();
        }

        /// <summary>
        /// Row shape for the ReenviarSituacao query; AutoMapper fills it by matching the selected
        /// column names to these property names.
        /// </summary>
        public class MandadoBNMP
        {
            public int Numero_mandado { get; set; }
            public int Protocolo { get; set; }
            public string NumeroUnico { get; set; }
            public int SeqMandadoProcesso { get; set; }
            public byte SituacaoMandado { get; set; }
        }

        /// <summary>
        /// Writes the new sequence number and sets Chave_ocorrencia to -1 in one update. Each call
        /// opens and closes its own connection, so ReenviarSituacao makes one round trip per row.
        /// </summary>
        private static void AtualizaSeqMandado(MandadoBNMP mand, int seq)
        {
            string sql = string.Format(@"Update Mandados set SeqMandadoProcesso={0}, Chave_ocorrencia = -1 where Numero_mandado={1}",seq,mand.Numero_mandado);

            SqlConnection oCon = new SqlConnection();
            SqlCommand oCmd = new SqlCommand();

            oCon.ConnectionString = ApoloApp.GetConnection();
            oCmd.Connection = oCon;

            oCmd.CommandText = sql;
            oCon.Open();
            oCmd.ExecuteNonQuery();
            oCon.Close();
        }

        /// <summary>
        /// Loads the mandado through BizBnmp and passes it to BizBnmp.enviarMandado, with
        /// ws1_enviarMandadoCompleted as the handler and the environment flag from ApoloApp. The
        /// cursor is reset on both paths, and errors are shown in a message box rather than
        /// rethrown.
        /// </summary>
        private void EnviarMandado(int numerMandado)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string txtConexao = ApoloApp.GetConnection();
                BizBnmp.SetConexao(txtConexao);
                BizBnmp.MandadoBNMP mand = BizBnmp.GetMandado(numerMandado);

                enviarMandadoCompletedEventHandler h = new enviarMandadoCompletedEventHandler(ws1_enviarMandadoCompleted);
                bool homolicaca = ApoloApp.isHomologacao();
                BizBnmp.enviarMandado(txtConexao, mand, ref h, homolicaca);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);   
            }

        }

        /// <summary>
        /// Posts all given status records in one asynchronous request and returns before the
        /// service answers. Setup exceptions go to a message box, while failures of the call itself
        /// arrive in the handler's event args.
        /// </summary>
        public void alterarMandado(List<situacaoMandado> situacaoDeMandadosParaEnviar, ref enviarSituacaoMandadoCompletedEventHandler enviarSituacaoMandadoCompleted, bool homologacao)
        {
            try
            {
                enviarSituacaoMandado requisicao = new enviarSituacaoMandado();

                MandadoPrisaoServiceWS servicoClient = new MandadoPrisaoServiceWS();


                // The flag only chooses which configured URL the client targets; ReenviarSituacao
                // always passes false.
                if (homologacao)
                {
                    servicoClient.Url = TALNOBEX.Apolo.Properties.Settings.Default.MandadoPrisaoServiceHomologacao;
                }
                else
                {
                    servicoClient.Url = TALNOBEX.Apolo.Properties.Settings.Default.MandadoPrisaoService;
                }
                requisicao.chaveAcesso = "YOUR_ACCESS_KEY";
                ServicePointManager.ServerCertificateValidationCallback += BizBnmp.ValidateServerCertificate;

                requisicao.situacoes = situacaoDeMandadosParaEnviar.ToArray();

                // Removing before adding keeps the handler attached once, so it fires once per
                // completed call.
                servicoClient.enviarSituacaoMandadoCompleted -= enviarSituacaoMandadoCompleted;
                servicoClient.enviarSituacaoMandadoCompleted += enviarSituacaoMandadoCompleted;
                servicoClient.enviarSituacaoMandadoAsync(requisicao);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// tipoSituacaoSpecified must be true, or the XML serializer leaves tipoSituacao out of the
        /// request.
        /// </summary>
        internal situacaoMandado CarregaMandado(string numeroMandado, string numeroProcesso, int Situacao)

        {
            TALNOBEX.Apolo.WsBNMP.situacaoMandado novaSituacao;

            novaSituacao = new situacaoMandado 
            { 
                numeroMandado = numeroMandado, 
                numeroProcessoR65 = numeroProcesso, 
                tipoSituacao = BizBnmp.GetTipoSituacaoMandado(Situacao),
                tipoSituacaoSpecified = true
            };

            return novaSituacao;
        }

        public void ReenviarSituacao()
        {
            enviarSituacaoMandadoCompletedEventHandler h = new enviarSituacaoMandadoCompletedEventHandler(ws1_enviarSituacaoMandadoCompleted);
            // The subquery finds protocols that hold some SeqMandadoProcesso more than once among
            // rows with Cod_parte > 0. The join back is on Protocolo alone, so rows come for the
            // mandados of those protocols, not just the clashing ones. Ordering by protocol is
            // required, because the renumbering below resets only when the protocol changes
            // between consecutive rows.
            string sql = @"Select m.Numero_mandado, m.Protocolo, p.NumeroUnico, m.SeqMandadoProcesso, m.SituacaoMandado from 
                            (Select Protocolo, SeqMandadoProcesso from Mandados 
                                where Cod_parte > 0 
                            group by Protocolo, SeqMandadoProcesso
                            having count(*) > 1) as tb
                            inner join Mandados m on m.Protocolo = tb.Protocolo 
                            inner join Processo p on p.Protocolo = m.Protocolo
                            where m.Cod_parte > 0
                            order by m.Protocolo, m.Numero_mandado";

            AutoMapper.Mapper.CreateMap<IDataReader, MandadoBNMP>();

            SqlConnection oCon = new SqlConnection();
            SqlCommand oCmd = new SqlCommand();

            oCon.ConnectionString = ApoloApp.GetConnection();
            oCmd.Connection = oCon;

            oCmd.CommandText = sql.ToString();
            oCon.Open();

            List<MandadoBNMP> mandados = AutoMapper.Mapper.Map<IDataReader, List<MandadoBNMP>>(oCmd.ExecuteReader(CommandBehavior.SequentialAccess)).ToList();

            int protocolo = 0;
            int seq = 1;
            List<situacaoMandado> situacaoDeMandadosParaEnviar = new List<situacaoMandado>();
            mandados.ForEach
            (mand =>
            {
                byte situacao = mand.SituacaoMandado;

                // 11 and 5 become 3, 4 becomes 2, and 12 and every other value stay as read; only
                // a result of 2 or 3 is sent.
                switch (situacao)
                {
                    case 12: { break; }
                    case 11: { situacao = 3; break; }
                    case 5: { situacao = 3; break; }
                    case 4: { situacao = 2; break; }
                    default:
                        break;
                }


                // Example: rows with protocols 100, 100, 200 get seq 1, 2, 1. protocolo starts at
                // 0, so the first row also starts at 1.
                if (protocolo != mand.Protocolo)
                {
                    seq = 1;
                }

                // Formatted NumeroUnico plus a dot and seq padded to four digits, so seq 2 gives
                // the suffix .0002. The process number sent is the formatted NumeroUnico alone.
                string numerounico = BizBnmp.formataNumero(mand.NumeroUnico) + "." + seq.ToString().PadLeft(4, '0'); ;

                TALNOBEX.Apolo.WsBNMP.situacaoMandado mandadoParaEnviar;
                if (new byte[] { 2, 3 }.Contains(situacao))
                {
                    mandadoParaEnviar = CarregaMandado(numerounico, BizBnmp.formataNumero(mand.NumeroUnico), situacao);
                    situacaoDeMandadosParaEnviar.Add(mandadoParaEnviar);
                }
                // Every returned row is renumbered in the database, whether or not its status is
                // sent.
                AtualizaSeqMandado(mand, seq);
                protocolo = mand.Protocolo;
                seq++;
            }
            );
            // An empty list is still posted as a request.
            alterarMandado(situacaoDeMandadosParaEnviar, ref h, false);
        }

        /// <summary>
        /// Reading Result rethrows the call's error, or throws if the call was cancelled.
        /// </summary>
        private static void ws1_enviarSituacaoMandadoCompleted(object sender, TALNOBEX.Apolo.WsBNMP.enviarSituacaoMandadoCompletedEventArgs e)
        {
            var resultado = e.Result;
        }
    }
}
