using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Modulos.Expedicao.Biz;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Expedicao
{
    /// <summary>
    /// Formulários da expedição; avançar abre os textos do selecionado.
    /// </summary>
    public class ControleLista : PassoFluxo
    {
        protected override void Carregar()
        {
            BaseForm.Titulo = "Textos da Expedição";
            BaseForm.Subtitulo = "Selecione o formulário";
            Grade.DataSource = BizExpedicao.GetFormularios();
        }

        protected override bool Avancar()
        {
            var formulario = Atual<ListaNovoCPC>();
            if (!Exigir(formulario != null, "Selecione um formulário.")) return false;
            // ControleTextos reads this key to know which formulário's campos to list.
            Context.SetValue("Formulario", formulario);
            return true;
        }
    }
}
