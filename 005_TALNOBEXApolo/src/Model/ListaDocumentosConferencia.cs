/*
 * A flat row per document that combines identifiers, dates, several yes/no-named values kept as
 * strings, nullable keys and a Processo object reference. Only SituacaoMandado and NumeroMandado
 * carry initializers, and every other member starts at its type default.
 */
using System;
using TALNOBEX.Apolo.Core.Data;

namespace TALNOBEX.Apolo.Model
{
        public class ListaDocumentosConferencia
        {
            /// <summary>
            /// Starts at -1 rather than 0. Code can use this to tell whether a caller ever assigned
            /// a value, provided -1 itself is never assigned.
            /// </summary>
            public int SituacaoMandado { get; set; } = -1;
            public int IDExpedicaoDocumento { get; set; }
            public int Cod_comarca { get; set; }
            public string NumeroUnico { get; set; }
            public int IDExpedicaoFormulario { get; set; }
            public int Protocolo { get; set; }
            public DateTime DataExpedicao { get; set; }
            public int CodigoUsuario { get; set; }
            public int? ChaveDeterminacao { get; set; }
            public int? ChaveCumprimento { get; set; }
            /// <summary>
            /// AtoUrgente, ReuPreso, PodeCumprirForaExpediente and Gratuita are strings, so tests
            /// against them compare text, not booleans.
            /// </summary>
            public string AtoUrgente { get; set; }
            public string ReuPreso { get; set; }
            public string PodeCumprirForaExpediente { get; set; }
            public int? CodUsuarioAssinou { get; set; }
            public int? TipoAssinatura { get; set; }
            public int? CodUsuarioConferencia { get; set; }
            public string Nome_usuario { get; set; }
            public string TipoFormulario { get; set; }
            public int codTipoAndamento { get; set; }
            public string CodigoLotacao { get; set; }
            public string Gratuita { get; set; }
            public string Escaninho { get; set; }
            public string SubEscaninho { get; set; }
            /// <summary>
            /// Confidencial is a nullable byte: it is either null or a value from 0 to 255.
            /// </summary>
            public byte? Confidencial { get; set; }
            public int IDTipoFormulario { get; set; }
            public int IDClasseImprensa { get; set; }
            public string TituloDocumento { get; set; }
            public string NomeAssinatura { get; set; }
            public int PrazoCumprimento { get; set; }
            public string Complemento { get; set; }
            /// <summary>
            /// Processo is an object reference that stays null until a caller assigns it.
            /// </summary>
            public Processo Processo { get; set; }
            public int? IDLote { get; set; }
            public string NumeroOficio { get; set; }
            /// <summary>
            /// CodJuiz has an internal setter, so only this assembly can assign it.
            /// </summary>
            public int CodJuiz { get; internal set; }
            public string DescricaoConfidencial { get; set; }
            public bool EnvioAutomatico { get; set; }
            /// <summary>
            /// The explicit 0 equals the int default, so it does not change the starting value.
            /// </summary>
            public int NumeroMandado { get; set; } = 0;
            public string SituacaoMandadoTexto { get; set; }
            public int? SeloDigitalAto { get; set; }
        }
}
