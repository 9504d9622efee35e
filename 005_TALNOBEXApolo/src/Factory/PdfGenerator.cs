/*
 * Assembles a whole process PDF inside the constructor. It loads the process data, joins the
 * initial petitions with the movements, and lets DocumentoAnexo write one PDF per movement. It
 * then merges them into a file under C:\temp whose name uses dadosProcesso.ToString().
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TALNOBEX.Apolo.Core.Biz;
using System.IO;
using TALNOBEX.Apolo.Model;
using TALNOBEX.Apolo.Core.Helper;

namespace TALNOBEX.Apolo.Factory
{
    public class PDFGenerator
    {
        public PDFGenerator()
        {
        }

        public PDFGenerator(int protocolo, Action<int, String> progress)
        {
            // A null callback is replaced with one that does nothing.
            progress = progress ?? new Action<int,String>((int o, String e) => { });

            DadosProcesso dadosProcesso = BizProcesso.GetDadosProcesso(protocolo);
            

            List<MovimentoEAnexo> peticoesiniciais = BizMaterializacao.GetPeticaoInicialProcesso(protocolo);
            List<MovimentoEAnexo> andamentos = 
                BizMaterializacao.GetAndamentoProcesso(protocolo, null, null);

            // Union keeps the petitions first, then the movements, and drops any item that
            // compares equal to one already taken.
            List<MovimentoEAnexo> movimentacao = 
                                peticoesiniciais.Union(andamentos).ToList<MovimentoEAnexo>();
            

            

            DocumentoAnexo doc = new DocumentoAnexo(dadosProcesso, movimentacao);
            
            string output = Path.Combine( @"C:\temp\" , "Processo" + dadosProcesso.ToString() + ".pdf");

            doc.Merge(output);
        }
    }
}
