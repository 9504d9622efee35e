/*
 * Turns objects into XML text and reads a saved XML file back into a typed list of generated
 * files. SerializeObject works with any type XmlSerializer can handle. It writes indented UTF-8
 * without xsi/xsd namespace declarations. DeserializeOrdenacao reads only the ordering model: a
 * root with attributes about the last shipment and label used, plus one "arquivo" element per
 * file. The two methods share no state and can be called in any order. The address-package classes
 * give the mapping for a batch whose "endereco" elements each hold one recipient's postal details.
 */
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace TALNOBEX.Apolo.Modulos.Expedicao
{
    public class XMLCorreios
    {
        public static string SerializeObject(object obj)
        {
            // Passing false to UTF8Encoding leaves out the byte-order mark, so the output starts
            // directly with the XML declaration.
            System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings() { Indent = true, Encoding = new System.Text.UTF8Encoding(false) };

            System.Xml.Serialization.XmlSerializerNamespaces noNamespace;
            // A single empty prefix/namespace pair stops XmlSerializer from adding its default
            // xmlns:xsi and xmlns:xsd attributes to the root.
            noNamespace = new System.Xml.Serialization.XmlSerializerNamespaces(new System.Xml.XmlQualifiedName[] { new System.Xml.XmlQualifiedName("", "") });

            using (var ms = new MemoryStream())
            {
                using (var xw = System.Xml.XmlWriter.Create(ms, settings))
                {
                    // The serializer uses the runtime type of obj, not a declared type, so any
                    // object is written with its own attribute mapping.
                    System.Xml.Serialization.XmlSerializer xmls = new System.Xml.Serialization.XmlSerializer(obj.GetType());
                    xmls.Serialize(xw, obj, noNamespace);

                    // The buffered bytes are decoded with the same UTF-8 encoding the writer used.
                    // With no byte-order mark, the string has no stray leading character.
                    return System.Text.Encoding.UTF8.GetString(ms.ToArray());
                }
            }
        }

        public static Ordenacao_ListaArquivosSeparadosCorreiosXML DeserializeOrdenacao(string path)
        {
            // The reader is created before the try block, so a path that cannot be opened throws
            // to the caller instead of reaching the fallback below.
            var reader = new StreamReader(path);

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Ordenacao_ListaArquivosSeparadosCorreiosXML));

                Ordenacao_ListaArquivosSeparadosCorreiosXML xml = (Ordenacao_ListaArquivosSeparadosCorreiosXML)serializer.Deserialize(reader);
                reader.Close();

                return xml;
            }
            catch
            {
                // Any deserialization failure returns an empty object instead of throwing. For
                // example, malformed XML or a numero_etiqueta_utilizada value that is not an
                // integer gives an object whose ListaArquivos is an empty list, whose string
                // attributes are null and whose label number is 0.
                reader.Close();

                return new Ordenacao_ListaArquivosSeparadosCorreiosXML()
                {
                    ListaArquivos = new List<Ordenacao_ArquivoCorreiosXML>()
                };
            }
        }
    }

    #region PacoteDeEnderecosCorreios

    [XmlRoot("pacote_enderecos")]
    public class PacoteEnderecos
    {
        [XmlAttribute("lote")]
        public string Lote { get; set; }

        [XmlAttribute("qtdearquivosenviar")]
        public string QtdeArquivosEnviar { get; set; }

        [XmlAttribute("qtdearquivosexcessopaginas")]
        public string QtdeArquivosExcessoPaginas { get; set; }

        [XmlAttribute("qtdeenderecos")]
        public string QtdeEnderecos { get; set; }

        [XmlAttribute("idpacote")]
        public string IDPacote { get; set; }

        /// <summary>
        /// XmlElement on the list writes each address as a direct "endereco" child of
        /// pacote_enderecos, with no wrapping collection element.
        /// </summary>
        [XmlElement("endereco")]
        public List<Endereco> Endereco;
    }

    public class Endereco
    {
        [XmlAttribute("idexpedicao")]
        public string IDExpedicao { get; set; }

        [XmlAttribute("idexpedicaodocumentoitem")]
        public string IDExpedicaoDocumentoItem { get; set; }

        [XmlAttribute("nr_etiqueta_correio")]
        public string NREtiquetaCorreio { get; set; }

        [XmlElement("destinatario")]
        public string Destinatario { get; set; }

        [XmlElement("logradouro")]
        public string Logradouro { get; set; }

        [XmlElement("numero")]
        public string Numero { get; set; }

        [XmlElement("complemento")]
        public string Complemento { get; set; }

        [XmlElement("bairro")]
        public string Bairro { get; set; }

        [XmlElement("cidade")]
        public string Cidade { get; set; }

        [XmlElement("estado")]
        public string Estado { get; set; }

        [XmlElement("cep")]
        public string CEP { get; set; }
    }

    #endregion

    #region Ordenacao

    [XmlRoot("ListaArquivosSeparadosCorreiosXML")]
    public class Ordenacao_ListaArquivosSeparadosCorreiosXML
    {
        [XmlAttribute("ultima_id_expedicao_gerada")]
        public string UltimaIDExpedicaoDocumentoGerada { get; set; }

        [XmlAttribute("numero_etiqueta_utilizada")]
        public int NumeroUltimaEtiquetaUtilizada { get; set; }

        [XmlAttribute("modulo_etiqueta_utilizada")]
        public string ModuloUltimaEtiquetaUtilizada { get; set; }

        [XmlAttribute("id_expedicao_item_ultima_etiqueta_gerada")]
        public string IdExpedicaoItemUltimaEtiquetaGerada { get; set; }

        /// <summary>
        /// Each file entry is written as a repeated "arquivo" element directly under the root. A
        /// file with no such elements deserializes to an empty list.
        /// </summary>
        [XmlElement("arquivo")]
        public List<Ordenacao_ArquivoCorreiosXML> ListaArquivos { get; set; }
    }

    public class Ordenacao_ArquivoCorreiosXML
    {
        [XmlAttribute("cep")]
        public string cep { get; set; }

        [XmlAttribute("nr_correio")]
        public string NR_CORREIO { get; set; }

        [XmlAttribute("CodigoProblemaAoGerarArquivo")]
        public int SomaBinario_CodigoProblemaAoGerarArquivo { get; set; }

        [XmlAttribute("IDExpedicaoDocumento")]
        public string IDExpedicaoDocumento { get; set; }

        [XmlAttribute("IDExpedicaoDocumentoItem")]
        public string IDExpedicaoDocumentoItem { get; set; }

        [XmlElement("NomeSomenteArquivo")]
        public string NomeSomenteArquivo { get; set; }

        [XmlElement("NomeDiretorioEArquivo")]
        public string NomeDiretorioEArquivo { get; set; }
    }

    #endregion
}
