/*
 * Lets the user pick a destination in one of two modes chosen in cboInstituicao: key 0 lists
 * lotações, and any other key lists institutions of that group. Construir calls GetInstituicao,
 * whose selection drives comboInstituicao_SelectedIndexChanged, which rebinds cboLotacao and then
 * calls CarregaEscaninho. Later changes in cboLotacao call CarregaEscaninho again. The lotação
 * branch fills LotacaoDestino, and CarregaEscaninho reads it to find the selected lotação's type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using System.Linq;

namespace TALNOBEX.Apolo.Interface.Processos.Controles
{
    public partial class Outras : UserControl
    {
        #region CONTRUTOR
        /// <summary>
        /// Holds the lotações loaded in lotação mode; CarregaEscaninho looks up the selected
        /// lotação's type here, so this list must be filled before a lotação is selected.
        /// </summary>
        List<Lotacao> LotacaoDestino;
        public Outras()
        {
            InitializeComponent();
        }

        public void Construir()
        {
            #region inicialização da interface
            GetInstituicao();
            #endregion
        }


        internal void GetInstituicao()
        {
            var listaInstituicoes = new Dictionary<int, string>();
            // Key 0 stands for lotação mode; a group with id 0 would make the Add below throw on
            // the duplicate key.
            listaInstituicoes.Add(0, "Lotação");
            #region Removendo 2 -  Varas de Família e 3 - Comarcas
            foreach (var item in BizApolo.GetGrupoInstituicao().Where(x => x.IdGrupoInstituicao != (int)TipoGrupoInstituicao.VarasFamilia)
                .Where(x => x.IdGrupoInstituicao != (int)TipoGrupoInstituicao.Comarca)
     .ToDictionary(x => x.IdGrupoInstituicao, x => x.Nome))
            {
                listaInstituicoes.Add(item.Key, item.Value);
            }
            #endregion
            #region Instanciando na Intergace
            cboInstituicao.DataSource = listaInstituicoes.ToList();
            cboInstituicao.ValueMember = "Key";
            cboInstituicao.DisplayMember = "Value";
            // Selecting the first entry puts the control in lotação mode, which loads the lotação
            // and escaninho lists.
            cboInstituicao.SelectedIndex = 0;
            #endregion
        }

        private void comboInstituicao_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboLotacao.DataSource = null;
            // Any non-int value, including null, counts as 0, which means lotação mode.
            var xSelValue = cboInstituicao.SelectedValue as int? ?? 0;

            if (xSelValue == 0)
            {
                LotacaoDestino = BizPadroes.GetLotacoesPorTipo(new List<byte>()
                                {
                                    3,
                                    4,
                                    8,
                                    10,
                                    11,
                                    14
                                });

                #region Removendo os Cartorios da Lotaco, pois tem as INSTITUICOES para isso
                cboLotacao.DataSource = LotacaoDestino.ToList();
                cboLotacao.ValueMember = "cod_lotacao";
                cboLotacao.DisplayMember = "Lotacao1";
                // Preselects the first lotação; this needs a non-empty list, because
                // FirstOrDefault would return null here.
                cboLotacao.SelectedValue = LotacaoDestino.FirstOrDefault().Cod_lotacao;
                #endregion
            }
            else
            {
                var xCidadeComarca = BizPadroes.GetCidadeComarca().Select(x => x.IdCidade).ToList();
                var xListainstituicao = BizApolo.GetInstituicao(xSelValue);
                // Lists institutions located in a comarca city first, then appends those with
                // IdEsfera of 1 or less.
                var xListaInstituicao =
                    xListainstituicao.Where(x => xCidadeComarca.Contains(x.IdCidade))
                    .Concat(xListainstituicao.Where(x =>  x.IdEsfera <= 1))
                    .ToList();

                cboLotacao.DataSource = xListaInstituicao.ToList();
                cboLotacao.ValueMember = "IdInstituicao";
                cboLotacao.DisplayMember = "Nome";
            }
            CarregaEscaninho();
        }

        private void cboEscaninho_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cboLotacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregaEscaninho();
        }
        private void CarregaEscaninho()
        {
            #region Variável Lista Escaninho
            List<int> listaEscaninho = null;
            #endregion

            #region Carregando a lista Escaninho

            /* Seleciona as Lotacoes */
            if ((cboInstituicao.SelectedValue as int? ?? 0) == 0)
            {
                var xLotacao = cboLotacao.SelectedValue as string;
                /* O usuario pode ter clicado em cancelar */
                if (xLotacao == null)
                    return;

                // A lotação with no type code counts as type 0 and goes to the generic lookup
                // below.
                var xTipoLotacao = LotacaoDestino.Where(x => x.Cod_lotacao == xLotacao).FirstOrDefault().Cod_tipo_lotacao ?? 0;
                /* Escaninho de Assistencia e Curadoria */
                if (xTipoLotacao == 3)
                    listaEscaninho = new List<int> { 215, 222, 46 };
                /* Escaninho entrada processo da AJUSTELA */
                else if (xTipoLotacao == 4)
                    listaEscaninho = new List<int> { 46 };
                else
                    listaEscaninho = BizPadroes.GetEscaninhos(xTipoLotacao);
            }
            /* Seleciona as intituições */
            else
            {
                // Uses the escaninhos linked to the selected institution; with no selection, the
                // id passed is 0.
                listaEscaninho =
                    BizApolo.GetEscaninhoByInstituicao(cboLotacao.SelectedValue as int? ?? 0).Select(x => x.IdEscaninho).ToList();
            }


            // Sorted by code, so the displayed order can differ from the order of listaEscaninho.
            var listaConfiguracao = BizApolo.GetEscaninho(listaEscaninho).OrderBy(x=> x.Cod_escaninho).ToList();
            #endregion

            #region Inicializando na Interface
            cboEscaninho.DataSource = listaConfiguracao;
            cboEscaninho.ValueMember = "Cod_escaninho";
            cboEscaninho.DisplayMember = "Escaninho";
			// Preselects the first code of listaEscaninho, not the first displayed row. For type 3
			// that code is 215, while 46 is listed first. An empty list gives 0.
			cboEscaninho.SelectedValue = listaEscaninho.FirstOrDefault();
            // With a single option, such as escaninho 46 for type 4, the combo stays disabled on
            // that choice.
            cboEscaninho.Enabled = listaConfiguracao.Count() > 1;
            #endregion
        }
        #endregion
        #region Propiedades

        public short TipoDestinatario
        {
            // Returns 1 in lotação mode and 5 when an institution group is chosen.
            get { return (cboInstituicao.SelectedValue as int? ?? 0) == 0 ? (short)1 : (short)5; }
        }
        public string Destino
        {
            // Returns the cod_lotacao or IdInstituicao as text, or an empty string when nothing is
            // selected.
            get { return cboLotacao.SelectedValue?.ToString() ?? string.Empty; }
        }
        public int CodEscaninho
        {
            get { return cboEscaninho.SelectedValue as int? ?? 0; }
        }
        public string Finalidade
        {
            get { return cboEscaninho.Text; }
        }
        #endregion
    }
}
