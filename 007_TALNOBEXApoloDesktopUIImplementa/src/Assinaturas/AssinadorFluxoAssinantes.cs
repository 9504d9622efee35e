using System.Collections.Generic;
using TALNOBEX.Apolo.Desktop.UI.Implementacao.Fluxos;
using TALNOBEX.Apolo.Model;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.Assinaturas
{
    /// <summary>
    /// Assinantes do documento verificado ("InfoAssinatura", posto pela VerificarAssinatura).
    /// </summary>
    public class AssinadorFluxoAssinantes : PassoFluxo
    {
        protected override void Carregar()
        {
            BaseForm.Titulo = "Assinaturas do Documento";
            var assinaturas = Context.GetValue<List<InfoAssinatura>>("InfoAssinatura") ?? new List<InfoAssinatura>();
            BaseForm.Subtitulo = assinaturas.Count == 0 ? "Nenhuma assinatura encontrada" : assinaturas.Count + " assinatura(s)";
            Grade.DataSource = assinaturas;
        }
    }
}
