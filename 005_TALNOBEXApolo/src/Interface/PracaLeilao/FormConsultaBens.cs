/*
 * Provides a modal dialog that searches auction items (bens) by one chosen criterion at a time,
 * lists the matches in a grid and can print them as a report. Abrir reads the user's lotação to
 * decide whether the user belongs to the central unit, then fills the combos and registers each
 * filter through AdicionarItemDePesquisa, which keeps Controles, Validacoes and Filtros aligned by
 * index. Choosing a search type shows its panel through TrocarFiltro. Buscar checks that same
 * index, builds the query parameters and the Criterios text, and merges the rows into
 * dsHastaPublica, which the grid shows through bsBens. The Novo, Alterar, Detalhes and Sustar
 * actions open other forms or call the business layer, and most of them then run Buscar again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Entidades;
using TALNOBEX.Apolo.Core.Enum;
using Stimulsoft.Report;
using TALNOBEX.Apolo.Lib.Componentes;

namespace TALNOBEX.Apolo.Interface.PracaLeilao
{
    public partial class FormConsultaBens : Form
    {
        #region Propriedades
        /// <summary>
        /// Set once in Abrir. When true, the editing buttons are hidden, the Lotação filter is
        /// registered, and Buscar fixes the state to 2 and drops rows whose Situacao is 1.
        /// </summary>
        private bool IsCentraoPracaLeilao { get; set; }
        /// <summary>
        /// The lotação code passed to Abrir. Outside the central unit, Buscar always restricts
        /// results to it. It is also handed to the child forms and used to name the lotação in the
        /// report.
        /// </summary>
        private string Lotacao { get; set; }

        /// <summary>
        /// Filter panels in registration order. Controles[i], Validacoes[i] and Filtros key i
        /// describe the same filter, and cboTipoPesquisa's SelectedValue is that i.
        /// </summary>
        List<Control> Controles { get; set; }
        /// <summary>
        /// Pairs of an error message (Key) and a check (Value). ValidacaoDeBusca shows the Key when
        /// the Value returns false.
        /// </summary>
        List<KeyValuePair<string, Func<bool>>> Validacoes { get; set; }
        /// <summary>
        /// Maps a filter index to the name shown in cboTipoPesquisa. The -1 entry is the
        /// placeholder meaning no filter is chosen.
        /// </summary>
        Dictionary<int, string> Filtros { get; set; }
        int Usuario { get; set; }
        /// <summary>
        /// Readable description of the last search. Each Buscar rebuilds it, and the report joins
        /// it with line breaks. It stays null until the first search.
        /// </summary>
        List<string> Criterios { get; set; }
        /// <summary>
        /// Last accepted text of each input box. The TextChanged handlers restore it when an edit
        /// makes the text unparseable, and comparing against it stops the restore from being
        /// handled again.
        /// </summary>
        private string txtValorInicial_buffer  = "";
        private string txtValorFinal_buffer = "";
        private string codigoBem_buffer = "";
        /// <summary>
        /// Reads null when the box is empty or not an integer, which is exactly what the Código do
        /// Bem validation rejects.
        /// </summary>
        private int? CodigoDoBem
        {
            get
            {
                int value = 0;
                if (int.TryParse(textCodigoBem.Text, out value))
                    return value;

                return null;
            }
            set
            {
                if (value != null)
                    textCodigoBem.Text = value.ToString();
                else
                    textCodigoBem.Clear();
            }
        }
        /// <summary>
        /// Null while the BuscarProcesso control has nothing in Selecionado. Setting null clears
        /// NumeroUnico rather than Processo.
        /// </summary>
        private int? CodigoProcesso
        {
            get
            {
                if (groupPorProcesso.Selecionado!= null)
                {
                    return groupPorProcesso.Processo;
                }
                return null;
            }
            set 
            {
                if (value.HasValue)
                    groupPorProcesso.Processo = value.Value;
                else
                    groupPorProcesso.NumeroUnico = "";
            }
        }
        /// <summary>
        /// Same parsing as CodigoDoBem, over txtCodigoLote. Text that is not an integer reads as
        /// null and fails the Código do Lote validation.
        /// </summary>
        private int? CodigoDoLote
        {
            get 
            {
                int value = 0;
                if (int.TryParse(txtCodigoLote.Text, out value))
                    return value;
                return null;
            }
            set 
            {
                if (value != null)
                    txtCodigoLote.Text = value.ToString();
                else
                    txtCodigoLote.Clear();
            }
        }
        /// <summary>
        /// The "Todas" item carries a null key, so selecting it reads as null and fails the Lotação
        /// validation.
        /// </summary>
        private string LotacaoSelecionada
        {
            get { return (cboLotacao.SelectedValue as string); }
            set { cboLotacao.SelectedValue = value; }
        }
        private int? TipoDoBemSelecionado
        {
            get { return (cboTipoBem.SelectedValue as int?); }
            set {
                if(value.HasValue)
                    cboTipoBem.SelectedValue = (value.Value);
            }
        }
        /// <summary>
        /// Null when the text does not parse in the current culture or is negative. N2 text with
        /// group separators still parses, because decimal.TryParse accepts thousands separators by
        /// default. The setter writes plain ToString, so Buscar reformats the box after swapping
        /// values.
        /// </summary>
        private decimal? ValorInicial { get 
        {
            decimal value = 0;

            if (!decimal.TryParse(txtValorInicial.Text, out value))
                return null;

            if (value < 0)
                return null;

            return value;
        }
            set 
            {
                if (value != null)
                    txtValorInicial.Text = value.ToString();
                else
                    txtValorInicial.Clear(); 
            }
        }
        /// <summary>
        /// Same rules as ValorInicial, applied to the upper bound of the range.
        /// </summary>
        private decimal? ValorFinal { get 
        {
            decimal value = 0;

            if (!decimal.TryParse(txtValorFinal.Text, out value))
                return null;

            if (value < 0)
                return null;

            return value;
        }
            set 
            {
                if (value != null)
                    txtValorFinal.Text = value.ToString();
                else
                    txtValorFinal.Clear();
            }
        }
        private int? ResultadoSelecionado
        {
            get { return (cboResultado.SelectedValue as int?); }
            set
            {
                if (value.HasValue)
                    cboResultado.SelectedValue = (value.Value);
            }
        }
		
		#endregion
		
        /// <summary>
        /// The -1 placeholder is added before OrganizarPesquisar registers filters from key 0
        /// upward. Both grid row changes and binding list changes refresh the record counter.
        /// </summary>
        public FormConsultaBens()
        {
            InitializeComponent();
            Controles = new List<Control>();
            Filtros = new Dictionary<int, string>()
            {
                {-1, "Selecione o Tipo de Pesquisa"},
            };

            gridLotes.Rows.CollectionChanged += new CollectionChangeEventHandler(Rows_CollectionChanged);
            // ListChanged supplies no CollectionChangeEventArgs, so null is passed;
            // Rows_CollectionChanged never reads it.
            bsBens.ListChanged += (s, e) => Rows_CollectionChanged(s, null);
            Validacoes = new List<KeyValuePair<string, Func<bool>>>();
        }


        /// <summary>
        /// Updates the counter text and the "no records" overlay. For example, 0 rows gives "
        /// Nenhum Registro " and shows labSemRegistro, 1 gives " 1 Registro ", and 5 gives " 5
        /// Registros ".
        /// </summary>
        private void Rows_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            var contagem = gridLotes.Rows.Count;
            var quantidadeRegistros = ((contagem > 0) ? (contagem.ToString()) : "Nenhum");
            var plural = (contagem > 1) ? "Registros" : "Registro";
            label4.Text = string.Format(" {0} {1} ", quantidadeRegistros, plural);
            labSemRegistro.Visible = (contagem < 1);
        }

        /// <summary>
        /// Entry point that ends in ShowDialog. IsCentraoPracaLeilao must be set before
        /// OrganizarPesquisar, because that call decides whether the Lotação filter exists.
        /// </summary>
        public void Abrir(string conexao, string lotacao, int usuario)
        {
            Lotacao = lotacao;
            this.Usuario = usuario;
            try
            {
                // First throws when no lotação row comes back. Any exception here closes the form
                // before it is shown and ends Abrir.
                IsCentraoPracaLeilao = BizApolo.GetLotacaoByCodigo(conexao, lotacao).First().CentralPracaLeilao;
            }
            catch (Exception)
            {
                MessageBox.Show("Não Foi Possivel Carregar sua lotação\nTente reabrir a janela!");
                this.Close();
                return;
            }

            // Central users can only view and send items back, so the register, edit and suspend
            // buttons are hidden.
            btnCadastro.Visible = !IsCentraoPracaLeilao;
            btnAlterar.Visible = !IsCentraoPracaLeilao;
            btnSustar.Visible = !IsCentraoPracaLeilao;
            if (IsCentraoPracaLeilao)
            {
                // Detalhes takes the slot of the hidden Novo button so no gap is left.
                btnDetalhes.Location = btnCadastro.Location;
                btnCarga.Text = "Enviar para Origem";
            }
            CarregarCombos();
            OrganizarPesquisar();
            // Index 0 is "Avaliação", which Buscar reads as a search by evaluation value; any
            // other index searches by sale value.
            cboValor.SelectedIndex = 0;
            this.ShowDialog();
        }
        private void CarregarCombos()
        {
            var conexao = ApoloApp.GetConnection();
            //RESULTADOS
            var resultados = new List<KeyValuePair<int?, string>>();
            var resultadosDados = BizHastaPublica.GetHastaPublicaResultados(conexao).ToList();
            resultados.Add(new KeyValuePair<int?, string>(null, "Todos"));
            // "Sem Resultado" is sent to the query as -1, so it is kept apart from null, which
            // means all results.
            resultados.Add(new KeyValuePair<int?, string>(-1, "Sem Resultado"));
            resultados.AddRange(BizHastaPublica.GetHastaPublicaResultados(conexao)
                .Select(x => new KeyValuePair<int?, string>(x.CodResultado, x.Resultado)));


            cboResultado.DataSource = resultados;
            cboResultado.ValueMember = "Key";
            cboResultado.DisplayMember = "Value";
            //TIPO BEM
            var tiposBens = new List<KeyValuePair<int?, string>>();
            tiposBens.Add(new KeyValuePair<int?, string>(null, "Todos"));
            tiposBens.AddRange(BizPadroes.GetHastaPublicaTipoBem(conexao)
                .Select(x => new KeyValuePair<int?, string>(x.IDTipoBem, x.DescricaoTipoBem)));
            cboTipoBem.DataSource = tiposBens;
            cboTipoBem.ValueMember = "Key";
            cboTipoBem.DisplayMember = "Value";
            //LOTAÇÃO
            var lotacoes = new List<KeyValuePair<string, string>>();
            lotacoes.Add(new KeyValuePair<string, string>(null, "Todas"));
            // The full lotação table is kept in consultaAtual. Only non-central lotações are
            // offered as origins to filter by.
            this.consultaAtual = BizPadroes.GetLotacoes(conexao);
            lotacoes.AddRange(this.consultaAtual.Where(x => (x.CentralPracaLeilao == false))
                    .Select(x => new KeyValuePair<string, string>(x.Cod_lotacao, x.Lotacao)));
            cboLotacao.DataSource = lotacoes;
            cboLotacao.DisplayMember = "Value";
            cboLotacao.ValueMember = "Key";
        }
        /// <summary>
        /// The call order fixes the indices: 0 Código do Bem, 1 Processo, 2 Código do Lote. For
        /// central users Lotação then takes 3 and every later filter shifts up by one. No index is
        /// hardcoded elsewhere, so filters can be reordered as long as each goes through
        /// AdicionarItemDePesquisa.
        /// </summary>
        private void OrganizarPesquisar()
        {
            AdicionarItemDePesquisa(
                "Código do Bem",
                groupPorCodigoBem,
                () => CodigoDoBem != null,
                Lib.Mensagens.Mensagem.MensagensPracaLeilao.CodigoBemObrigatorioConsulta
             );
            AdicionarItemDePesquisa(
                "Processo",
                groupProcesso,
                () => CodigoProcesso != null,
                Lib.Mensagens.Mensagem.MensagensPracaLeilao.ProcessoObrigatorioConsulta
                );
            AdicionarItemDePesquisa(
                "Código do Lote",
                groupPorCodigoLote,
                () => CodigoDoLote != null,
                Lib.Mensagens.Mensagem.MensagensPracaLeilao.CodigoLoteObrigatorioConsulta
                );

            if (IsCentraoPracaLeilao)
            {
                AdicionarItemDePesquisa(
                    "Lotação",
                    groupPorLotacao,
                    () => !string.IsNullOrEmpty(LotacaoSelecionada),
                    Lib.Mensagens.Mensagem.MensagensPracaLeilao.LotacaoObrigatorioConsulta
                   );
            }
            AdicionarItemDePesquisa(
                "Tipo do Bem",
                groupPorTipoBem,
                () => TipoDoBemSelecionado != null,
                Lib.Mensagens.Mensagem.MensagensPracaLeilao.TipoDoBemObrigatorioConsulta
                );
            AdicionarItemDePesquisa(
                "Valor do Bem",
                groupPorValor,
                () => ValorInicial != null && ValorFinal != null,
                Lib.Mensagens.Mensagem.MensagensPracaLeilao.ValorIinicialFinalObrigatorioConsulta
                );
            AdicionarItemDePesquisa(
                "Resultado",
                groupPorResultado,
                () => true,
                Lib.Mensagens.Mensagem.MensagensPracaLeilao.ResultadoObrigatorioConsulta
                );
            AdicionarItemDePesquisa(
                "Leiloeiro",
                groupPorLeiloeiro,
                () => !string.IsNullOrEmpty(txtLeiloeiro.Text),
                Lib.Mensagens.Mensagem.MensagensPracaLeilao.LeiloeiroObrigatorioConsulta
                );
            // ToList binds the combo to a snapshot of Filtros, so a filter added after this point
            // would not be listed.
            cboTipoPesquisa.DataSource = Filtros.ToList();
            cboTipoPesquisa.DisplayMember = "Value";
            cboTipoPesquisa.ValueMember = "Key";

            
        }

        /// <summary>
        /// The three Adds must stay together so the lists share one index. The key is
        /// Controles.Count - 1 after the Add, so the first call gets 0. Every panel is hidden and
        /// laid over groupAreaPesquisa, so all filters appear in the same place whatever their
        /// position in the designer.
        /// </summary>
        private void AdicionarItemDePesquisa(string nome, Control controle, Func<bool> validation,string mensagem)
        {
            Controles.Add(controle);
            Validacoes.Add(new KeyValuePair<string, Func<bool>>(mensagem, validation));
            Filtros.Add(Controles.Count - 1, nome);
            controle.Visible = false;
            controle.Location = groupAreaPesquisa.Location;
            controle.Size = groupAreaPesquisa.Size;
        }

        /// <summary>
        /// Holds the lotação table loaded in CarregarCombos. Only its non-central rows feed
        /// cboLotacao.
        /// </summary>
        private Core.Data.DataSetCRUDApolo.LotacaoDataTable consultaAtual { get; set; }

        /// <summary>
        /// Fills only the parameters of visible panels; null means no restriction for that field.
        /// Because TrocarFiltro shows one panel at a time, usually one criterion is sent, plus the
        /// lotação and state added for the user's unit.
        /// </summary>
        private void Buscar()
        {
            //1º Fazer as validações de pesquisa.
            if (!ValidacaoDeBusca())
                return;
            
            //Criando as variaveis que vão alimentar as a pesquisa do banco de dados.
            decimal temp = 0;
            int? codDoBem = null,tipoDoBem = null,processo = null;
            int? resultado = null, estado = null;
            decimal? iniAvaliacao = null, finalAvaliacao = null, iniVenda = null, finalVenda = null;
            int? codigoDoLote = null;
            string lotacao = null, leiloeiro = null;

            // True for "Avaliação" (index 0); otherwise the range applies to the sale value.
            bool pesquisaPorAvaliacao = (cboValor.SelectedIndex == 0);
            Criterios = new List<string>();

            if (groupPorCodigoBem.Visible)
            {
                codDoBem = CodigoDoBem;
                // Pads the code for display, e.g. 7 becomes "007", while 1234 stays "1234".
                Criterios.Add("Bens com o Código " + codDoBem.ToString().PadLeft(3,'0'));
            }
            if (groupPorTipoBem.Visible)
            {
                tipoDoBem = TipoDoBemSelecionado;
                Criterios.Add("Bens do Tipo " + cboTipoBem.Text);
            }

            if (groupPorValor.Visible)
            {
                // Reversed bounds are swapped and written back. For example, 500,00 and 100,00
                // become 100,00 and 500,00, so the query always receives the lower value first.
                if ((ValorInicial != null) && (ValorFinal != null) && 
                    ((ValorInicial > ValorFinal) && (ValorInicial != null) && (ValorFinal != null)))
                {
                    temp = ValorInicial.Value;
                    ValorInicial = ValorFinal;
                    ValorFinal = temp;
                    txtValorInicial.Text = string.Format("{0:N2}", ValorInicial);
                    txtValorFinal.Text = string.Format("{0:N2}", ValorFinal);
                }

                if (pesquisaPorAvaliacao)
                {
                    iniAvaliacao = ValorInicial;
                    finalAvaliacao = ValorFinal;
                    Criterios.Add("Bens cujo valor de avaliação está entre "+string.Format("R$ {0:N2}", ValorInicial)+" e "+string.Format("R$ {0:N2}", ValorFinal));
                }
                else
                {
                    iniVenda = ValorInicial;
                    finalVenda = ValorFinal;
                    Criterios.Add("Bens cujo valor de venda entre está entre " + string.Format("R$ {0:N2}", ValorInicial) + " e " + string.Format("R$ {0:N2}", ValorFinal));
                }
            }
            // Processo is read only when the control has a selection, matching the CodigoProcesso
            // validation.
            if(groupProcesso.Visible && groupPorProcesso.Selecionado != null)
            {
                processo = groupPorProcesso.Processo;
                var numeroUnico = "";
                if(!string.IsNullOrEmpty(groupPorProcesso.NumeroUnico))
                {
                    numeroUnico = " (Número Único:  "+groupPorProcesso.NumeroUnico+" ) ";
                }
                Criterios.Add("Bens cujo processo é de código " + processo + numeroUnico);
            }
            if (groupPorResultado.Visible)
            {
                resultado = ResultadoSelecionado;
                Criterios.Add("Bens com o resultado '"+cboResultado.Text+"'");
            }

            // Central searches always use state 2. The lotação is sent only when the Lotação panel
            // is visible; otherwise it stays null, meaning all origins.
            if(IsCentraoPracaLeilao)
            {
                estado = 2;
                if (groupPorLotacao.Visible)
                {
                    lotacao = LotacaoSelecionada;
                    Criterios.Add("Bens com a lotação de origem '" + cboLotacao.Text + "'");    
                }
            }
            else
            {
                lotacao = Lotacao;
                if (groupPorEstadoBem.Visible)
                {
                    if (radioTodos.Checked)
                        estado = null;
                    else if (radioFinalizados.Checked)
                        estado = 3;
                    else
                        estado = 1;
                }
            }
            
            if (groupPorCodigoLote.Visible)
            {
                codigoDoLote = CodigoDoLote;
                Criterios.Add("Bens contidos no lote de código " + codigoDoLote.ToString().PadLeft(3,'0'));
            }

            if (groupPorLeiloeiro.Visible)
            {
                // The trailing % turns the name into a prefix pattern, e.g. "Sil" becomes "Sil%".
                leiloeiro = txtLeiloeiro.Text+"%";
                Criterios.Add("Bens cuja o leiloeiro indicado tem nome iniciado por '" +txtLeiloeiro.Text+"' ");
            }
            // Clearing first stops results from piling up across searches. Merging into the
            // existing dataset keeps bsBens and the grid bound to the same table.
            dsHastaPublica.HastaPublicaFull.Clear(); // Limpando o DataSet.
            var consulta = BizHastaPublica.GetHastaPublicaFullFiltrado(codDoBem, tipoDoBem, processo, iniAvaliacao,
                finalAvaliacao, iniVenda, finalVenda, resultado, lotacao, estado, codigoDoLote, leiloeiro, false);
            if (consulta.Count > 0)
            {
                var dataTable = new DataSetHastaPublica.HastaPublicaFullDataTable();
                foreach (var item in consulta)
                {
                    // Central users never see rows whose Situacao is 1; other users see every row
                    // returned.
                    if(!this.IsCentraoPracaLeilao || item.Situacao != 1)
                        dataTable.ImportRow(item);
                }
                dsHastaPublica.Merge(dataTable);
            }
            else
            {
                labSemRegistro.Visible = true;
            }
        }
        /// <summary>
        /// Hides every panel, then shows the one at the selected index. For -1 the empty search
        /// area is shown and Pesquisar is hidden. Switching panels does not run a search.
        /// </summary>
        private void TrocarFiltro()
        {
            var indice = (cboTipoPesquisa.SelectedValue as int?) ?? -1;

            foreach (var item in Controles)
                item.Visible = false;

            if (indice == -1)
            {
                groupAreaPesquisa.Visible = true;
                btnPesquisa.Visible = false;
                return;
            }
            
            Controles[indice].Visible = true;
            btnPesquisa.Visible = true;
            groupAreaPesquisa.Visible = false;
        }
        /// <summary>
        /// Sustar is shown only to non-central users, and only for a row with Situacao 2, no result
        /// and not already suspended. The grid row index is used directly as the bsBens position.
        /// </summary>
        private void AtualizarBotoes(int indice)
        {
            if (!IsCentraoPracaLeilao)
            {
                var Bem = (bsBens[indice] as DataRowView)
                    .Row as DataSetHastaPublica.HastaPublicaFullRow;
                if ((Bem.Situacao == 2) && Bem.Iscod_resultadoNull() && !Bem.Sustado)
                {
                    btnSustar.Visible = true;
                }
                else
                    btnSustar.Visible = false;
            }
            else
                btnSustar.Visible = false;
        }
        /// <summary>
        /// With no filter chosen (-1) it fails silently. Otherwise it runs the chosen filter's
        /// check and shows its message on failure.
        /// </summary>
        private bool ValidacaoDeBusca()
        {
            var indice = (cboTipoPesquisa.SelectedValue as int?) ?? -1;

            if (indice == -1)
                return false;

            var validacoes = Validacoes[indice];
            var erro = validacoes.Value;
            var mensagem = validacoes.Key;

            if (!erro())
            {
                MessageBox.Show(mensagem, "Erro no Preenchimento");
                return false;
            }
            return true;
        }
        #region Eventos
        /// <summary>
        /// When focus leaves the box, valid text is rewritten with two decimals in the current
        /// culture, and invalid text is cleared. Leaving the box is never cancelled.
        /// </summary>
        private void txtValorInicial_Validating(object sender, CancelEventArgs e)
        {
            decimal value = 0;
            if (!decimal.TryParse(txtValorInicial.Text.Trim(), out value))
            {
                txtValorInicial.Text = "";
                return;
            }
            
            txtValorInicial.Text = string.Format("{0:N2}", value);
        }
        private void txtValorFinal_Validating(object sender, CancelEventArgs e)
        {
            decimal value = 0;
            if (!decimal.TryParse(txtValorFinal.Text.Trim(), out value))
            {
                txtValorFinal.Text = "";
                return;
            }

            txtValorFinal.Text = string.Format("{0:N2}", value);
        }
        /// <summary>
        /// Enter moves focus from the lower bound to the upper bound. Enter in the upper bound runs
        /// the search.
        /// </summary>
        private void txtValorInicial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                txtValorFinal.Focus();
        }
        private void txtValorFinal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Buscar();
            }
        }
        private void textCodigoBem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Buscar();
        }
        /// <summary>
        /// Dots and minus signs are removed before parsing, so the text is always rebuilt as a
        /// non-negative N2 number. The caret keeps its distance from the end. For example, with
        /// "1234" and the caret at the end, the distance 0 becomes 3, the text becomes "1.234,00",
        /// and the caret lands at 8 - 3 = 5, just before ",00".
        /// </summary>
        private void txtValorInicial_KeyUp(object sender, KeyEventArgs e)
        {
            string val = txtValorInicial.Text.Replace(".", "").Replace("-", "");
            decimal value = 0;
            if (decimal.TryParse(val, out value))
            {
                int distanciaDoFim = txtValorInicial.Text.Length - txtValorInicial.SelectionStart;
                // Text typed without decimals gains them, and the caret stays before them.
                if (!txtValorInicial.Text.Contains(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
                    distanciaDoFim += 3;
                txtValorInicial.Text = string.Format("{0:N2}", value);
                txtValorInicial.SelectionStart = Math.Max(0, txtValorInicial.Text.Length - distanciaDoFim);
            }
        }
        /// <summary>
        /// An edit that leaves a non-integer restores the last accepted text and the caret
        /// position, e.g. typing "a" after "12" brings back "12". The equality check ends the
        /// TextChanged raised by that restore.
        /// </summary>
        private void textCodigoBem_TextChanged(object sender, EventArgs e)
        {
            int value = 0;
            if (textCodigoBem.Text == this.codigoBem_buffer)
                return;
            if(string.IsNullOrEmpty(textCodigoBem.Text) || int.TryParse(textCodigoBem.Text, out value))
            {
                this.codigoBem_buffer = textCodigoBem.Text;
                return;
            }
            int selecionado = textCodigoBem.SelectionStart;
            textCodigoBem.Text = this.codigoBem_buffer;
            textCodigoBem.SelectionStart = selecionado;
            
        }
        /// <summary>
        /// Same restore logic as textCodigoBem, but for decimals. Empty text is always accepted, so
        /// the box can be cleared.
        /// </summary>
        private void txtValorInicial_TextChanged(object sender, EventArgs e)
        {
            decimal value = 0.0M;
            if (txtValorInicial.Text == this.txtValorInicial_buffer)
                return;

            if(string.IsNullOrEmpty(txtValorInicial.Text) ||  decimal.TryParse(txtValorInicial.Text,out value))
            {
                this.txtValorInicial_buffer = txtValorInicial.Text;
                return;
            }
            int selecionado = txtValorInicial.SelectionStart;
            txtValorInicial.Text = this.txtValorInicial_buffer;
            txtValorInicial.SelectionStart = selecionado;
        }
        private void txtValorFinal_TextChanged(object sender, EventArgs e)
        {
            decimal value = 0.0M;
            if (txtValorFinal.Text == this.txtValorFinal_buffer)
                return;

            if(string.IsNullOrEmpty(txtValorFinal.Text) ||  decimal.TryParse(txtValorFinal.Text,out value))
            {
                this.txtValorFinal_buffer = txtValorFinal.Text;
                return;
            }
            int selecionado = txtValorFinal.SelectionStart;
            txtValorFinal.Text = this.txtValorFinal_buffer;
            txtValorFinal.SelectionStart = selecionado;
        }
        /// <summary>
        /// Choosing a process searches at once. Buscar still checks only the filter currently
        /// selected in cboTipoPesquisa.
        /// </summary>
        private void buscarProcesso1_ProcessoChanged(object sender, EventArgs e)
        {
            Buscar();
        }
        private void Fechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }
        private void btnPesquisa_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// The confirmation is asked before the in-auction check. Only Yes proceeds; No and Cancel
        /// leave the item untouched.
        /// </summary>
        private void btnSustar_Click(object sender, EventArgs e)
        {
            if (gridLotes.SelectedRows.Count <= 0)
            {
                MessageBox.Show("Deve ser selecionado um bem, que possa ser sustado!", "Deve ser selecionado um item");
                return;
            }
            var opec = MessageBox.Show("Atenção, Esta ação fará com que este bem não vá a leilão\nEsse processo é irreversível\nDeseja Continuar?",
                                      "Sustando o bem", 
                                      MessageBoxButtons.YesNoCancel,
                                      MessageBoxIcon.Warning);
            // MultiSelect is off on the grid, so the first selected row is the only one.
            var Bem = (bsBens[gridLotes.SelectedRows.Cast<DataGridViewRow>().First().Index] as DataRowView)
                .Row as DataSetHastaPublica.HastaPublicaFullRow;
            // An item with a lote and Situacao 4 cannot be suspended, whatever answer was given to
            // the confirmation.
            if(!Bem.IsCod_LoteNull() && Bem.Situacao == 4)
            {
                MessageBox.Show("Este bem se encontra em leilão nesse momento\nNão pode ser sustado!",
                              "Deve ser selecionado um item");
                return;
            }
            if(opec == DialogResult.Yes)
            {
                BizHastaPublica.SustarBem(Bem.IdHastaPublica);
                Buscar();
            }

        }

        /// <summary>
        /// Opens the register form in Cadastro mode and disposes it afterwards. Buscar then
        /// refreshes the list, or does nothing if no filter is chosen.
        /// </summary>
        private void btnCadastro_Click(object sender, EventArgs e)
        {            
            using (var frm = new FormCadastroPracaoLeilao())
            {
                frm.Abrir(ApoloApp.OriginalConnection(), this.Usuario, this.Lotacao, EstadoFormulario.Cadastro);
            }
            Buscar();
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (gridLotes.SelectedRows.Count <= 0)
            {
                MessageBox.Show("Deve ser selecionado um bem, que possa ser editado!", "Deve ser selecionado um item");
                return;
            }
            var Bem = (bsBens[gridLotes.SelectedRows.Cast<DataGridViewRow>().First().Index] as DataRowView)
                .Row as DataSetHastaPublica.HastaPublicaFullRow;

            // Only items whose Situacao is 1 can be edited; any other state is refused with a
            // message.
            if (Bem.Situacao != 1)
            {
                MessageBox.Show("O Bem Já se encontra na Central de Praça e Leilão\npor isso não pode ser alterado os seus dados!",
                               "Deve ser selecionado um item");
                return;
            }

            using (var frm = new FormCadastroPracaoLeilao())
            {
                frm.Abrir(ApoloApp.OriginalConnection(), this.Usuario, this.Lotacao, EstadoFormulario.Alteracao, Bem.IdHastaPublica);
            }
            Buscar();            
        }

        #endregion

        /// <summary>
        /// Opens the same register form in Visualizacao mode for the selected item. Unlike Alterar,
        /// it does not search again afterwards.
        /// </summary>
        private void btnDetalhes_Click(object sender, EventArgs e)
        {
            if (gridLotes.SelectedRows.Count <= 0)
            {
                MessageBox.Show("Deve ser selecionado um bem, que possa ser editado!", "Deve ser selecionado um item");
                return;
            }
            var Bem = (bsBens[gridLotes.SelectedRows.Cast<DataGridViewRow>().First().Index] as DataRowView)
                .Row as DataSetHastaPublica.HastaPublicaFullRow;

            using (var frm = new FormCadastroPracaoLeilao())
            {
                frm.Abrir(ApoloApp.OriginalConnection(), this.Usuario, this.Lotacao, EstadoFormulario.Visualizacao, Bem.IdHastaPublica);
            }
        }
        /// <summary>
        /// Central users see this button as "Enviar para Origem", but the same form opens with the
        /// same arguments.
        /// </summary>
        private void btnCarga_Click(object sender, EventArgs e)
        {
            using (var frm = new FormCargaHastaPublica())
            {
                frm.Abrir(ApoloApp.GetConnection(), this.Usuario, this.Lotacao, false);
            }
        }

        /// <summary>
        /// Prints the rows currently held in dsHastaPublica. Before any search, Criterios is null
        /// and the criteria text is empty. SelectedIndex 0 is the placeholder, so a real filter
        /// adds " Por " plus its name to the title, e.g. "Relatório de Bens Por Tipo do Bem".
        /// </summary>
        private void btnImprimirRelatorio_Click(object sender, EventArgs e)
        {
            string informacaoAdicional = "Criterio de Filtro:";
            string dadosAdicionais = "";
            dadosAdicionais += string.Join("\n", (this.Criterios ?? new List<string>()).ToArray());
            var aQuemPertenceConsulta = (cboTipoPesquisa.SelectedIndex > 0) ? (" Por " + cboTipoPesquisa.Text ) : "";
            var comarca = BizApolo.getComarca(ApoloApp.OriginalConnection()).First().Comarca;
            var nomeLotacao = BizApolo.GetLotacaoByCodigo(ApoloApp.OriginalConnection(), this.Lotacao).First().Lotacao;
            IDocumentoRelatorio relatorio = DocumentoRelatorio.CreateRelatorio<Reports.ReportGenericoPracaLeilao>();
            relatorio.DataTables.Add(dsHastaPublica.HastaPublicaFull);
            relatorio.Variaveis.Add("informacaoAdicional", informacaoAdicional);
            relatorio.Variaveis.Add("dadosAdicionais", dadosAdicionais);
            relatorio.Variaveis.Add("TipoRelatorio", string.Format("Relatório de Bens{0}",aQuemPertenceConsulta));
            relatorio.Variaveis.Add("Comarca", comarca);
            relatorio.Variaveis.Add("Lotacao", nomeLotacao);
            relatorio.Preparar();
            relatorio.Gerar();
        }

        /// <summary>
        /// Wired to cboResultado, so changing the result runs the search.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            Buscar();
        }

        private void cboTipoBem_SelectedIndexChanged(object sender, EventArgs e)
        {
            Buscar();
        }
        private void cboTipoPesquisa_SelectedIndexChanged(object sender, EventArgs e)
        {
            TrocarFiltro();
        }
        private void cboLotacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            Buscar();
        }
        /// <summary>
        /// textBox2 and textBox1 are the read-only "R$" boxes behind the value inputs. Entering one
        /// passes focus to the editable box on top of it.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            txtValorInicial.Focus();
        }
        private void textBox1_Enter(object sender, EventArgs e)
        {
            txtValorFinal.Focus();

        }
        /// <summary>
        /// RowEnter fires before the selection moves, so the entered row comes from e.RowIndex
        /// rather than SelectedRows.
        /// </summary>
        private void gridLotes_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (gridLotes.SelectedRows.Count > 0)
            {
                AtualizarBotoes(e.RowIndex);
            }
        }

        /// <summary>
        /// Formatting relies on column order: 3 is ValorAvaliacao and 6 is Cod_Lote. Reordering the
        /// grid columns breaks it. For example, 1500 becomes "R$ 1.500,00" in a comma-decimal
        /// culture, and lote 0 shows "Sem Lote".
        /// </summary>
        private void gridLotes_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                e.Value = (string.Format("R$ {0:N2}", e.Value));
            }
            if (e.ColumnIndex == 6)
            {
                if (e.Value is int)
                    if ((int)e.Value == 0)
                        e.Value = "Sem Lote";
            }
        }
    }
}
