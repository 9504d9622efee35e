/*
 * Data carrier for a ProcessoPDFModel record: identifying codes and names, value, dates, the
 * Gratuidade flag with its reason, and collections of AssuntoCNJ, Parte (each with its Advogado
 * list), Andamento and DocumentoAnexado. It holds no logic, since every member is a public get/set
 * auto-property. The nested classes serve as the element types of its collections.
 */
using System;
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Model
{
    public class ProcessoPDFModel
    {
        public int CodComarca { get; set; }

        public string Comarca { get; set; }

        public string CodLotacao { get; set; }

        public string Lotacao { get; set; }

        public int Protocolo { get; set; }

        public string TipoFeito { get; set; }

        public string GrupoProcesso { get; set; }

        public string NumeroUnico { get; set; }

        public double ValorCausa { get; set; }

        public string DiasTramitando { get; set; }

        public string DescricaoMotivoGratuidade { get; set; }

        public bool Gratuidade { get; set; }

        public Int16 CodMotivoGratuidade { get; set; }

        /// <summary>
        /// Both dates are nullable, so a record can leave them unset.
        /// </summary>
        public DateTime? DataProtocolo { get; set; }

        public DateTime? DataEncerramento { get; set; }

        public string TipoProcesso { get; set; }

        public bool ProcessoVirtual { get; set; }

        /// <summary>
        /// Nothing in this class initializes the collections, so they are null unless the producer
        /// assigns them.
        /// </summary>
        public IEnumerable<AssuntoCNJ> AssuntosCNJ { get; set; }

        public IEnumerable<Parte> PartesProcesso { get; set; }

        public IEnumerable<Andamento> Andamentos { get; set; }

        public IEnumerable<DocumentoAnexado> DocumentosAnexados { get; set; }

        public class AssuntoCNJ
        {
            public bool? Principal { get; set; }

            public string DescricaoAssunto { get; set; }
        }

        public class Parte
        {
            public string TipoParte { get; set; }

            public string NomeParte { get; set; }

            public IEnumerable<Advogado> AdvogadoParte { get; set; }
        }

        public class Advogado
        {
            public int SequenciaAdvogado { get; set; }

            public string NomeAdvogado { get; set; }

            public string OabAdvogado { get; set; }
        }

        public class Andamento
        {
            public int ChaveOcorrencia { get; set; }

            public DateTime DataAndamento { get; set; }

            public string TipoAndamento { get; set; }

            public string DescricaoAndamento { get; set; }

            public string Folhas { get; set; }

            public int CodTipoAndamento { get; set; }

            public int CodGrupoDeAndamento { get; set; }

            public string NomeDoUsuarioQueConfirmou { get; set; }

            public int Protocolo { get; set; }

            public int CodComarca { get; set; }

            public string CodLotacao { get; set; }

            public short CodTipoUsuario { get; set; }

            public int Matricula { get; set; }
        }

        public class DocumentoAnexado
        {
            public int idAnexo { get; set; }

            public int ChaveOcorrencia { get; set; }

            /// <summary>
            /// The attached file's contents are held in memory as a byte array.
            /// </summary>
            public byte[] DocumentoAnexo { get; set; }

            public string NomeArquivo { get; set; }

            public string DescricaoArquivo { get; set; }

            public string Extensao { get; set; }

            public Guid Autenticidade { get; set; }

            public string Requerente { get; set; }

            public string CPFRequerente { get; set; }

            public DateTime? DataProtocoloDocumento { get; set; }

            /// <summary>
            /// Date and time of the document's protocol are kept in two separate nullable DateTime
            /// fields.
            /// </summary>
            public DateTime? HoraProtocoloDocumento { get; set; }

            public int ProtocoloProcesso { get; set; }

            public byte? OrigemDocumentoApolo { get; set; }
        }
    }
}
