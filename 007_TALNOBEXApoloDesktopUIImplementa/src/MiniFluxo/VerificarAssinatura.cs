/*
 * Looks up the attachment named by "id_anexo" and extracts its signatures. It then hands them,
 * under the key "InfoAssinatura", to AssinadorFluxoAssinantes.
 */
using System.Collections.Generic;
using System.Linq;
using TALNOBEX.Apolo.Assinador.Helpers;
using TALNOBEX.Apolo.Core.Data;
using TALNOBEX.Apolo.Desktop.UI.Interface;
using WizardFlow;
using WizardFlow.Data;

namespace TALNOBEX.Apolo.Desktop.UI.Implementacao.MiniFluxo
{
	public class VerificarAssinatura : IFormularioApolo
	{
		public void Inicializar(string connectionString, int codUsuario, string codLotacao, Dictionary<string, object> parametrosAdicionais)
		{
			var context = new SQLMandadosDataContext();
			// Uses the connection already held by ApoloApp rather than the connectionString
			// argument, so an earlier caller must have set GetConnection.
			context.Connection.ConnectionString = ApoloApp.GetConnection();
			var pID = 0;

			if (parametrosAdicionais.ContainsKey("id_anexo"))
			{
				try
				{
					// Unboxing to int? turns null into 0; a value of another type throws, and the
					// empty catch leaves pID at 0.
					pID = (int?)parametrosAdicionais["id_anexo"] ?? 0;
				}
				catch { }
			}

			if (pID > 0)
			{
				var registro = context.Documentos_Anexados.Where(x => x.Id_anexo == pID).FirstOrDefault();
				if (registro == null)
					return;
				var anexo = registro.Documento_anexo;
				
				var helper = new HelperAssinador();

				var assinaturas = helper.ExtrairAssinatura(anexo.ToArray());

				var flxAssinadores = new AssinadorFluxoAssinantes();

				// Dictionary.Add throws if "InfoAssinatura" is already present, and the added
				// entry stays in the caller's dictionary.
				parametrosAdicionais.Add("InfoAssinatura", assinaturas);
				flxAssinadores.Inicializar(ApoloApp.GetConnection(), ApoloApp.CodigoUsuario, ApoloApp.CodigoLotacao, parametrosAdicionais);
			}
		}
	}
}
