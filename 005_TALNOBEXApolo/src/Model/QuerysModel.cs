/*
 * Three result shapes. ParteEndereco is a small key triple. ParteExpedicao flattens a party's
 * names, codes and address into strings while also keeping the related Parte, Advogado and
 * Enderecos_Parte objects. ProcessoByEscaninho lists one process with its Partes and Andamento
 * rows. The flat strings and the object references are filled independently, so nothing here keeps
 * them consistent.
 */
using System;
using TALNOBEX.Apolo.Core.Data;
using System.Collections.Generic;
using System.Data.Linq;

namespace TALNOBEX.Apolo.Model
{
    #region BUSCA PROCESSSO DOUTIPOSDEPROCESSO ANDAMENTO

    public class ParteEndereco
    {
        public int CodParte { get; set; }
        public int SeqEndereco { get; set; }
        public int TipoParte { get; set; }
    }

    public class ParteExpedicao
    {
        public int CodParte { get; set; }
        public string NomeParte { get; set; }
        /// <summary>
        /// TipoParte is text here and IDTipoParte holds a number, whereas ParteEndereco.TipoParte
        /// is an int.
        /// </summary>
        public string TipoParte { get; set; }
        public int IDTipoParte { get; set; }
        public int CodGrupoParte { get; set; }
        public string Lotacao { get; set; }
        public string CodLotacao { get; set; }
        public int IDZona { get; set; }
        public int SeqEndereco { get; set; }
        public string Zona { get; set; }
        public bool EhGrandeDemandado { get; set; }
        public int IDComponente { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string Cep { get; set; }
        public string Complemento { get; set; }
        public string CpfCgc { get; set; }
        public string Apelido { get; set; }
        public string Rg_ie { get; set; }
        public string Filiacao { get; set; }
        public Parte Parte { get; set; }
        /// <summary>
        /// A list and a single Advogado exist as separate properties, and nothing links one to the
        /// other.
        /// </summary>
        public List<Advogado> Advogados { get; set; }
        public Advogado Advogado { get; set; }
        public Enderecos_Parte EnderecoParte { get; set; }
        public DateTime? DataPrisao { get; set; }
        public String TipoPrisao{ get; set; }
        public string EstabelecimentoPenal { get; set; }
        /// <summary>
        /// EntitySet is the System.Data.Linq association collection type, so it can carry rows
        /// loaded through a LINQ to SQL DataContext.
        /// </summary>
        public EntitySet<Registro_de_prisoes> RegistroDePrisao { get; set; }
        public int? IdCidade { get; set; }
    }
    public class ProcessoByEscaninho
    {
        public int Protocolo { get; set; }
        public string Prioridade { get; set; }
        public string NumeroUnico { get; set; }
        public string ClasseCnj { get; set; }
        public DateTime? UltimoAndamento { get; set; }
        public string PreAnalise { get; set; }
        public string Mesa { get; set; }
        /// <summary>
        /// GrauUrgencia is a byte: 0 to 255, and zero when unset.
        /// </summary>
        public byte GrauUrgencia { get; set; }
        public string TipoUrgencia { get; set; }
        /// <summary>
        /// These four have internal setters, so only code in this assembly can fill them.
        /// </summary>
        public string FisicoVirtual { get; internal set; }
        public string SubEscaninho { get; internal set; }
        public string Cod_mesa { get; internal set; }
        public int? ChaveAnalise { get; internal set; }
        /// <summary>
        /// Partes and tAndamento are null until assigned, so iterate them only after a null check.
        /// </summary>
        public List<Parte> Partes { get; set; }
        public List<Andamento> tAndamento { get; set; }
    }
    #endregion

   
}
