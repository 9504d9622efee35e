/*
 * Reserves and records digital seal acts for the document open in the application's expedition
 * form. The constructor first refills the seal stock for idVara. It then works out which act types
 * apply: the one passed in, or those linked to the current form. It also decides whether the
 * alvara fields are needed and whether the act is free. Depending on the form's state, it inserts
 * new act records through GetSeloAto and InsereNovoAto, or rewrites existing ones through
 * UpdateAto, and inserts when UpdateAto finds nothing; any exception ends as an alert window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using static TALNOBEX.Apolo.Core.Data.DataSetCRUDParte;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Modulos.Expedicao.Helper;

namespace TALNOBEX.Apolo.Modulos.Expedicao
{
    /// <summary>
    /// All the work happens inside the three-argument constructor, so creating the object is the
    /// action itself; nothing is returned to the caller.
    /// </summary>
    internal class SeloDigital
    {
        /// <summary>
        /// Shared by every instance and created on first use; UpdateAto does not use it and opens
        /// its own context instead.
        /// </summary>
        private static SQLMandadosDataContext dataContext;

        private static SQLMandadosDataContext DataContext
        {
            get { 
                // Lazy creation: the connection string from ApoloApp.GetConnection is read once,
                // when the property is first used, and kept for the rest of the process.
                if (dataContext == null)
                {

                    dataContext = new SQLMandadosDataContext();
                    dataContext.Connection.ConnectionString = ApoloApp.GetConnection();
                }
                return dataContext;
            }

        }


        /// <summary>
        /// Does nothing; seals are only fetched or saved through the other constructor.
        /// </summary>
        public SeloDigital()
        {
        }

        /// <summary>
        /// Runs the whole flow in order: refill seals, resolve act types, then insert or update the
        /// act records for the current document; an empty type list ends it without saving.
        /// </summary>
        public SeloDigital(SeloDigitalTipoAto seloTipoAto, int idComarca, int idVara)
        {
            try
            {

                //VERIFICA QUANTIDADE DE SELOS REMANESCENTE

                var boExpedidor = ApoloApp.bOExpedidor;
                List<ExpedicaoFormularioTipoAto> formularioTipoAto = null;


                // The stock is counted per idVara, so a refill is decided for that unit alone.
                int QtdeSelosRemanescente = BizSeloDigital.GetQtdeSeloRemanescente(idVara);

                //VERIFICA SE O QUANTIDADE É MENOR QUE 30, SE SIM, REBECE NOVOS SELOS
                if (QtdeSelosRemanescente < 30)
                {
                    // Seals are requested under the logged-in registration, or under the manager's
                    // registration when Matricula is 0.
                    var pessoaCerberos = ApoloApp.Matricula;
                    if (pessoaCerberos == 0)
                    {
                        pessoaCerberos = ApoloApp.MatriculaGestor;
                    }

                    // EFETUA CHAMADA ASSINCRONA
                    if (QtdeSelosRemanescente > 10)
                    {
                        // With 11 to 29 seals left (for example 25), the asynchronous fetch is
                        // started and the constructor carries on without waiting; at 30 or more no
                        // fetch happens at all.
                        BizSeloDigital.ObterSelosDigitaisAsync(idComarca, idVara, pessoaCerberos);
                    }

                    // EFETUA CHAMADA SINCRONA
                    else
                    {
                        // With 10 or fewer left (for example 8), the synchronous call runs to its
                        // end before any act is saved, so the stock cannot run dry mid-save.
                        BizSeloDigital.ObterSelosDigitais(idComarca, idVara, pessoaCerberos);
                        
                    }
                  
                }

                // Starts true when a type was passed in; otherwise it is recomputed from the
                // form's linked types below.
                bool hasTipoLista = seloTipoAto != null;
                var isUrgenciaTipoAto = false;

                if (seloTipoAto == null)
                {
                    // With no type passed in, the act types come from the link table for the form
                    // currently open in the expedidor.
                    formularioTipoAto = (from ea in DataContext.ExpedicaoFormularioTipoAtos where ea.IDExpedicaoFormulario == boExpedidor.Formulario.IDExpedicaoFormulario select ea).ToList();

                    hasTipoLista = formularioTipoAto.Count() > 0;

                    if (hasTipoLista)
                    {
                        // Only the first linked type decides the flag, by its IDTipoAto being one
                        // of these four ids.
                        isUrgenciaTipoAto = new int?[] { 5, 7, 9, 11 }.Contains(formularioTipoAto.FirstOrDefault().IDTipoAto);
                    }
                }
                else
                {
                    // With a type passed in, the flag is set by its description text instead; a
                    // null description leaves it false.
                    isUrgenciaTipoAto = (seloTipoAto.DescricaoAto != null && (seloTipoAto.DescricaoAto.Contains("Alvara") || seloTipoAto.DescricaoAto.Contains("LiberacaoDepositoJudicial")));
                }

                var prt = boExpedidor.EDocumento;

                if (hasTipoLista)
                {
                    List<SeloDigitalTipoAto> tiposAto = new List<SeloDigitalTipoAto>();
                    // When seloTipoAto is null this is always false, and a null Gratuito also
                    // counts as false.
                    bool gratuito = seloTipoAto != null && seloTipoAto.Gratuito.GetValueOrDefault();

                    if (formularioTipoAto != null)
                    {
                        tiposAto = (from t in formularioTipoAto
                                    join t1 in DataContext.SeloDigitalTipoAtos on t.IDTipoAto equals t1.IDTipoAto
                                    select t1).ToList();

                        // Filtering happens only when the join yields more than one type; since
                        // this branch runs only when seloTipoAto was null, gratuito is false here,
                        // so only types whose Gratuito equals false remain.
                        if (tiposAto.Count() > 1)
                        {
                            tiposAto = tiposAto.Where(x => x.Gratuito == gratuito).ToList();
                        }
                    }
                    else
                    {
                        // The passed-in type becomes the single entry, so GetSeloAto and UpdateAto
                        // read it as the first element.
                        tiposAto.Add(seloTipoAto);
                    }

                    // Happens when the filter removed every type; nothing is saved and no message
                    // is shown.
                    if (tiposAto.Count() == 0)
                    {
                        return;
                    }

                    // A form still in Cadastro state always gets new records; in any other state
                    // the existing records are rewritten first.
                    if (boExpedidor.Estado == TALNOBEX.Apolo.Core.Enum.EstadoFormulario.Cadastro)
                    {
                        InsereNovoAto(idVara, boExpedidor, isUrgenciaTipoAto, tiposAto, gratuito);
                    }
                    else
                    {
                        // UpdateAto returns false when the document has no seal records yet, and
                        // only then are new ones inserted.
                        if (!this.UpdateAto(boExpedidor, tiposAto, gratuito, isUrgenciaTipoAto))
                        {
                            InsereNovoAto(idVara, boExpedidor, isUrgenciaTipoAto, tiposAto, gratuito);
                        }
                    }


                }


            }
            catch (Exception ex)
            {
                // Errors from any step, including the seal fetch and database access, are shown to
                // the user and not rethrown.
                WindowHelper.Alert(ex.Message, "Atenção");
            }

        }


        /// <summary>
        /// Builds one act from the document's first item, copies it for every other item in
        /// FormularioClone, and saves them all in one SalvarAto call; the alvara parameter receives
        /// the flag worked out in the constructor.
        /// </summary>
        private void InsereNovoAto(int idVara, Expedidor boExpedidor, bool alvara, List<SeloDigitalTipoAto> Selo, bool gratuito)
        {
            var quantidade = 0;
            // A missing or non-numeric quantidadeatos value becomes 1, and the same quantity is
            // passed for every record in the list.
            if (!int.TryParse(DocumentoHelper.GetValue(boExpedidor, "quantidadeatos"), out quantidade))
            {
                quantidade = 1;
            }
            SeloDigitalAto seloAto = GetSeloAto(boExpedidor, Selo, gratuito, alvara);

            List<SeloDigitalAto> selosAto = new List<SeloDigitalAto>();
            // Example: FormularioClone keys 10, 11 and 12 with seloAto on item 10 leave keys 11
            // and 12 here, giving three records in total.
            List<KeyValuePair<int, int>> lstFormSelected = boExpedidor.FormularioClone.Where(x => x.Key != seloAto.IDExpedicaoDocumentoItem).ToList();
  
            selosAto.Add(seloAto);
            lstFormSelected.ForEach(x =>
            {
                // Each copy is taken from the filled-in seloAto and then moved to the other item,
                // so all records share the same act data.
                SeloDigitalAto sdaClone = seloAto.CloneEntity(false) as SeloDigitalAto;
                sdaClone.IDExpedicaoDocumentoItem = x.Key;
                selosAto.Add(sdaClone);
            });
            


            if (seloAto != null)
            {
                BizSeloDigital.SalvarAto(selosAto, quantidade, idVara);
            }
        }

        /// <summary>
        /// Starts from the record already stored for the document's first item, or from a blank
        /// one, and overwrites its fields with the current document and form values; nothing is
        /// saved here.
        /// </summary>
        private SeloDigitalAto GetSeloAto(Expedidor boExpedidor, List<SeloDigitalTipoAto> selo, bool gratuito, bool alvara)
        {
            var edocumento = boExpedidor.EDocumento;

            // The first item of the document is used throughout, both to find the existing record
            // and for the parties below.
            SeloDigitalAto seloDigitalAto = BizSeloDigital.GetSeloDigitalDocumento(edocumento.IDExpedicaoDocumento, edocumento.ExpedicaoDocumentoItems.FirstOrDefault().IDExpedicaoDocumentoItem);

            if (seloDigitalAto == null)
            {
                // A new record starts with id 0, the current time as its inclusion date, and value
                // and situation at 0.
                seloDigitalAto = new SeloDigitalAto() { IDSeloDigitalAto = 0, DataInclusaoAto = DateTime.Now, ValorAto = 0m, IDSituacaoAtoSelo = 0 };
            }
            var processo = boExpedidor.Processo;
            seloDigitalAto.IDPessoaCerberos = ApoloApp.Matricula;

            // TipoAto and DescricaoAto come from the first act type in the list only; an empty
            // TipoAto keeps whatever the record already had.
            var tipoAto = selo.FirstOrDefault().TipoAto;
            if (!string.IsNullOrEmpty(tipoAto))
            {
                seloDigitalAto.TipoAto = tipoAto.ToString();
            }
            seloDigitalAto.DescricaoAto = selo.FirstOrDefault().DescricaoAto;
            seloDigitalAto.Protocolo = processo.Protocolo;
            seloDigitalAto.CodLotacao = processo.Cod_lotacao;
            seloDigitalAto.DataEmissao = edocumento.DataExpedicao;
            seloDigitalAto.ProcessoPago = !gratuito;
            seloDigitalAto.IDExpedicaoDocumentoItem = edocumento.ExpedicaoDocumentoItems.FirstOrDefault().IDExpedicaoDocumentoItem;
            seloDigitalAto.DescricaoAto = selo.FirstOrDefault().DescricaoAto;
            EntitySet<ExpedicaoDocumentoParte> partes = edocumento.ExpedicaoDocumentoItems.FirstOrDefault().ExpedicaoDocumentoPartes;

            string tipoPessoa = "";
            // Reads the first party of the first item and looks it up by code to get its person
            // type.
            if (partes.Count > 0)
            {
                var cod = partes.FirstOrDefault().IDParte;
                ParteRow parte = BizParte.getParteByCodigo(ApoloApp.GetConnection(), cod).FirstOrDefault();
                var nomeParte = parte.Nome_parte;
                tipoPessoa = parte.Fisica_juridica.ToUpper() == "J" ? "Juridica" : "Fisica";
            }

            if (!string.IsNullOrEmpty(edocumento.NumeroOficio))
            {
                seloDigitalAto.NumeroDocumentoEmitido = edocumento.NumeroOficio;
            }
            var valorAto = 0m;
            // A missing or unparsable valorato leaves the value at 0.
            decimal.TryParse(DocumentoHelper.GetValue(boExpedidor, "valorato"), out valorAto);
            seloDigitalAto.ValorAto = valorAto;
            seloDigitalAto.NumeroGuiaPagamento = "0";

            seloDigitalAto.NumeroGuiaPagamento = DocumentoHelper.GetValue(boExpedidor, "numeroguiapagamento");
            seloDigitalAto.NumeroDocumentoEmitido = DocumentoHelper.GetValue(boExpedidor, "numerodocumentoemitido");
            seloDigitalAto.Requerente = DocumentoHelper.GetValue(boExpedidor, "requerente");
            seloDigitalAto.PeriodoBusca = DocumentoHelper.GetValue(boExpedidor, "periodobusca");

            var autor = DocumentoHelper.GetValue(boExpedidor, "_poloAtivo_");
            var reu = DocumentoHelper.GetValue(boExpedidor, "_poloPassivo_");
            // Both names are cut to their first 80 characters, so a 95-character author name keeps
            // characters 0 to 79.
            if (autor.Length > 80)
            {
                autor = autor.Substring(0, 80);
            }
            seloDigitalAto.Autor = autor;

            if (reu.Length > 80)
            {
                reu = reu.Substring(0, 80);
            }
            seloDigitalAto.Reu = reu;

            // The researched party is the first process party whose CodGrupoParte is 1; without
            // one, Rg, CPF_CNPJ and TipoPessoa keep their earlier values.
            var partePesquisada = boExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 1).FirstOrDefault();
            if (partePesquisada != null)
            {

                seloDigitalAto.Rg = partePesquisada.Rg_ie;

                if (!string.IsNullOrEmpty(partePesquisada.CpfCgc))
                {
                    seloDigitalAto.CPF_CNPJ = partePesquisada.CpfCgc;
                }

                tipoPessoa = "Fisica";
                // The person is Juridica only when the stored number passes the CNPJ check; an
                // empty or failing number gives Fisica.
                if (!string.IsNullOrEmpty(seloDigitalAto.CPF_CNPJ) && ValidacaoHelper.ValidaCnpj(seloDigitalAto.CPF_CNPJ))
                {
                    tipoPessoa = "Juridica";
                }
                seloDigitalAto.TipoPessoa = tipoPessoa;

                // For a release act, the first expedition party becomes the beneficiary and the
                // judge's name is used as the requester.
                if (seloDigitalAto.DescricaoAto != null && seloDigitalAto.DescricaoAto.Contains("Soltura"))
                {
                    var expedicaoParte = boExpedidor.ParteExpedicao.FirstOrDefault();
                    if (expedicaoParte != null)
                    {
                        seloDigitalAto.Beneficiario = expedicaoParte.NomeParte;
                    }
                    seloDigitalAto.NumeroDocumentoEmitido = edocumento.NumeroOficio;
                    seloDigitalAto.MagistradoLiberacao = DocumentoHelper.GetValue(boExpedidor, "_nomeJuiz_");
                    seloDigitalAto.Requerente = DocumentoHelper.GetValue(boExpedidor, "_nomeJuiz_");
                }

            }

            // Cleared here so the field stays null unless the alvara branch below fills it.
            seloDigitalAto.MagistradoLiberacao = null;

            // When the flag is set, the bank and release fields come from the document's values;
            // amounts that fail to parse become 0.
            if (alvara)
            {
                seloDigitalAto.MagistradoLiberacao = DocumentoHelper.GetValue(boExpedidor, "_nomeJuiz_");
                seloDigitalAto.CPF_CNPJ = DocumentoHelper.GetValue(boExpedidor, "cpf_favorecido");
                seloDigitalAto.Beneficiario = DocumentoHelper.GetValue(boExpedidor, "_favorecido_");
                seloDigitalAto.TipoContaBancaria = DocumentoHelper.GetValue(boExpedidor, "tipo_conta");
                seloDigitalAto.Agencia = DocumentoHelper.GetValue(boExpedidor, "agencia_conta");
                seloDigitalAto.Conta = DocumentoHelper.GetValue(boExpedidor, "numero_conta");
                var valorLiberado = 0m;
                decimal.TryParse(DocumentoHelper.GetValue(boExpedidor, "valor_liberado"), out valorLiberado);
                seloDigitalAto.ValorLiberado = valorLiberado;
                var valorDeposito = 0m;
                decimal.TryParse(DocumentoHelper.GetValue(boExpedidor, "valor_deposito"), out valorDeposito);
                seloDigitalAto.ValorDeposito = valorDeposito;
                seloDigitalAto.FormaLiberacao = DocumentoHelper.GetValue(boExpedidor, "tipo_liberacao");
            }
            return seloDigitalAto;

        }


        /// <summary>
        /// Rewrites every seal record already linked to items of the current document and saves
        /// each one; returns false without changes when there are none, which tells the constructor
        /// to insert instead.
        /// </summary>
        private bool UpdateAto(Expedidor boExpedidor, List<SeloDigitalTipoAto> selo, bool gratuito, bool alvara)
        {
            var edocumento = boExpedidor.EDocumento;

            // A fresh context per call, so the records read here are tracked and saved by this
            // context alone.
            SQLMandadosDataContext db = new SQLMandadosDataContext();
            db.Connection.ConnectionString = ApoloApp.GetConnection();
            var q = from sa in db.SeloDigitalAtos
                    join ed in db.ExpedicaoDocumentoItems on sa.IDExpedicaoDocumentoItem equals ed.IDExpedicaoDocumentoItem
                    where ed.IDExpedicaoDocumento == boExpedidor.IDExpedicao
                    select sa;
            List<SeloDigitalAto> listDigitalAto = q.ToList();
            // No existing records means nothing to update, and the constructor falls back to
            // InsereNovoAto.
            if (listDigitalAto.Count == 0)
            {
                return false;
            }

            foreach (SeloDigitalAto listaCadaAto in listDigitalAto)
            {
                var processo = boExpedidor.Processo;
                listaCadaAto.IDPessoaCerberos = ApoloApp.Matricula;

                var tipoAto = selo.FirstOrDefault().TipoAto;
                if (!string.IsNullOrEmpty(tipoAto))
                {
                    listaCadaAto.TipoAto = tipoAto.ToString();
                }

                listaCadaAto.DescricaoAto = selo.FirstOrDefault().DescricaoAto;
                listaCadaAto.Protocolo = processo.Protocolo;
                // Unlike GetSeloAto, the lotação comes from the application instead of the process
                // when CodTipoLotacao is 14.
                listaCadaAto.CodLotacao = ApoloApp.CodTipoLotacao == 14 ? ApoloApp.CodigoLotacao : processo.Cod_lotacao;
                listaCadaAto.DataEmissao = edocumento.DataExpedicao;
                listaCadaAto.ProcessoPago = !gratuito;
                // Each updated record keeps the document item it is already on.
                listaCadaAto.DescricaoAto = selo.FirstOrDefault().DescricaoAto;

                EntitySet<ExpedicaoDocumentoParte> partes = edocumento.ExpedicaoDocumentoItems.FirstOrDefault().ExpedicaoDocumentoPartes;
                string tipoPessoa = "";
                if (partes.Count() > 0)
                {
                    var cod = partes.FirstOrDefault().IDParte;
                    ParteRow parte = BizParte.getParteByCodigo(ApoloApp.GetConnection(), cod).FirstOrDefault();
                    var nomeParte = parte.Nome_parte;
                    
                    tipoPessoa = parte.Fisica_juridica.ToUpper() == "J" ? "Juridica" : "Fisica";
                }

                if (!string.IsNullOrEmpty(edocumento.NumeroOficio))
                {
                    listaCadaAto.NumeroDocumentoEmitido = edocumento.NumeroOficio;
                }

                var valorAto = 0m;

                decimal.TryParse(DocumentoHelper.GetValue(boExpedidor, "valorato"), out valorAto);
                listaCadaAto.ValorAto = valorAto;
                listaCadaAto.NumeroGuiaPagamento = "0";

                listaCadaAto.NumeroGuiaPagamento = DocumentoHelper.GetValue(boExpedidor, "numeroguiapagamento");
                listaCadaAto.NumeroDocumentoEmitido = DocumentoHelper.GetValue(boExpedidor, "numerodocumentoemitido");
                listaCadaAto.Requerente = DocumentoHelper.GetValue(boExpedidor, "requerente");
                listaCadaAto.PeriodoBusca = DocumentoHelper.GetValue(boExpedidor, "periodobusca");

                var autor = DocumentoHelper.GetValue(boExpedidor, "_poloAtivo_");
                var reu = DocumentoHelper.GetValue(boExpedidor, "_poloPassivo_");
                if (autor.Length > 80)
                {
                    autor = autor.Substring(0, 80);
                }
                listaCadaAto.Autor = autor;

                if (reu.Length > 80)
                {
                    reu = reu.Substring(0, 80);
                }
                listaCadaAto.Reu = reu;

                var partePesquisada = boExpedidor.ParteProcesso.Where(x => x.CodGrupoParte == 1).FirstOrDefault();
                if (partePesquisada != null)
                {

                    listaCadaAto.Rg = partePesquisada.Rg_ie;

                    if (!string.IsNullOrEmpty(partePesquisada.CpfCgc))
                    {
                        listaCadaAto.CPF_CNPJ = partePesquisada.CpfCgc;
                    }

                    tipoPessoa = "Fisica";
                    if (!string.IsNullOrEmpty(listaCadaAto.CPF_CNPJ) && ValidacaoHelper.ValidaCnpj(listaCadaAto.CPF_CNPJ))
                    {
                        tipoPessoa = "Juridica";
                    }
                    listaCadaAto.TipoPessoa = tipoPessoa;

                    if (listaCadaAto.DescricaoAto != null && listaCadaAto.DescricaoAto.Contains("Soltura"))
                    {
                        var expedicaoParte = boExpedidor.ParteExpedicao.FirstOrDefault();
                        if (expedicaoParte != null)
                        {
                            listaCadaAto.Beneficiario = expedicaoParte.NomeParte;
                        }
                        listaCadaAto.NumeroDocumentoEmitido = edocumento.NumeroOficio;
                        listaCadaAto.MagistradoLiberacao = DocumentoHelper.GetValue(boExpedidor, "_nomeJuiz_");
                        listaCadaAto.Requerente = DocumentoHelper.GetValue(boExpedidor, "_nomeJuiz_");
                    }

                }

                listaCadaAto.MagistradoLiberacao = null;

                if (alvara)
                {
                    listaCadaAto.MagistradoLiberacao = DocumentoHelper.GetValue(boExpedidor, "_nomeJuiz_");
                    // These alvara values are read from different document keys than the ones
                    // GetSeloAto uses, so both key sets must stay in step with the document
                    // templates.
                    listaCadaAto.CPF_CNPJ = DocumentoHelper.GetValue(boExpedidor, "_cpfFavorecido_");
                    listaCadaAto.Beneficiario = DocumentoHelper.GetValue(boExpedidor, "_titularConta_");
                    listaCadaAto.TipoContaBancaria = DocumentoHelper.GetValue(boExpedidor, "_tipoConta_");
                    listaCadaAto.Agencia = DocumentoHelper.GetValue(boExpedidor, "_agencia_");
                    listaCadaAto.Conta = DocumentoHelper.GetValue(boExpedidor, "_contaCorrente_");
                    var valorLiberado = 0m;
                    decimal.TryParse(DocumentoHelper.GetValue(boExpedidor, "_ValorLiberadoSE_"), out valorLiberado);
                    listaCadaAto.ValorLiberado = valorLiberado;
                    var valorDeposito = 0m;
                    decimal.TryParse(DocumentoHelper.GetValue(boExpedidor, "_ValorDepositoSE_"), out valorDeposito);
                    listaCadaAto.ValorDeposito = valorDeposito;
                    var tipoLiberacao = DocumentoHelper.GetValue(boExpedidor, "tipo_liberacao") ?? "";
                    // FormaLiberacao keeps at most the first 3 characters, while
                    // TipoLiberacaoValor keeps the full text; for example, a 7-character value is
                    // stored as its first 3 characters.
                    listaCadaAto.FormaLiberacao = tipoLiberacao.Length > 3 ? tipoLiberacao.Substring(0, 3) : tipoLiberacao;
                    listaCadaAto.TipoLiberacaoValor = DocumentoHelper.GetValue(boExpedidor, "tipo_liberacao");
                    listaCadaAto.TipoProcedimento = "Digital";
                    listaCadaAto.NumeroDocumentoEmitido = edocumento.NumeroOficio;
                    listaCadaAto.Requerente = DocumentoHelper.GetValue(boExpedidor, "_nomeJuiz_");
                    listaCadaAto.Banco = DocumentoHelper.GetValue(boExpedidor, "_nomeBanco_");
                }
                // Changes are submitted inside the loop, so each record is saved before the next
                // one is changed.
                db.SeloDigitalAtos.Context.SubmitChanges();
                db.SubmitChanges();
            }
            // Reached only after every record was rewritten and submitted.
            return true;
        }



    }

}
