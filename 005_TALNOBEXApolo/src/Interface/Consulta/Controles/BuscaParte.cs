/*
 * Looks up parties and lists them in a read-only grid. Selecting a row loads that party's address
 * into the embedded address control and copies the party and address fields into the stored
 * ParteExpedicao record. Each Busca overload first resets the party list, the record and the
 * address maps, because the selection handler reads all of them. VinculaEndereco runs after a
 * selection: when the chosen address was built from the party's own fields, it links that address
 * and records the sequence number it was given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Lib.Helper;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Interface.Consulta.Controles
{
    public partial class BuscaParte : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Party group codes counted as lawyers. They filter TipoParte in the list overload and are
        /// tested against CodGrupoParte on selection, where they switch the address kind from 4 to
        /// 2.
        /// </summary>
        int[] tipoAdv = new int[] { 1001, 1002 };

        public BuscaParte()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Looks up parties by code. The address maps are left empty, so a selection falls back to
        /// each party's own SeqEndereco. The address control is disabled when nothing is found.
        /// </summary>
        public void Busca(int codParte, ref ParteExpedicao Dados)
        {
            enderecoConsulta1.Construir();
            ListaParte = BizParte.GetParteByCodigo(codParte);
            xDados = Dados;
            ParteEndereco = new Dictionary<int, int>();
            ParteEndereco2 = new List<ParteEndereco>();
            // The fields are set before binding because a new DataSource can raise
            // SelectionChanged, which runs AlterarSelecao against them.
            dataGridView1.DataSource = ListaParte.Select(x => new Lista()
            {
                CodParte = x.CodParte,
                NomeParte = x.NomeParte,
                Cpf = x.CpfCgc,
                Rg = x.Rg_ie
            }).ToList();
            enderecoConsulta1.Enabled = ListaParte.Count() > 0;
        }

        /// <summary>
        /// Same as the code lookup above, but by name text.
        /// </summary>
        public void Busca(string Texto, ref ParteExpedicao Dados)
        {

            enderecoConsulta1.Construir();
            ListaParte = BizParte.GetParteByNome(Texto);
            xDados = Dados;
            ParteEndereco = new Dictionary<int, int>();
            ParteEndereco2 = new List<ParteEndereco>();
            dataGridView1.DataSource = ListaParte.Select(x => new Lista()
            {
                CodParte = x.CodParte,
                NomeParte = x.NomeParte,
                Cpf = x.CpfCgc,
                Rg = x.Rg_ie
            }).ToList();
            enderecoConsulta1.Enabled = ListaParte.Count() > 0;
        }

        /// <summary>
        /// Only the dictionary keys, the party codes, are used to fetch parties. ParteEndereco2
        /// stays empty, so each party's own SeqEndereco picks the address. Any exception is shown
        /// as an alert.
        /// </summary>
        public void Busca(int protocolo, Dictionary<int, int> parteEndereco, ref ParteExpedicao Dados)
        {
            try
            {
                Protocolo = protocolo;
                enderecoConsulta1.Construir();
                ParteEndereco = parteEndereco;
                ParteEndereco2 = new List<ParteEndereco>();
                xDados = Dados;
                enderecoConsulta1.CodigoProcesso = Protocolo;
                List<int> codParte = parteEndereco.Select(x => x.Key).ToList();
                ListaParte = BizParte.GetParteByCodParte(codParte);
                dataGridView1.DataSource = ListaParte.Select(x => new Lista()
                {
                    CodParte = x.CodParte,
                    NomeParte = x.NomeParte,
                    Cpf = x.CpfCgc,
                    Rg = x.Rg_ie
                }).ToList();
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        public void Busca(int protocolo, List<ParteEndereco> parteEndereco, ref ParteExpedicao Dados)
        {
            try
            {
                Protocolo = protocolo;
                // Starts empty so the lawyer results can be appended even when no ordinary party
                // was fetched.
                ListaParte = new List<ParteExpedicao>();
                xDados = Dados;
                enderecoConsulta1.Construir();
                ParteEndereco2 = parteEndereco;
                if (ParteEndereco2 == null)
                {
                    ParteEndereco2 = new List<ParteEndereco>();
                }

                enderecoConsulta1.CodigoProcesso = Protocolo;
                // Example: entries (CodParte 5, TipoParte 1) and (CodParte 9, TipoParte 1001)
                // fetch party 5 here, then lawyer 9 through GetAdvogadoParte for this protocol.
                // TipoParte values of 1000 or more other than 1001 and 1002 are skipped.
                List<int> codParte = parteEndereco.Where(x => x.TipoParte < 1000).Select(x => x.CodParte).ToList();
                if (codParte.Count() > 0)
                {
                    ListaParte = BizParte.GetParteByCodParte(codParte);
                }
                List<int> adv = parteEndereco.Where(x => tipoAdv.Contains(x.TipoParte)).Select(x => x.CodParte).ToList();
                if (adv.Count() > 0)
                {
                    ListaParte = ListaParte.Concat(BizParte.GetAdvogadoParte(protocolo, adv)).ToList();
                }

                // Only code and name are shown for this lookup.
                dataGridView1.DataSource = ListaParte.Select(x => new Lista()
                {
                    CodParte = x.CodParte,
                    NomeParte = x.NomeParte
                }).ToList();
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Reads the party code from the first cell, which holds the CodParte column. Rows whose
        /// code is zero or not an int are ignored.
        /// </summary>
        private void AlterarSelecao()
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                int tipo = 4;
                int codParte = (dataGridView1.SelectedRows[0].Cells[0].Value as int? ?? 0);
                if (codParte == 0)
                {
                    return;
                }
                ParteExpedicao parteExpedicao = ListaParte.Where(x => x.CodParte == codParte).FirstOrDefault();
                int IDEndereco = 0;
                if (ParteEndereco2.Count() > 0)
                {
                    // A party with no entry in the list gets 0 from FirstOrDefault and so ends up
                    // with a built address.
                    IDEndereco = ParteEndereco2.Where(x => x.CodParte == codParte).Select(x => x.SeqEndereco).FirstOrDefault();
                    enderecoConsulta1.IDEnderecoPadrao = IDEndereco;
                }
                else
                    IDEndereco = parteExpedicao.SeqEndereco;

                Enderecos_Parte enderecoParte = null;
                if (tipoAdv.Contains(parteExpedicao.CodGrupoParte))
                {
                    tipo = 2;
                }
                // A stored id picks the matching saved address of that kind. If none matches, the
                // process addresses are linked and the first one found for the party is used.
                if (IDEndereco > 0)
                {
                    enderecoParte = BizParte.GetEndereco(codParte, tipo).Where(x => x.Seq_Endereco == IDEndereco).FirstOrDefault();
                    if (enderecoParte == null)
                    {
                        BizParte.VinculaEnderecoProcesso2(Protocolo);
                        enderecoParte = BizParte.GetEnderecoParte(codParte, Protocolo).FirstOrDefault();

                    }
                }
                // Without a stored address id, or when none is found for it, an unsaved address of
                // that kind is built from the party's own fields.
                if (enderecoParte == null)
                {
                    // Zero marks the address as unsaved in xDados.SeqEndereco, which is how
                    // VinculaEndereco knows to link one.
                    IDEndereco = 0;
                    enderecoParte = new Enderecos_Parte();
                    enderecoParte.Tipo = (byte)tipo;
                    enderecoParte.Cod_Parte = codParte;
                    try
                    {
                        // An unparsable CEP is ignored, leaving Cep at its default.
                        enderecoParte.Cep = double.Parse(parteExpedicao.Cep);
                    }
                    catch { }
                    enderecoParte.Endereco = parteExpedicao.Endereco;
                    enderecoParte.Bairro = parteExpedicao.Bairro;
                    enderecoParte.Cidade = parteExpedicao.Cidade;
                    enderecoParte.Uf = parteExpedicao.Uf;
                    enderecoParte.Complemento = parteExpedicao.Complemento;
                }
                enderecoConsulta1.CarregaEndereco(enderecoParte, false, ref xDados);
                xDados.SeqEndereco = IDEndereco;
                xDados.CodParte = codParte;
                xDados.Endereco = enderecoParte.Endereco;
                xDados.Bairro = enderecoParte.Bairro;
                xDados.Cidade = enderecoParte.Cidade;
                xDados.NomeParte = parteExpedicao.NomeParte;
                // Stores the kind scaled by 100: a lawyer gives 200 and any other party gives 400.
                // VinculaEndereco divides by 100 to get the kind back.
                xDados.IDTipoParte = tipo * 100;

            }
        }



        /// <summary>
        /// Acts only when the selection used a built address (SeqEndereco 0). Kind 2 links a lawyer
        /// address, 3 an entity address, and anything else a party address. The first address of
        /// that kind is then read back to fill SeqEndereco.
        /// </summary>
        public void VinculaEndereco()
        {
            try
            {
                int Tipo = xDados.IDTipoParte / 100;
                if (xDados.SeqEndereco == 0)
                {
                    switch (Tipo)
                    {
                        case 2: BizParte.VinculaEnderecoAdvogado2(xDados.CodParte);
                            break;
                        case 3: BizParte.VinculaEnderecoEntidade2(xDados.CodParte);
                            break;
                        default: BizParte.VinculaEnderecoParte2(xDados.CodParte);
                            break;
                    }
                    var enderecos = BizParte.GetEndereco(xDados.CodParte, Tipo);
                    if (enderecos != null)
                    {
                        xDados.SeqEndereco = enderecos.FirstOrDefault().Seq_Endereco;
                    }
                }
            }
            catch (Exception ex)
            {
                WindowHelper.Alert(ex.Message, "Atenção");
            }
        }



        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            AlterarSelecao();
        }

        /// <summary>
        /// Parties from the latest lookup, used to find the full record behind the selected row.
        /// </summary>
        private List<ParteExpedicao> ListaParte;

        /// <summary>
        /// Record filled in on each selection and read by VinculaEndereco.
        /// </summary>
        private ParteExpedicao xDados;

        /// <summary>
        /// Set only by the protocol overloads. It is passed to the address control and to the
        /// process-address fallback.
        /// </summary>
        private int Protocolo;

        private Dictionary<int, int> ParteEndereco;


        /// <summary>
        /// When non-empty, gives each party's chosen address sequence and overrides the party's own
        /// SeqEndereco.
        /// </summary>
        private List<ParteEndereco> ParteEndereco2;

        /// <summary>
        /// Row shape for the grid. The property names match the columns' DataPropertyName values,
        /// which is how the cells get filled.
        /// </summary>
        private class Lista
        {
            public int CodParte { get; set; }

            public string NomeParte { get; set; }

            public string Cpf { get; set; }

            public string Rg { get; set; }
        }
    }
}
