using System.Xml.Serialization;

namespace TALNOBEX.Apolo.WsBNMP
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public enum tipoSexoPessoa {
        
        /// <remarks/>
        MASCULINO,
        
        /// <remarks/>
        FEMININO,
        
        /// <remarks/>
        TRANSEXUAL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public enum tipoDocumentoPessoa {
        
        /// <remarks/>
        RG,
        
        /// <remarks/>
        CPF,
        
        /// <remarks/>
        CNH,
        
        /// <remarks/>
        TITULO_ELEITOR,
        
        /// <remarks/>
        CERTIDAO_NASCIMENTO,
        
        /// <remarks/>
        CERTIDAO_CASAMENTO,
        
        /// <remarks/>
        PASSAPORTE,
        
        /// <remarks/>
        CARTEIRA_TRABALHO,
        
        /// <remarks/>
        RIC,
        
        /// <remarks/>
        CADASTRO_MINISTERIO_FAZENDA,
        
        /// <remarks/>
        PIS_PASEP,
        
        /// <remarks/>
        INSS,
        
        /// <remarks/>
        NUM_ID_TRABALHO,
        
        /// <remarks/>
        CONSELHO_PROFISSIONAL,
        
        /// <remarks/>
        IDENTIDADE_FUNCIONAL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnj.jus.br/mpws")]
    public enum tipoAspectoFisicoPessoa {
        
        /// <remarks/>
        ALTURA_1_60,
        
        /// <remarks/>
        ALTURA_1_70,
        
        /// <remarks/>
        ALTURA_1_80,
        
        /// <remarks/>
        ALTURA_1_90,
        
        /// <remarks/>
        ALTURA_Mais_DE_1_90,
        
        /// <remarks/>
        BARBA_CAVANHAQUE,
        
        /// <remarks/>
        BARBA_CHEIA,
        
        /// <remarks/>
        BARBA_IMBERBE,
        
        /// <remarks/>
        BARBA_RALA,
        
        /// <remarks/>
        BARBA_RASPADA,
        
        /// <remarks/>
        BIGODE_COMPRIDO,
        
        /// <remarks/>
        BIGODE_CURTO,
        
        /// <remarks/>
        BIGODE_FINO,
        
        /// <remarks/>
        BIGODE_GROSSO,
        
        /// <remarks/>
        BIGODE_NORMAL,
        
        /// <remarks/>
        BIGODE_RASPADO,
        
        /// <remarks/>
        BOCA_GRANDE,
        
        /// <remarks/>
        BOCA_MEDIA,
        
        /// <remarks/>
        BOCA_PEQUENA,
        
        /// <remarks/>
        COMPLEIO_GORDO,
        
        /// <remarks/>
        COMPLEIO_MAGRO,
        
        /// <remarks/>
        COMPLEIO_MEDIO,
        
        /// <remarks/>
        COMPLEIO_RAQUITICO,
        
        /// <remarks/>
        COMPLEIO_TRONCUDO,
        
        /// <remarks/>
        TIPO_CABELO_CALVO,
        
        /// <remarks/>
        TIPO_CABELO_CRESPOS,
        
        /// <remarks/>
        TIPO_CABELO_ENCARACOLADOS,
        
        /// <remarks/>
        TIPO_CABELO_LISOS,
        
        /// <remarks/>
        TIPO_CABELO_ONDULADOS,
        
        /// <remarks/>
        COR_CABELO_BRANCOS,
        
        /// <remarks/>
        COR_CABELO_CASTANHOS,
        
        /// <remarks/>
        COR_CABELO_GRISALHOS,
        
        /// <remarks/>
        COR_CABELO_LOUROS,
        
        /// <remarks/>
        COR_CABELO_PRETOS,
        
        /// <remarks/>
        COR_CABELO_RUIVOS,
        
        /// <remarks/>
        COR_OLHOS_AZUIS,
        
        /// <remarks/>
        COR_OLHOS_CASTANHOS,
        
        /// <remarks/>
        COR_OLHOS_MISTOS,
        
        /// <remarks/>
        COR_OLHOS_PRETOS,
        
        /// <remarks/>
        COR_OLHOS_VERDES,
        
        /// <remarks/>
        FORMATO_OLHOS_GRANDES,
        
        /// <remarks/>
        FORMATO_OLHOS_ORIENTAIS,
        
        /// <remarks/>
        FORMATO_OLHOS_PEQUENOS,
        
        /// <remarks/>
        FORMATO_OLHOS_REDONDOS,
        
        /// <remarks/>
        COR_PELE_AMARELA,
        
        /// <remarks/>
        COR_PELE_BRANCA,
        
        /// <remarks/>
        COR_PELE_INDIGENA,
        
        /// <remarks/>
        COR_PELE_NEGRA,
        
        /// <remarks/>
        COR_PELE_OUTRAS,
        
        /// <remarks/>
        COR_PELE_PARDA,
        
        /// <remarks/>
        LABIOS_FINOS,
        
        /// <remarks/>
        LABIOS_GROSSOS,
        
        /// <remarks/>
        LABIOS_LEPORINOS,
        
        /// <remarks/>
        LABIOS_MEDIOS,
        
        /// <remarks/>
        NARIZ_ACHATADO,
        
        /// <remarks/>
        NARIZ_AFILADO,
        
        /// <remarks/>
        NARIZ_ARREBITADO,
        
        /// <remarks/>
        NARIZ_COMPRIDO,
        
        /// <remarks/>
        NARIZ_CURVO_ADUNCO,
        
        /// <remarks/>
        NARIZ_PEQUENO,
        
        /// <remarks/>
        ORELHAS_ABERTAS,
        
        /// <remarks/>
        ORELHAS_COLADAS,
        
        /// <remarks/>
        ORELHAS_GRANDES,
        
        /// <remarks/>
        ORELHAS_MEDIAS,
        
        /// <remarks/>
        ORELHAS_PEQUENAS,
        
        /// <remarks/>
        PESCOCO_COMPRIDO,
        
        /// <remarks/>
        PESCOCO_CURTO,
        
        /// <remarks/>
        PESCOCO_FINO,
        
        /// <remarks/>
        PESCOCO_GROSSO,
        
        /// <remarks/>
        PESCOCO_MEDIO,
        
        /// <remarks/>
        ROSTO_OVAL,
        
        /// <remarks/>
        ROSTO_QUADRADO,
        
        /// <remarks/>
        ROSTO_REDONDO,
        
        /// <remarks/>
        ROSTO_TRIANGULAR,
        
        /// <remarks/>
        SOBRANCELHAS_FINAS,
        
        /// <remarks/>
        SOBRANCELHAS_GROSSAS,
        
        /// <remarks/>
        SOBRANCELHAS_SEPARADAS,
        
        /// <remarks/>
        SOBRANCELHAS_UNIDAS,
        
        /// <remarks/>
        TESTA_ALTA,
        
        /// <remarks/>
        TESTA_COM_ENTRADAS,
        
        /// <remarks/>
        TESTA_CURTA,
        
        /// <remarks/>
        OUTROS,
    }
}
