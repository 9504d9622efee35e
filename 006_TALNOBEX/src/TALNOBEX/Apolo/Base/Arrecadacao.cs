/*
 * Arrecadacao is a COM-visible cursor over collection guides. GetGuia and GetGuiaProcesso load
 * GuiasRetorno, reset pos to 0 and set GuiaRetorno to the first guide. The Move methods, Find and
 * EOF then move through the list by index, and GuiaRetorno always holds the guide most recently
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Modulos.Guias;

namespace TALNOBEX.Apolo.Base
{
    [Guid("538A3208-F349-4E40-A59D-4720B58B6318")]
    [ProgId("TALNOBEX.Apolo.Base.Arrecadacao")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Arrecadacao : IArrecadacao
    {
        public GuiaArrecadacaoApi GuiaRetorno;
        public List<GuiaArrecadacaoApi> GuiasRetorno;
        /// <summary>
        /// pos is an index into GuiasRetorno. It equals the count when the cursor is at EOF.
        /// </summary>
        internal int pos;

        public Arrecadacao()
        {
            pos = 0;
            GuiasRetorno = new List<GuiaArrecadacaoApi>();
            GuiaRetorno = new GuiaArrecadacaoApi();
        }

        public GuiaArrecadacaoApi GetGuia(string listaGuias)
        {
            pos = 0;
            // The argument is split on commas, so "1,2" requests the guides "1" and "2". If
            // nothing is found, the previous GuiaRetorno is returned unchanged.
            GuiasRetorno = BizGuia.ObterGuia(listaGuias.Split(',').ToList());
            if (GuiasRetorno.Count() > 0)
                GuiaRetorno = GuiasRetorno[0];
            else
                return GuiaRetorno;
            return GuiaRetorno;
        }

        public GuiaArrecadacaoApi GetGuiaProcesso(string numeroUnico)
        {
            try
            {
                pos = 0;
                GuiasRetorno = BizGuia.ObterGuia(numeroUnico);

                // An empty result makes indexing throw, and the catch then returns null, as it
                // does for any lookup failure.
                GuiaRetorno = GuiasRetorno[0];
                return GuiaRetorno;
            }
            catch
            {
                return null;
            }
        }

        public int Quantidade()
        {
            if (GuiasRetorno == null)
                return 0;
            return GuiasRetorno.Count();
        }

        /// <summary>
        /// Moving past the end sets EOF and returns the last guide again; further calls keep pos
        /// at the count, so EOF stays true.
        /// </summary>
        public GuiaArrecadacaoApi MoveNext()
        {
            pos++;
            if (pos > GuiasRetorno.Count())
                pos = GuiasRetorno.Count();
            if (!EOF())
            {
                GuiaRetorno = GuiasRetorno[pos];
            }
            return GuiaRetorno;
        }

        public GuiaArrecadacaoApi MoveFirst()
        {
            pos = 0;
            if (pos < 0)
                pos = 0;

            if (GuiasRetorno.Count() > 0)
                GuiaRetorno = GuiasRetorno[pos];
            return GuiaRetorno;
        }

        public GuiaArrecadacaoApi MoveTo(int id)
        {
            // pos takes the given id even when it is out of range. In that case a message box is
            // shown, the current guide is kept, and EOF reflects the new pos.
            pos = id;
            if (id >= 0 && id < GuiasRetorno.Count())
                GuiaRetorno = GuiasRetorno[id];
            else
                MessageBox.Show(string.Format("A guia de id {0} não foi encontrada", id));
            return GuiaRetorno;
        }

        public GuiaArrecadacaoApi Find(string guia)
        {
            // If no guide matches, the current guide becomes null; pos is not changed.
            GuiaRetorno = GuiasRetorno.Where(x => x.NumeroUnicoGuia == guia).FirstOrDefault();
            return GuiaRetorno;
        }

        public bool EOF()
        {
            return pos == GuiasRetorno.Count();
        }
    }
}
