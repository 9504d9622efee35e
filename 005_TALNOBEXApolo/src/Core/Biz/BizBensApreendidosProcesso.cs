/*
 * Manages seized-goods records tied to court cases, sitting between callers and a Dapper
 * data-access class. Most methods run one data-access call inside DBCommand and hand back its
 * result, with a default empty list, object or string if the call never assigns. A few methods add
 * business rules. They create a case record on first use, subtract forwarded quantities from items
 * when an outgoing movement is recorded, and add them back when a forwarding is restored. They
 * also write certificate-style progress notes built from the two templates. Each write is paired
 * with a call to LogBensApreendidos, which stamps the current user, time, action and entity type
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Biz.EnumBussiness;
using TALNOBEX.Apolo.Core.Bussiness;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Enum;
using TALNOBEX.Apolo.Model.BensApreendidos;
using TALNOBEX.Apolo.Model.BensApreendidos.Enums;
using TALNOBEX.Apolo.Model.BensApreendidos.Relatorio;
using Processo = TALNOBEX.Apolo.Model.BensApreendidos.Processo;

namespace TALNOBEX.Apolo.Core.Biz
{
    /// <summary>
    /// Business class for seized-goods case records, using DataAccessDapperBensApreendidos through
    /// the generic Biz base for its DataAccess and DBCommand members.
    /// </summary>
    public class BizBensApreendidosProcesso : Biz<Model.BensApreendidos.BensApreendidosProcesso, DataAccessDapperBensApreendidos>
    {
        /// <summary>
        /// Template for the progress note written when an outgoing movement is added;
        /// {numeroOficio} and {numeroUnico} are filled in with string.Replace, so a null office
        /// number removes its placeholder.
        /// </summary>
        public const string CertidaoAndamentoSaida = "Certifico que despachei as apreensões relacionadas no Ofício n.º {numeroOficio}, referente ao n.º único {numeroUnico}";
        /// <summary>
        /// Template for the progress note written when an incoming movement is added; the same
        /// placeholder substitution applies.
        /// </summary>
        public const string CertidaoAndamentoEntrada = "Certifico que recebi as apreensões relacionadas no Ofício n.º {numeroOficio}, referente ao n.º único {numeroUnico}";

        /// <summary>
        /// Selects the Dapper access type in the base class, which opens its own data access.
        /// </summary>
        public BizBensApreendidosProcesso()
            : base(eAccessType.Dapper)
        {

        }

        /// <summary>
        /// Hands an existing connection and transaction to the base class, so this object works on
        /// the caller's connection and transaction.
        /// </summary>
        public BizBensApreendidosProcesso(System.Data.IDbConnection connection, System.Data.IDbTransaction transaction)
            : base(connection, transaction)
        { }

        /// <summary>
        /// Inserts the entity and writes an "Adicionar" log row in the same DBCommand call.
        /// </summary>
        public override void Add(Model.BensApreendidos.BensApreendidosProcesso entity)
        {
            DBCommand(() =>
                {
                    this.DataAccess.Add(entity);
                    LogBensApreendidos(entity, eTipoAcao.Adicionar);
                });
        }

        /// <summary>
        /// Cria insere no banco se não existir e retorna o id se caso o processo não exista
        /// Traz o id se existir dado os parametros passados
        /// </summary>
        /// <param name="Protocolo"></param>
        /// <param name="ComarcaID"></param>
        /// <returns></returns>
        public BensApreendidosProcesso ProcessoTelaCadastro(int Protocolo, int ComarcaID, string Inquerito)
        {
            // Loads every case through GetAll and filters in memory, outside DBCommand; the first
            // match on protocol plus comarca wins, so duplicates on that pair are not detected.
            var processo = GetAll().Where(x => x.Protocolo == Protocolo && x.ComarcaID == ComarcaID).FirstOrDefault();
            if (processo == null)
            {
                // No case exists for this protocol and comarca yet, so one is built with the
                // current time as registration date and the given inquiry number.
                processo = new BensApreendidosProcesso()
                {
                    ComarcaID = ComarcaID,
                    Protocolo = Protocolo,
                    DataCadastro = DateTime.Now,
                    NumeroInquerito = Inquerito,
                };

                // Add already writes an "Adicionar" log row, so together with the next line a
                // newly created case gets two log entries.
                Add(processo);
                LogBensApreendidos(processo, eTipoAcao.Adicionar);
            }
            return processo;
        }


        /// <summary>
        /// Verifica Valores da página de Bens apreendidos
        /// Localização, Órgão Externo
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, object> ValuesList()
        {
            // This instance is replaced by the data-access result in the next step, so only that
            // dictionary is returned.
            Dictionary<string, object> vls = new Dictionary<string, object>();
            DBCommand(() =>
            {
                vls = this.DataAccess.ValueList();
                // Dictionary.Add throws if ValueList already returned a key named
                // "LotacoesDaComarca" or "OrgaoExterno".
                vls.Add("LotacoesDaComarca", this.LotacoesDaComarca());
                vls.Add("OrgaoExterno", this.OrgaoExterno());
            });

            return vls;
        }

        /// <summary>
        /// Condiciona se houve busca ou não para trazer com filtro apenas as ultimas movimentações ou todas
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="pagina"></param>
        /// <returns></returns>
        public List<BensApreendidosProcessoList> Listar(string filtro, int pagina, BensApreendidosTipoFiltroEnum tipoFiltro)
        {
            // Starts as an empty list so callers receive an empty list, not null, when DBCommand
            // does not assign it.
            var list = Enumerable.Empty<BensApreendidosProcessoList>().ToList();

            DBCommand(() =>
            {

                // Filtering, paging and the choice between latest movements and all movements are
                // done by the data layer from these three arguments.
                list = DataAccess.Listar(filtro, pagina, tipoFiltro);
            });
            return list;
        }

        /// <summary>
        /// Lista processos que tem movimentos de entrada por um processo determinado
        /// </summary>
        /// <param name="processoId"></param>
        /// <param name="filtro"> </param>
        /// <returns></returns>
        public List<TALNOBEX.Apolo.Model.BensApreendidos.BensApreendidosProcessoMovimentoList> ListarMovimentos(int processoId, string filtro)
        {
            // The same empty-list default as in Listar applies here.
            var list = Enumerable.Empty<BensApreendidosProcessoMovimentoList>().ToList();
            DBCommand(() =>
            {
                list = DataAccess.ListarMovimentos(processoId, filtro);
            });

            return list;
        }

        /// <summary>
        /// Passes the protocol and comarca through to the data layer and returns its yes/no answer;
        /// false is returned if DBCommand never assigns.
        /// </summary>
        public bool ProcessoComBensApreendidosSemDestinacaoDefinitiva(int protocolo, int comarcaId)
        {
            var temBensApreendidos = false;

            DBCommand(() =>
            {
                temBensApreendidos = DataAccess.ProcessoComBensApreendidosSemDestinacaoDefinitiva(protocolo, comarcaId);
            });

            return temBensApreendidos;
        }

        /// <summary>
        /// Listar Movimentos 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<BensApreendidosProcessoMovimentoList> ListarMovimentacoes(int id)
        {
            // Uses the one-argument data-access overload of ListarMovimentos, unlike
            // ListarMovimentos above, which also passes a filter.
            var list = Enumerable.Empty<BensApreendidosProcessoMovimentoList>().ToList();
            DBCommand(() => {
                list = DataAccess.ListarMovimentos(id);
            });

            return list;
        }

        /// <summary>
        /// Lista Itens de Processo CRUD
        /// </summary>
        /// <param name="ProcessoID"></param>
        /// <returns></returns>
        public List<BensApreendidosItemList> ListarItensDoProcesso(int ProcessoID, bool incluirBensDesativados = false)
        {
            var list = new List<BensApreendidosItemList>();
            DBCommand(() => {
                list = DataAccess.ListarItensDoProcesso(ProcessoID, incluirBensDesativados);
            });
            return list;
        }

        /// <summary>
        /// Lista bens ativos
        /// </summary>
        /// <param name="protocolo"></param>
        /// <param name="comarcaId"></param>
        /// <returns></returns>
        public List<BensApreendidosProcessoListSimplificado> ListarItensDoProcesso(int protocolo, int comarcaId)
        {
            var list = new List<BensApreendidosProcessoListSimplificado>();

            DBCommand(() => {
                list = DataAccess.ListarItensDoProcesso(protocolo, comarcaId);
            });

            return list;
        }

        /// <summary>
        /// Lista Itens do Ofício de entrada onde o usuario pode dar baixa
        /// </summary>
        /// <param name="MovimentoID"></param>
        /// <param name="incluirExcluidos">Caso true, incluirá itens que foram 
        /// excluidos de algum movimento</param>
        /// <returns></returns>
        public List<BensApreendidosItem> ListarItensDoOficio(int MovimentoID, bool incluirExcluidos = false)
        {
            var list = new List<BensApreendidosItem>();
            DBCommand(() =>
            {
                list = DataAccess.ListarItensDoOficio(MovimentoID, incluirExcluidos);
            });
            return list;
        }


        /// <summary>
        /// Feeds the "LotacoesDaComarca" entry of ValuesList.
        /// </summary>
        internal List<object> LotacoesDaComarca()
        {
            var list = Enumerable.Empty<object>().ToList();
            DBCommand(() =>
            {
                // When ApoloApp.CodigoComarca is 0, comarca 31 is queried instead;
                // ObterProcessoPorNumeroUnico uses the same fallback.
                list = DataAccess.LotacoesDaComarca(ApoloApp.CodigoComarca == 0 ? 31 : ApoloApp.CodigoComarca);
            });

            return list;
        }

        /// <summary>
        /// Feeds the "OrgaoExterno" entry of ValuesList.
        /// </summary>
        internal List<object> OrgaoExterno()
        {
            var list = Enumerable.Empty<object>().ToList();
            DBCommand(() =>
            {
                list = DataAccess.OrgaoExterno();
            });

            return list;
        }

        /// <summary>
        /// NomeDestinatario
        /// </summary>
        /// <param name="usuarioComarcaId"></param>
        /// <param name="idLotacao"></param>
        /// <returns></returns>
        public string NomeDestinatario(int usuarioComarcaId, string idLotacao)
        {
            string nome = "";
            DBCommand(() =>
            {
                // The empty-string default is returned only if DBCommand does not run the
                // assignment.
                nome = DataAccess.NomeDestinatario(usuarioComarcaId, idLotacao);
            });
            return nome;
        }

        /// <summary>
        /// Obter código do bem do processo relacionado conforme lógica:
        /// Pegar último código cadastrado no bben e somar 1
        /// </summary>
        /// <returns> Retorna código único</returns>
        public int ObterCodigoItem()
        {
            // Holds the highest stored item code as read by the data layer; example: if it returns
            // 41, the method returns 42.
            int? codigo = 0;
            DBCommand(() =>
            {
                codigo = DataAccess.ObterCodigoItem();
            });
            // A null from the data layer raises NullReferenceException, so the increment below
            // always works on a value.
            if (codigo == null)
            {
                throw new NullReferenceException("Código do bem não pode ser nulo");
            }
            // The code is computed here and not stored, so it is reserved only once the caller
            // saves an item using it.
            return codigo.Value + 1;
        }

        /// <summary>
        /// Returns the items for one office movement, with an empty list as the default.
        /// </summary>
        public virtual List<BensApreendidosItem> ObterBens(int movimentoOficioId)
        {
            var list = new List<BensApreendidosItem>();
            DBCommand(() =>
            {
                list = DataAccess.ObterBens(movimentoOficioId);
            });
            return list;
        }

        /// <summary>
        /// Returns only the items forwarded under this office movement.
        /// </summary>
        public virtual List<BensApreendidosItem> ObterBensEncaminhados(int movimentoOficioId)
        {
            var list = new List<BensApreendidosItem>();
            DBCommand(() =>
            {
                list = DataAccess.ObterBensEncaminhados(movimentoOficioId);
            });
            return list;
        }

        /// <summary>
        /// RestaurarBem reads the forwarded quantity from this result.
        /// </summary>
        public virtual BensApreendidosEncaminhamento ObterEncaminhamentoBem(int bemId)
        {
            var bemEncaminhamento = new BensApreendidosEncaminhamento();
            DBCommand(() =>
            {
                bemEncaminhamento = DataAccess.ObterEncaminhamentoBem(bemId);
            });
            return bemEncaminhamento;
        }

        /// <summary>
        /// Returns the movement record for this office id, or the new empty object if DBCommand
        /// does not assign it.
        /// </summary>
        public virtual BensApreendidosMovimento ObterMovimentoOficio(int movimentoOficioId)
        {
            var movimentoOficio = new BensApreendidosMovimento();
            DBCommand(() =>
            {
                movimentoOficio = DataAccess.ObterMovimentoOficio(movimentoOficioId);
            });
            return movimentoOficio;
        }

        /// <summary>
        /// Returns the movement links for one case item.
        /// </summary>
        public virtual List<BensApreendidosMovimentoItem> ObterMovimentoItem(int processoItemId)
        {
            var list = new List<BensApreendidosMovimentoItem>();
            DBCommand(() =>
            {
                list = DataAccess.ObterMovimentoItem(processoItemId);
            });
            return list;
        }

        /// <summary>
        /// The argument is the movement to exclude: items linked to it are left out of the result.
        /// </summary>
        public virtual List<BensApreendidosItem> ObterBensNaoVinculadosAoMovimentoOficio(int movimentoOficioIdNegacao)
        {
            var list = new List<BensApreendidosItem>();
            DBCommand(() =>
            {
                list = DataAccess.ObterBensNaoVinculadosAoMovimentoOficio(movimentoOficioIdNegacao);
            });
            return list;
        }

        /// <summary>
        /// Looks the case up by GUID; the movement methods below also use DataAccess.Find directly.
        /// </summary>
        public BensApreendidosProcesso Find(System.Guid guid)
        {
            BensApreendidosProcesso proc = new Model.BensApreendidos.BensApreendidosProcesso();
            DBCommand(() => { proc = this.DataAccess.Find(guid); });
            return proc;
        }

        /// <summary>
        /// Obter Movimentos de Entrada e/ou Saida do Processo
        /// </summary>
        /// <param name="processoId"></param>
        /// <returns></returns>
        public virtual List<BensApreendidosMovimento> ObterMovimentos(int processoId)
        {
            // Returns incoming and outgoing movements of the case in one list.
            var listMov = new List<BensApreendidosMovimento>();
            DBCommand(() => 
            {
                listMov = DataAccess.ObterMovimentos(processoId);
            });

            return listMov;
        }

        /// <summary>
        /// Verificar se existe processo com bem cadastrado
        /// </summary>
        /// <returns></returns>
        public bool ExisteBemCadastrado()
        {
            // Answers whether any case has an item registered; false is the default if DBCommand
            // never assigns.
            bool existeBem = false;
            DBCommand(() =>
            {
                existeBem = DataAccess.ExisteBemCadastrado();
            });

            return existeBem;
        }

        /// <summary>
        /// Used by RestaurarBem to read the current balance before changing it.
        /// </summary>
        public virtual BensApreendidosItem ObterBem(int bemId)
        {
            var bem = new BensApreendidosItem();
            DBCommand(() =>
            {
                bem = DataAccess.ObterBem(bemId);
            });
            return bem;
        }

        /// <summary>
        /// Looks the item up by its numeric code, not by id, and shapes it for label printing.
        /// </summary>
        public virtual EtiquetaDTO ObterBemPorCodigoParaEtiqueta(decimal codigo)
        {
            var bem = new EtiquetaDTO();
            DBCommand(() =>
            {
                bem = DataAccess.ObterBemPorCodigoParaEtiqueta(codigo);
            });
            return bem;
        }

        public virtual void RestaurarBem(int bemId)
        {
            // Both reads run in their own DBCommand calls before the update below, so the values
            // are read first and written back later.
            var bem = this.ObterBem(bemId);
            var bemEncaminhamento = this.ObterEncaminhamentoBem(bemId);
            // Restoring adds this forwarding's quantity back to the current balance; the item
            // stays marked as forwarded while other forwarded units remain out.
            bem.QuantidadeAtualizada = bem.QuantidadeAtualizada + bemEncaminhamento.Quantidade.GetValueOrDefault();
            // Worked example: balance 7, forwarded 3, original 10 gives 10, which is not below 10,
            // so Encaminhado becomes false; a null forwarded quantity counts as 0.
            bem.Encaminhado = bem.QuantidadeAtualizada < bem.Quantidade;

            // The forwarding row is marked with an exclusion date and then updated, not deleted.
            bemEncaminhamento.DataExclusao = DateTime.Now;

            DBCommand(() =>
            {
                // AtualizarBem opens its own DBCommand and logs the item, so this block logs the
                // item twice.
                this.AtualizarBem(bem);
                DataAccess.AtualizarEncaminhamento(bemEncaminhamento);
                LogBensApreendidos(bem, eTipoAcao.Atualizar);
                LogBensApreendidos(bemEncaminhamento, eTipoAcao.Atualizar);
            });
        }

        public void AdicionarBem(BensApreendidosItem itemProc, BensApreendidosMovimentoItem itemMov)
        {
            DBCommand(() =>
            {
                // The item and its movement link are inserted in one data-access call, then each
                // is logged separately.
                DataAccess.AdicionarBem(itemProc, itemMov);
                LogBensApreendidos(itemProc, eTipoAcao.Adicionar);
                LogBensApreendidos(itemMov, eTipoAcao.Adicionar);
            });
        }

        public void AdicionarLocalizcaoBem(string localizacao, int codigoBem)
        {
            DBCommand(() =>
            {
                // No log row is written for a location change.
                DataAccess.AdicionarLocalizcaoBem(localizacao, codigoBem);
            });
        }

        public void AtualizarBem(BensApreendidosItem itemProc)
        {
            DBCommand(() =>
            {
                // Calls the data layer's AtualiazarBem, spelled as it stands there.
                DataAccess.AtualiazarBem(itemProc);
                LogBensApreendidos(itemProc, eTipoAcao.Atualizar);
            });
        }

        public void VincularBem(BensApreendidosMovimentoItem itemMov)
        {
            DBCommand(() =>
            {
                // The movement is read before linking and the result is not used here.
                DataAccess.ObterMovimentoOficioSingle(itemMov.BensApreendidosMovimentoID);
                DataAccess.VincularBem(itemMov);
                LogBensApreendidos(itemMov, eTipoAcao.Adicionar);
            });
        }

        public void VincularBem(List<BensApreendidosMovimentoItem> itensMov)
        {
            DBCommand(() =>
            {
                // The list must hold at least one entry: FirstOrDefault on an empty list gives
                // null, and reading its movement id then throws.
                DataAccess.ObterMovimentoOficioSingle(itensMov.FirstOrDefault().BensApreendidosMovimentoID);
                foreach (var item in itensMov)
                {
                    DataAccess.VincularBem(item);
                }
                // Only one log row is written for the whole batch, using the first item.
                LogBensApreendidos(itensMov.FirstOrDefault(), eTipoAcao.Adicionar);
            });
        }

        public void ExcluirBem(BensApreendidosMovimentoItem itemMov, BensApreendidosItem bem)
        {
            DBCommand(() =>
            {
                DataAccess.ObterMovimentoOficioSingle(itemMov.BensApreendidosMovimentoID);
                // The movement link is removed before the item itself, and both removals are
                // logged afterwards.
                DataAccess.ExcluirVinculoBemOficio(itemMov);
                DataAccess.ExcluirBem(bem);
                LogBensApreendidos(itemMov, eTipoAcao.Excluir);
                LogBensApreendidos(bem, eTipoAcao.Excluir);
            });
        }

        public Processo ObterProcessoPorNumeroUnico(string numeroUnico)
        {
            var processo = new Processo();
            DBCommand(() =>
            {
                // The comarca falls back to 31 when ApoloApp.CodigoComarca is 0, as in
                // LotacoesDaComarca.
                processo = DataAccess.ObterProcessoPorNumeroUnico(numeroUnico, ApoloApp.CodigoComarca == 0 ? 31 : ApoloApp.CodigoComarca);
            });

            return processo;
        }

        public string ObterNomeImpressora()
        {
            string impressora = "";
            DBCommand(() =>
            {
                impressora = DataAccess.Parametrizacao().NomeImpressora;
            });

            // A null printer name from the parameter settings comes back as an empty string.
            return impressora ?? "";
        }

        public void AdicionarMovimentoEntrada(BensApreendidosMovimento mov)
        {
            DBCommand(() =>
            {
                // The case is loaded before the movement is inserted so its unique number can go
                // into the note; the cast throws if the movement has no case GUID.
                var processo = this.DataAccess.Find((Guid)mov.BensApreendidosProcessoGUID);
                var andamentoEntrada = CertidaoAndamentoEntrada.Replace("{numeroOficio}", mov.NumeroOficio).Replace("{numeroUnico}", processo.NumeroUnico);
                DataAccess.AdicionarMovimento(mov);
                // The note is recorded against the case re-read by GUID, with the current user and
                // lotação from ApoloApp.
                DataAccess.InserirAndamento(this.DataAccess.Find((Guid)mov.BensApreendidosProcessoGUID), ApoloApp.CodigoUsuario, andamentoEntrada, ApoloApp.CodigoLotacao);
                LogBensApreendidos(mov, eTipoAcao.Adicionar);
            });
        }

        public void AdicionarMovimentoSaida(BensApreendidosMovimento mov)
        {
            DBCommand(() =>
            {
                // The movement is inserted first, so its GUID exists when the forwarding rows
                // below point to it.
                DataAccess.AdicionarMovimento(mov);
                //Auxiliar
                var processo = this.DataAccess.Find((Guid)mov.BensApreendidosProcessoGUID);
                var andamentoSaida = CertidaoAndamentoSaida.Replace("{numeroOficio}", mov.NumeroOficio).Replace("{numeroUnico}", processo.NumeroUnico);

                foreach (var itemUpdt in mov.BensProcessoEncaminhar)
                {

                    //Atualiza Bem
                    var bem = this.DataAccess.ObterBem(itemUpdt.BensApreendidosItemID);
                    // Each forwarded quantity is subtracted from the item's balance; example:
                    // balance 10, forwarding 3 leaves 7. No check keeps the result at or above
                    // zero.
                    bem.QuantidadeAtualizada = bem.QuantidadeAtualizada - itemUpdt.Quantidade;
                    // The item is flagged as forwarded even if units remain; RestaurarBem
                    // recomputes the flag from the balance.
                    bem.Encaminhado = true;
                    this.DataAccess.AtualiazarBem(bem);
                    LogBensApreendidos(bem, eTipoAcao.Atualizar);

                    //Insere na tabela encaminhamentos
                    var bemEncaminhamento = new BensApreendidosEncaminhamento();
                    // The forwarding row records the quantity and item, so RestaurarBem can later
                    // add that quantity back.
                    bemEncaminhamento.Quantidade = itemUpdt.Quantidade;
                    bemEncaminhamento.BensApreendidosItemID = itemUpdt.BensApreendidosItemID;
                    //movimento de entrada que a passou para a comarca processadora
                    bemEncaminhamento.BensApreendidosMovimentoID = itemUpdt.BensApreendidosMovimentoID; 
                    bemEncaminhamento.BensApreendidosMovimentoGUID = itemUpdt.BensApreendidosMovimentoGUID; 
                    //movimento de saida que foi movimentado no baixa de processos
                    bemEncaminhamento.BensApreendidosNovoMovimentoGUID = mov.BensApreendidosMovimentoGUID;
                    DataAccess.AdicionarEcaminhamento(bemEncaminhamento);
                    LogBensApreendidos(bemEncaminhamento, eTipoAcao.Adicionar);
                }

                //Insere andamento de envio do ofício
                DataAccess.InserirAndamento(this.DataAccess.Find((Guid)mov.BensApreendidosProcessoGUID), ApoloApp.CodigoUsuario, andamentoSaida, ApoloApp.CodigoLotacao);
                LogBensApreendidos(mov, eTipoAcao.Adicionar);
            });
        }

        public void AtualizarMovimento(BensApreendidosMovimento mov)
        {
            DBCommand(() => {
                // The movement is updated as given; item balances and forwarding rows are left
                // unchanged.
                this.DataAccess.AtualizarMovimento(mov);
                LogBensApreendidos(mov, eTipoAcao.Atualizar);
            });
        }

        /// <summary>
        /// Busca processo dado o protocolo e a comarca
        /// </summary>
        /// <param name="protocolo"></param>
        /// <param name="comarcaId"></param>
        /// <returns></returns>
        public Processo ObterProcesso(int protocolo, int comarcaId)
        {
            var processo = new Processo();
            DBCommand(() =>
            {
                // Unlike ObterProcessoPorNumeroUnico, this uses the comarca passed in, with no
                // fallback to 31.
                processo = this.DataAccess.ObterProcesso(protocolo, comarcaId);
            });
            return processo;
        }

        /// <summary>
        /// Adicionar número de inquérito
        /// </summary>
        /// <param name="protocolo"></param>
        /// <param name="comarcaId"></param>
        /// <param name="numeroInquerito"></param>
        public void AdicionarNumeroInqueritoEAno(int protocolo, int comarcaId, int numeroInquerito, int ano)
        {
            DBCommand(() =>
            {
                // Stores the number and year as passed in and writes no log row.
                this.DataAccess.AdicionarNumeroInqueritoEAno(protocolo, comarcaId, numeroInquerito, ano);
            });
        }

        /// <summary>
        /// Obter Lotação de acordo com o protocolo e comarca
        /// </summary>
        public string ObterLotacao(int protocolo, int comarcaId)
        {
            string lotacao = "";
            DBCommand(() =>
            {
                // Reading Cod_lotacao requires ObterProcesso to return an object for this protocol
                // and comarca.
                var processo = this.DataAccess.ObterProcesso(protocolo, comarcaId);

                // A case with no lotação code gets the fixed text "Não contém vara vinculada." and
                // not a lookup result.
                if (!string.IsNullOrEmpty(processo.Cod_lotacao))
                    lotacao = this.DataAccess.ObterLotacao(processo.Cod_lotacao, comarcaId);
                else
                    lotacao = "Não contém vara vinculada.";
            });

            return lotacao;
        }

        public List<BensApreendidosRelatorio> RelatorioBensApreendidos(IDictionary<string, object> filtro)
        {
            var list = Enumerable.Empty<BensApreendidosRelatorio>().ToList();
            DBCommand(() =>
            {
                // The filter dictionary goes straight to the data layer, which decides which keys
                // it reads.
                list = DataAccess.RelatorioBensApreendidos(filtro);
            });

            return list;
        }

        /// <summary>
        /// Obter árvore com histórico de movimentos
        /// </summary>
        /// <returns></returns>
        public List<BensApreendidosMovimentoTree> ObterMovimentosTree(int processoId)
        {
            var list = new List<BensApreendidosMovimentoTree>();
            DBCommand(() => 
            {
                // Returns the movements as tree nodes for the history view.
                list = DataAccess.ObterMovimentosTree(processoId);
            });

            return list;
        }

        public List<Usuarios> ListaUsuarios()
        {
            var list = new List<Usuarios>();
            DBCommand(() =>
            {
                // Returns the user list from the data layer, or an empty list by default.
                list = DataAccess.ListaUsuarios();
            });

            return list;
        }

        /// <summary>
        /// Writes one log row per call; the row stores the runtime type name as the table and holds
        /// no entity id.
        /// </summary>
        private void LogBensApreendidos<T>(T obj, eTipoAcao acao) where T : class
        {
            if (obj == null)
            {
                // A null entity throws a plain Exception, so a null from a lookup passed here
                // aborts the surrounding operation.
                throw new Exception("Obj de registro de log não pode ser nulo");
            }

            var log = new BensApreendidosLog();
            log.Acao = acao.ToString();
            log.Data = DateTime.Now;
            // For a list argument this would record the list type's name; callers pass single
            // entities.
            log.Tabela = obj.GetType().Name;
            log.UsuarioID = ApoloApp.CodigoUsuario;

            DataAccess.AdicionarLog(log);
        }

    }
}
