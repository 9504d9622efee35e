using System;
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Core.Biz;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Andamentos
{
    /// <summary>
    /// Andamentos do processo do fluxo ("Protocolo"): avançar com um selecionado o altera;
    /// "Novo andamento" avança com um em branco. Deixa no contexto o andamento ("tAndamento")
    /// e os dados do processo que os passos seguintes leem.
    /// </summary>
    public class ListaAndamento : PassoFluxo
    {
        private int protocolo;
        private bool novo;

        public ListaAndamento()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Botao("Novo andamento", () => { novo = true; if (Avancar()) { BaseForm.Flow.Next(); BaseForm.ConfigureLayout(); } });
        }

        protected override void Carregar()
        {
            novo = false;
            protocolo = Context.GetValue<int>("Protocolo");
            var dados = BizProcesso.GetDadosProcesso(protocolo);
            Context.SetValue("DadosProcesso", new List<DadosProcesso> { dados });
            Context.SetValue("ProcessoVirtual", dados.Virtual ?? false);
            if (Context.GetValue("CodDestinatario") == null)
                Context.SetValue("CodDestinatario", dados.Cod_lotacao);
            BaseForm.Titulo = "Andamentos do Processo " + dados.NumeroUnico;
            BaseForm.Subtitulo = "Selecione o andamento a alterar ou inclua um novo";
            Grade.DataSource = BizApolo.GetAndamento(protocolo);
            Grade.ClearSelection();
        }

        protected override bool Avancar()
        {
            var selecionado = novo ? null : Atual<ListaAndamentos>();
            var andamento = selecionado == null
                ? new Andamento { Protocolo = protocolo, Cod_lotacao = ApoloApp.CodigoLotacao, Cod_usuario = ApoloApp.CodigoUsuario, Cod_comarca = ApoloApp.CodigoComarca, Data_andamento = DateTime.Now, Data_digitacao = DateTime.Now, Hora_digitacao = DateTime.Now }
                : BizAndamento.GetAndamento(selecionado.ChaveOcorrencia).First();
            Context.SetValue("tAndamento", andamento);
            return true;
        }
    }
}
