using System.Drawing;
using System.Text;

namespace TALNOBEX.Apolo.Properties
{
    /// <summary>
    /// Recursos do Apolo: imagens dos botões (em branco, no tamanho do botão), os modelos RTF que a
    /// expedição preenche pelos marcadores @... e os textos que o programa grava em disco.
    /// </summary>
    internal static class Resources
    {
        #region Imagens

        internal static Bitmap clock { get { return Imagem(16); } }
        internal static Bitmap _lock { get { return Imagem(16); } }
        internal static Bitmap Riscar { get { return Imagem(16); } }
        internal static Bitmap TipoLicitacao_16x16 { get { return Imagem(16); } }
        internal static Bitmap ico { get { return Imagem(32); } }
        internal static Bitmap logo_TALNOBEX { get { return Imagem(48); } }

        private static Bitmap Imagem(int tamanho)
        {
            return new Bitmap(tamanho, tamanho);
        }

        #endregion

        #region Textos

        /// <summary>
        /// Página de manuais gravada em disco e aberta no navegador.
        /// </summary>
        internal static string manuais
        {
            get { return "<html><head><meta charset=\"utf-8\"><title>Manuais do Apolo</title></head><body><h1>Manuais do Apolo</h1></body></html>"; }
        }

        internal static string Certidao
        {
            get { return Rtf(@"\b CERTID\'c3O\b0\par\par @NomeJuiz\par @_cargoJuiz_\par\par @_nomeGestor_"); }
        }

        internal static string CertidaoComSelo
        {
            get { return Rtf(@"\b CERTID\'c3O\b0\par\par @NomeJuiz\par @_cargoJuiz_\par\par @_nomeGestor_\par\par Selo digital: @numeroSelo (@tipoAto)"); }
        }

        internal static string CertidaoSimples
        {
            get { return Rtf(@"\b CERTID\'c3O\b0\par\par @_dataDocumento_\par\par @_usuarioLogado_"); }
        }

        internal static string CertidaoIndicaSelo
        {
            get { return Rtf(@"\b CERTID\'c3O\b0\par\par @_dataDocumento_\par\par @_usuarioLogado_\par\par Ato sujeito a selo digital."); }
        }

        #endregion

        #region Arquivos

        /// <summary>
        /// Página que substitui um documento que não pôde ser incluído.
        /// </summary>
        internal static byte[] erro
        {
            get { return Bytes(Rtf(@"\b Documento n\'e3o inclu\'eddo\b0\par\par Arquivo: @_nomeArquivo_\par Origem: @_origem_\par Tipo de protocolo: @_tipoProtocolo_\par Andamento: @_tipoAndamento_ em @_dataAndamento_\par\par @_mensagem_")); }
        }

        /// <summary>
        /// Modelo da certidão; @_certidao_ recebe o texto.
        /// </summary>
        internal static byte[] CertidaoWord
        {
            get { return Bytes(Rtf(@"@_certidao_")); }
        }

        /// <summary>
        /// Modelo do aviso de recebimento dos Correios.
        /// </summary>
        internal static byte[] matrizAR
        {
            get { return Bytes(Rtf(@"@_barcode_\par @_cep_\par @_nomeParte_\par @_endereco1_\par @_endereco2_\par @_endereco3_\par\par @_conteudoAR_\par\par @_enderecoForum_")); }
        }

        /// <summary>
        /// O decifrador de PDF é um programa de fora, que não acompanha esta versão: o arquivo
        /// gravado fica vazio.
        /// </summary>
        internal static byte[] pdfdecrypt
        {
            get { return new byte[0]; }
        }

        private static string Rtf(string corpo)
        {
            return @"{\rtf1\ansi\ansicpg1252\deff0{\fonttbl{\f0 Times New Roman;}}\f0\fs24 " + corpo + @"\par}";
        }

        private static byte[] Bytes(string texto)
        {
            return Encoding.GetEncoding(1252).GetBytes(texto);
        }

        #endregion
    }
}
