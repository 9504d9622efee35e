/*
 * Keeps an image as raw bytes in Arquivo and exposes it as a decoded Image through Img. The
 * decoded image is created on first read and then cached in _imagem.
 */
using System.Linq;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace TALNOBEX.Apolo.Lib.Entidades
{

    public class Imagem
    {
        #region Propriedades

        private Image _imagem;


        public int Codigo { get; set; }

        public string Descricao { get; set; }

        public byte[] Arquivo { get; set; }

        public int Ordem { get; set; }

        public Size Dimensoes { get; set; }

        public Image Img
        {
            get
            {
                // The image is decoded once and reused. If Arquivo is later replaced directly, the
                // cached image is not refreshed. With no bytes, Img returns null.
                if(_imagem == null)
                {
                    if(this.Arquivo != null)
                    {
                        MemoryStream memory = new MemoryStream(this.Arquivo);
                        _imagem =  Bitmap.FromStream(memory);
                    }
                }

                return _imagem;
            }

            // The setter stores the image as GIF bytes and clears the cache, so the next read
            // decodes those bytes. A null value throws.
            set
            {
                MemoryStream memory = new MemoryStream();
                value.Save(memory, ImageFormat.Gif);
                Arquivo = memory.ToArray();
                _imagem = null;
            }
        }
        #endregion

    }
}
