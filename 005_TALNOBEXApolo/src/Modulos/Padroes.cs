/*
 * Builds a dictionary of named text values for one process by running three SQL queries on one
 * connection and merging the first row of each into it. It then adds fallback judge and comarca
 * entries, today's date and hearing details. The process query reads the case record and related
 * names. The lotacao query composes address and phone lines. The third batch assembles party name
 * lists in T-SQL. Each row goes through LoadToDictionary, which turns every column into text under
 * its column name, so a later column with the same name replaces an earlier one. Errors are shown
 * with WindowHelper.Alert, and the method still returns whatever was collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;

namespace TALNOBEX.Apolo.Modulos
{
    /// <summary>
    /// Holds static helpers only; data moves between them through the dictionary passed as an
    /// argument.
    /// </summary>
    public class Padroes
    {
        /// <summary>
        /// Returns the values for process protocolo, with lotacao selecting the court-unit row.
        /// tipo_qualif_autor must be 1 to 4 for any party list to be built, and 4 prefixes each
        /// party with its type. qtd_autor and qtd_reu equal to 'U' add a "more parties" note. Keys
        /// are the SQL column aliases plus juiz, comarca, _dataAtual_ and four audiencia keys.
        /// </summary>
        public static Dictionary<string, string> ObterValoresPadrao(int protocolo, string lotacao, int tipo_qualif_autor, int tipo_qualif_reu, char qtd_autor, char qtd_reu)
        {
            // The connection string is read once; one connection serves all three queries in turn.
            string strConnectionString = Apolo.ApoloApp.GetConnection();

        //Qualif
        //1-SIMPLES
        //2-COM ADV
        //3-COM TEST
        //4-COMPLETA

        var queryProcesso =      @"SELECT 
                                       p.Protocolo as Codigo, p.NumeroUnico, cc.desc_classe as ClasseCNJ,
                                       (case when p.Cod_tipo_feito = 1 then 'Crime' else 'Cível' end) as TipoFeito, 
                                       ('Código: '+cast(Protocolo as varchar)+' - Número Único: '+NumeroUnico) as Processo,
                                       Data_autuacao, 
                                       Data_calculo, 
                                       Data_distrib_inquerito, 
                                       Data_distribuicao, 
                                       Data_protocolo,
                                       Data_receb_denuncia, -- Juiz,
                                       Juizo_deprecante,
                                       Grupo_processo as Livro,
                                       Lotacao,
                                       tp.Tipo_processo as Especie,
                                       j.Nome_Juiz as Juiz,
                                       Maco_arquivamento,
                                       STUFF(COALESCE(' ' + NULLIF(CAST(Numero_inquerito AS VARCHAR), ''), '')+
                                             COALESCE('/' + NULLIF(CAST(Ano_inquerito AS VARCHAR), ''), ''), 1,1,'') as Numero_inquerito,
                                       NumeroUnico as Numero_processo,
                                       (case when Gratuito = 1 then 'Justiça Gratuita' else NULL end) as Justica_gratuita,
                                       STUFF(COALESCE(' ' + NULLIF(oj.Nome_oficial_justica, ''), '')  + 
                                             COALESCE(' e ' + NULLIF(oj2.Nome_oficial_justica, ''), ''),
                                           1, 1, '') AS Oficial_de_justica,
                                       Protocolo, 
                                       Valor_causa,
                                       tp.Seq_classe_cnj,
                                       dbo.fn_numero_por_extenso(Valor_causa) as Valor_causa_extenso,
                                       'MARCOS TAVARES LIMA' as PresidenteTJ_UC,
                                       'PAULO RIBEIRO COSTA' as CorregedorTJ_UC,  
                                       'Marcos Tavares Lima' as PresidenteTJ,
                                       'Paulo Ribeiro Costa' as CorregedorTJ  
                                        FROM 
                                         Processo p  
                                          LEFT JOIN Lotacao l ON p.Cod_lotacao = l.Cod_lotacao
                                          LEFT JOIN Oficial_de_Justica oj ON p.Cod_oficial_Justica = oj.Cod_oficial_justica 
                                          LEFT JOIN Grupos_de_Processo gp ON p.Cod_grupo_processo = gp.Cod_grupo_processo 
                                          LEFT JOIN Oficial_de_Justica oj2 ON p.Cod_oficial_justica2 = oj2.Cod_oficial_justica 
		                                  LEFT JOIN Juiz j on j.cod_juiz = p.cod_juiz
                                          INNER JOIN Tipo_de_Processo tp ON p.Cod_tipo_processo = tp.Cod_tipo_processo and p.Cod_tipo_feito = tp.Cod_tipo_feito 
                                          INNER JOIN Classes_CNJ cc on cc.Seq_classe = tp.Seq_classe_cnj
                                         WHERE p.Protocolo=@protocolo";


            // Composes display strings for the court unit given by @lotacao. The inner table lists
            // Lotacao with Parametros and no join condition, so each Lotacao row pairs with every
            // Parametros row; only the first row read is used. Each STUFF(COALESCE(' ' +
            // NULLIF(x,''),'') + ...,1,1,'') chain skips empty or NULL pieces together with their
            // labels, then drops the one leading character. For example, Endereco 'Rua X' with an
            // empty Complemento and Bairro 'Centro' gives 'Rua X' + char(13) + ' Bairro: Centro'.
            // Cep is cast to decimal, turned into text and cut to 8 characters.
            var queryLotacao = @"Select  tb1.Endereco as Endereco_forum, 
                                    tb1.Endereco as endereco_leilao, 
                                    tb1.Fone,
                                    STUFF(
                                        COALESCE(' ' + NULLIF(tb1.Endereco,''),'') +
                                        COALESCE(' ' + NULLIF(tb1.Complemento_gj,''),'') +
                                        COALESCE(' Telefone: ' + NULLIF(tb1.Telefone1_gj,''),'')+
                                        COALESCE(' Ramal: ' + NULLIF(CAST(tb1.Ramal1_gj as varchar),''),''), 1,1, '') as 
                                    endereco_audiencia,
                                    STUFF(
                                        COALESCE(' ' + NULLIF(tb1.Endereco,''),'') +
                                        COALESCE(' Telefone: ' + NULLIF(tb1.Telefone1_e,''),'')+
                                        COALESCE(' Ramal: ' + NULLIF(CAST(tb1.Ramal1_e as varchar),''),''), 1, 1, '') as 
                                    endereco_escrivania,
                                    e.Nome_Entidade as Escrivao
                                    from 
                            (Select Cod_lotacao,
                                    Cod_escrivao,
                                    Complemento_gj,
                                    Telefone1_gj,
                                    Ramal1_gj,
                                    Complemento_e,
                                    Telefone1_e,
                                    Ramal1_e,
                                    STUFF(
			                            COALESCE(' ' + NULLIF(Endereco, ''), '')  +
			                            COALESCE(' ' + NULLIF(Complemento, ''), '')  + 
			                            COALESCE(char(13)+' Bairro: ' + NULLIF(Bairro, ''), '') +
			                            COALESCE(char(13)+' Cidade: ' + NULLIF(Cidade, ''), '') +
			                            COALESCE(' - ' + NULLIF(Uf, ''), '') +
			                            COALESCE(' Cep: ' + NULLIF(Substring(CONVERT(VARCHAR, Cast(Cep as decimal)), 1,8), ''), '') +
			                            COALESCE(char(13)+' Telefone: ' + NULLIF(Telefone1, ''), ''), 1, 1, '') as 
                                    Endereco,
		                            STUFF(
			                            COALESCE(' ' + NULLIF(Telefone1,''), '') +
			                            COALESCE(' Ramal:' + NULLIF(CAST(Ramal1 as VARCHAR),''),''),1,1,'') as 
		                            Fone
                            from Lotacao l, Parametros p) as tb1
                            left join Outras_Entidades e on e.Cod_Entidade = tb1.Cod_escrivao
                            where tb1.Cod_lotacao = @lotacao";

        // T-SQL batch that builds party name lists for @pProtocolo. For group 1 (author side) and
        // group 2 (defendant side), it inserts dbo.GetPartesProcesso rows into #TablePartes. It
        // then takes the top row with processar = 1, formats it and sets processar = 0 for that
        // Seq_parte. If Fisica_juridica is not 'J', the party gets name, personal data,
        // CompletaFisica and address joined by ', '. A NULL Fisica_juridica makes the <> 'J' test
        // unknown, so it takes the legal-entity branch. Authors A, B, C give 'A\rB\rC' and 'A, B e
        // C'.
        var queryQualif = @"SET ARITHABORT ON
                                        declare
                                        @Protocolo int, 
	                                    @tipo_qualif_autor int, 
	                                    @tipo_qualif_reu int, 
	                                    @qtd_autor_UmTodos char(1), 
	                                    @qtd_reu_UmTodos char(1), 
	                                    @abreviar_menor bit, 
	                                    @tipo_qualif_adv int, 
	                                    @tipo_qualif_test int, 
	                                    @MOSTRAR_artigos bit = 0, 
	                                    @Mostrar_decisao bit = 0, 
	                                    @MOSTRAR_PENA bit = 0, 
	                                    @mostrar_vitimas bit = 0, 
	                                    @abreviar_segredo bit = 0, 
	                                    @intimacao bit = 0, 
	                                    @CodParte int = 0,
                                        @EstabelecimentoPenal varchar(100)

                                        set @Protocolo = @pProtocolo 
	                                    set @tipo_qualif_autor = @pTipoQualifAutor 
	                                    set @tipo_qualif_reu = @pTipoQualifReu 
	                                    set @qtd_autor_UmTodos = @pQtdAutor 
	                                    set @qtd_reu_UmTodos = @pQtdReu 
	                                    set @abreviar_menor = {5} 
	                                    set @tipo_qualif_adv = {6} 
	                                    set @tipo_qualif_test = {7} 
	                                    set @MOSTRAR_artigos = {8} 
	                                    set @Mostrar_decisao = {9} 
	                                    set @MOSTRAR_PENA = {10} 
	                                    set @mostrar_vitimas = {11} 
	                                    set @abreviar_segredo = {12}
	                                    set @intimacao = {13}
	                                    set @CodParte = {14}

                                       Declare 
                                          @vsgparte_autora varchar (400),  -- COM QUALIFICAÇÃO
                                          @vsgparte_autora2 varchar (400), -- SEM QUALIFICAÇÃO
                                          @vsgparte_autora3 varchar(400),  -- SEM QUALIFICAÇÃO COM SEPARADOR , OU E PARA CADA PARTE
                                          @vsgparte_re varchar(400), -- COM QUALIFICAÇÃO
                                          @vsgparte_re2 varchar(400),  --SEM QUALIFICAÇÃO COM NOVA LINHA PARA CADA PARTE
                                          @vsgparte_re3 varchar(400), --SEM QUALIFICAÇÃO COM SEPARADOR , OU E PARA CADA PARTE
                                          @vsgadvogado_autor varchar(400),
                                          @vsgadvogado_reu varchar(400),
                                          @vsgtestemunha_autor varchar(400),
                                          @vsgtestemunha_reu varchar(400),
                                          @vsgass_autor varchar(400),
                                          @vsgass_reu varchar(400),
                                          @vsgass_adv_autor varchar(400),
                                          @vsgass_adv_REU varchar(400),
                                          @vsgass_test_autor varchar(400),
                                          @vsgass_test_REU varchar(400),
                                          @vaux varchar(400),
                                          @separador char(3),
                                          @TipoParte varchar(50),
                                          @vqtd_a int,
                                          @vqtd_r int
      
                                          Declare @nomeParte varchar(200),
                                                  @CodGrupoTipoParte int,
                                                  @seqParte int,
                                                  @dadosPessoais varchar(200),
                                                  @CompletaFisica varchar(200),
                                                  @CompletaJuridica varchar(200),
                                                  @Endereco varchar(200),
                                                  @EnderecoEtiqueta varchar(200),
                                                  @FisicaJuridica Char(1),
                                                  @Etiqueta varchar(400)
                                          -- Parâmetros
      
                                          Declare 
                                                  @tipo_qualif int,
                                                  @Qtd_autor Char(1),
                                                  @Qtd_reu Char(1),
                                                  @grupoParte int --,


                                          Declare @VSNOME VARCHAR(200) 

	                                      --Declare @TablePartes 
		                                     --Table (
		                                     Create table #TablePartes(
		                                          Nome_parte varchar (100), 
			                                      Cod_grupo_tipo_parte int, 
			                                      Seq_parte int, 
                                                  Fisica_juridica char(1), 
                                                  TipoParte varchar(50),
                                                  DadosPessoais varchar(400), 
                                                  CompletaFisica varchar(400), 
                                                  CompletaJuridica varchar(400), 
                                                  Endereco varchar(400),
                                                  Etiqueta Varchar(400),
                                                  processar int)
              
  	                                      Declare @i Int, @MaxI Int
                                            set @tipo_qualif = @tipo_qualif_autor

                                           --Obter as Partes do Processo
      
	                                         if (@tipo_qualif = 1) or (@tipo_qualif = 2) or (@tipo_qualif = 3) or (@tipo_qualif = 4)
	                                         begin
                                                 -- Preencher dados da parate autora
                                                 set @grupoParte = 1
                                                 while @grupoParte <= 2 
                                                 begin
                                                     INSERT #TablePartes 
				                                       EXEC dbo.GetPartesProcesso @protocolo, @grupoParte
				                                     Select @MaxI = @@RowCount, @i = 1

				                                     While @i <= @MaxI  
				                                     begin 
   						                                     select top 1 @nomeParte = Nome_parte, @CodGrupoTipoParte = Cod_grupo_tipo_parte, @TipoParte = TipoParte, 
   								                                          @seqParte = Seq_parte, @FisicaJuridica = Fisica_juridica, @dadosPessoais = DadosPessoais,
   								                                          @CompletaFisica = CompletaFisica, @CompletaJuridica = CompletaJuridica, @Endereco = Endereco, @Etiqueta = Etiqueta
   							                                    from #TablePartes where processar = 1
	   	                    
						                                     if (Upper(@FisicaJuridica) <> 'J')
						                                     begin
						                                    set @vaux = COALESCE('' + NULLIF(@nomeParte, ''), '') + 
							                                    COALESCE(', '+ NULLIF(@dadosPessoais, ''), '') +
							                                    COALESCE(', '+ NULLIF(@completaFisica, ''), '') +
							                                    COALESCE(', '+ NULLIF(@Endereco, ''), '')
 						                                     end 
 						                                     else
 						                                     begin
						                                    set @vaux = COALESCE('' + NULLIF(@nomeParte, ''),'') + 
			 						                                    COALESCE(', '+NULLIF(@CompletaJuridica, ''), '') + 
							                                    COALESCE(', '+NULLIF(@Endereco, ''), '')
					     
						                                     end
  						                                     If (@tipo_qualif_autor = 4) set @vaux = @TipoParte + ': ' + @vaux
 						                                     if (@grupoParte = 1)
 						                                     begin
 						                                     set @vqtd_a = @MaxI
 						                                     if (@i = 1) 
						                                     begin
						                                     set @vsgparte_autora = @vaux
						                                     set @vsgparte_autora2 = @nomeParte
						                                     set @vsgparte_autora3 = @nomeParte
						                                     end else begin
						                                     set @vsgparte_autora = @vsgparte_autora + Char(13) + @vaux
						                                     set @vsgparte_autora2 = @vsgparte_autora2 + Char(13) + @nomeParte
						                                     if @i = @MaxI set @separador = ' e ' else set @separador = ', '
						                                     set @vsgparte_autora3 = @vsgparte_autora3 + @separador + @nomeParte
						                                     end
						                                     end
					 
						                                     if (@grupoParte = 2)
						                                     begin
                                                             set @vqtd_r = @MaxI
 						                                     if (@i = 1)
						                                     begin
						                                     set @vsgparte_re = @vaux
						                                     set @vsgparte_re2 = @nomeParte
						                                     set @vsgparte_re3 = @nomeParte
						                                     end else begin
						                                     set @vsgparte_re = @vsgparte_re + Char(13) + @vaux
						                                     set @vsgparte_re2 = @vsgparte_re2 + Char(13) + @nomeParte
						                                     if @i = @MaxI set @separador = ' e ' else set @separador = ', '
						                                     set @vsgparte_re3 = @vsgparte_re3 + @separador + @nomeParte
						                                     end
						                                     end
					 
						                                     set @vaux = null
  						                                         update #TablePartes set processar = 0 where Seq_parte = @seqParte
						                                     set @i = @i + 1
						                                    end
				
				                                    Set @VSNOME = @TipoParte  + ' :' + @nomeParte
--						                                    Set @VSNOME = Replicate('_', LEN(@VSNOME)) + char(13) + @VSNOME + CHAR(13)
						                                    if (@grupoParte = 1)
						                                       set @vsgass_autor = @VSNOME
						                                    else
						                                       set @vsgass_reu = @VSNOME
				
			                                        set @grupoParte = @grupoParte + 1 
			                                    end
 		                                     end	 
 
                                             If (@vqtd_a > 1 and @qtd_autor_UmTodos = 'U')
                                             begin
                                               If (@vqtd_a = 2)
                                               begin 
                                                  set @vsgparte_autora = @vsgparte_autora +  ' (Mais 1 autor)'
                                                  set @vsgparte_autora2 = @vsgparte_autora2 + ' (Mais 1 autor)'
                                               end else begin
                                                  set @vsgparte_autora = @vsgparte_autora +  '(Mais autores)'
                                                  set @vsgparte_autora2 = @vsgparte_autora2 + '(Mais autores)'
                                               end 
                                             end 
        
                                             If (@vqtd_r > 1 and @qtd_reu_UmTodos = 'U')
                                             begin 
                                               If @vqtd_r = 2 
                                               begin
                                                  set @vsgparte_re  = @vsgparte_re + ' (Mais 1 réu)'
                                                  set @vsgparte_re2 = @vsgparte_re2 + ' (Mais 1 réu)'
                                               end else begin
                                                  set @vsgparte_re = @vsgparte_re + ' (Mais réus)'
                                                  set @vsgparte_re2 = @vsgparte_re2 + ' (Mais réus)'
                                               End
                                             End
         
                                             --- // Advogados
                                             if (@tipo_qualif_adv >= 0)
                                             begin
             
                                                 set @grupoParte = 1
                                                 while @grupoParte <= 2 
                                                 begin
				                                     declare @nomeAdvogado varchar(100),
						                                     @Tipo int,
						                                     @recebeIntimacao bit,
						                                     @CodAdvogado int
			                                              Declare @TableAdvogado
					                                      Table (
							                                     Seq_advogado int,
							                                     Cod_advogado int,
							                                     Nome_advogado varchar(100),
							                                     Tipo int,
							                                     Recebe_intimacao bit,
							                                     processar int)
			 
				                                     Insert into @TableAdvogado
					                                     SELECT distinct adp.Seq_Advogado, adp.Cod_advogado, ad.Nome_advogado, Cod_grupo_tipo_parte as Tipo, Recebe_intimacao, 1 as processar FROM Advogado_da_Parte adp 
						                                     inner JOIN Processo_Parte pp ON adp.Protocolo = pp.Protocolo AND adp.Seq_parte = pp.Seq_parte 
						                                     inner JOIN Advogado ad ON adp.Cod_advogado = ad.Cod_advogado 
						                                     inner join Tipo_de_Parte tpa on tpa.Cod_tipo_parte = pp.Cod_tipo_parte
					                                     WHERE (adp.Protocolo=@Protocolo and (Recebe_intimacao = 1 or @intimacao = 0) and Cod_grupo_tipo_parte = @grupoParte) ORDER BY adp.Seq_Advogado
		  	     
  			                                     Select @MaxI = @@RowCount, @i = 1
				                                     While @i <= @MaxI  
				                                     begin 
					                                    Select top 1 @CodAdvogado = Cod_advogado, @nomeAdvogado = Nome_advogado, @Tipo = Tipo, @recebeIntimacao = Recebe_intimacao from @TableAdvogado where processar = 1
					                                    Set @VSNOME = 'Advogado: '+ @nomeAdvogado 
--					                                    Set @VSNOME = Replicate('_', LEN(@VSNOME)) + char(13) + @VSNOME + CHAR(13)
					                                    if (@grupoParte = 1)
					                                    begin
						                                    if (@i = 1)
						                                    begin
							                                     set @vsgadvogado_autor = @nomeAdvogado
							                                     set @vsgass_adv_autor = @VSNOME
						                                    end else begin
							                                     set @vsgadvogado_autor = @vsgadvogado_autor + Char(13) + @nomeAdvogado
							                                     set @vsgass_adv_autor = @vsgass_adv_autor + Char(13) + @VSNOME
						                                    end 
					                                    end else begin
					
						                                    if (@i = 1)
						                                    begin
							                                     set @vsgadvogado_reu = @nomeAdvogado
							                                     set @vsgass_adv_REU = @VSNOME
						                                    end else begin
							                                     set @vsgadvogado_reu = @vsgadvogado_reu + Char(13) + @nomeAdvogado
							                                     set @vsgass_adv_REU = @vsgass_adv_REU + Char(13) + @VSNOME
						                                    end 
					                                    end
					                                    update @TableAdvogado set processar = 0 where Cod_advogado = @CodAdvogado and Tipo = @Tipo

					                                    set @i = @i + 1
				                                     end
				                                     set @grupoParte = @grupoParte + 1
			                                     end
			 
			                                     -- // Testemunhas
  		                                        declare @nomeTestemunha varchar(100),
  		                                                @codTestemunha int
					                                    Declare @TableTestemunha
					                                      Table (
							                                     Cod_parte int,
							                                     Nome_Testemunha varchar(100),
							                                     Tipo int,
							                                     processar int)

					                                    insert into @TableTestemunha
					                                      Select tpa.Cod_parte, pa.Nome_parte, Cod_grupo_tipo_parte as Tipo, 1 as processar from Testemunhas_da_parte tpa 
					                                             inner join Parte pa on tpa.Cod_parte = pa.Cod_parte
							                                     inner join Processo_Parte pp on pp.Protocolo = tpa.Protocolo and tpa.Seq_parte = pp.Seq_parte
							                                     inner join Tipo_de_Parte tpar on tpar.Cod_tipo_parte = pp.Cod_tipo_parte
							                                     where tpa.Protocolo = @Protocolo
							 
  			                                     Select @MaxI = @@RowCount, @i = 1
				                                     While @i <= @MaxI  
				                                     begin 
					                                    Select top 1 @codTestemunha = Cod_parte, @nomeTestemunha = Nome_Testemunha, @Tipo = Tipo from @TableTestemunha where processar = 1
					                                    Set @VSNOME = 'Testemunha: '+ @nomeTestemunha
--					                                    Set @VSNOME = Replicate('_', LEN(@VSNOME)) + char(13) + @VSNOME + CHAR(13)
		                                            if (@tipo_qualif_test = 4) set @nomeTestemunha = 'Testemunha: ' + @nomeTestemunha
					                                    if (@Tipo = 1)
					                                    begin
						                                    if (@i = 1)
						                                    begin
							                                     set @vsgtestemunha_autor = @nomeTestemunha
							                                     set @vsgass_test_autor = @VSNOME
						                                    end else begin
							                                     set @vsgtestemunha_autor = @vsgtestemunha_autor + Char(13) + @nomeTestemunha
							                                     set @vsgass_test_autor = @vsgass_test_autor + Char(13) + @VSNOME
						                                    end 
					                                    end else begin
					
						                                    if (@i = 1)
						                                    begin
							                                     set @vsgtestemunha_reu = @nomeTestemunha
							                                     set @vsgass_test_REU = @VSNOME
						                                    end else begin
							                                     set @vsgtestemunha_reu = @vsgtestemunha_reu + Char(13) + @nomeTestemunha
							                                     set @vsgass_test_REU = @vsgass_test_REU + Char(13) + @VSNOME
						                                    end 
					                                    end
					                                    update @TableTestemunha set processar = 0 where Cod_parte = @CodTestemunha and Tipo = @Tipo
					                                    set @i = @i + 1
 				                                     end
  		                                         end

                                     drop table #TablePartes

                                     Select @vsgparte_autora3 as AUTOR_SEM_QUALIF_E, @vsgparte_autora2 as AUTOR_SEM_QUALIF, @vsgparte_autora as autor,
                                            @vsgparte_re3 as REU_SEM_QUALIF_E,  @vsgparte_re2 as REU_SEM_QUALIF";
                                        
            // Placeholders {5} to {14} receive the constants: @intimacao gets 1 and every other
            // option gets 0. With @intimacao = 1, the lawyer query keeps only rows with
            // Recebe_intimacao = 1. @tipo_qualif_adv = 0 passes the >= 0 test, so lawyers and
            // witnesses are walked. @tipo_qualif_test = 0 leaves witness names unprefixed. Any
            // literal brace added to the SQL text would make String.Format throw a
            // FormatException.
            queryQualif = String.Format(queryQualif, protocolo, tipo_qualif_autor, tipo_qualif_reu, qtd_autor, qtd_reu, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0);

            // Each query is collected with its own parameter list before connecting, so all of
            // them can run on one open session.
            var queries = new Dictionary<string, IEnumerable<System.Data.SqlClient.SqlParameter>>();
            // The process query joins type and CNJ class with INNER JOINs, so a process without
            // matching Tipo_de_Processo and Classes_CNJ rows yields no row and adds none of its
            // keys. TipoFeito is 'Crime' only when Cod_tipo_feito = 1; any other value, NULL
            // included, gives 'Cível'. Numero_inquerito 45 with year 7 gives '45/7'; with only the
            // year it gives '7', because STUFF removes the leading '/'. Two officers give 'A e B',
            // but only the second gives 'e B'.
            AddQueryAndParameters(queries, queryProcesso, new System.Data.SqlClient.SqlParameter("@protocolo", System.Data.SqlDbType.Int) { Value = protocolo });
            // @lotacao is sent as VarChar and compared with tb1.Cod_lotacao in the outer WHERE.
            AddQueryAndParameters(queries, queryLotacao, new System.Data.SqlClient.SqlParameter("@lotacao", System.Data.SqlDbType.VarChar) { Value = lotacao });
            // The five @p parameters carry the inputs into the batch, which copies them into local
            // variables first. With 'U' and two authors, ' (Mais 1 autor)' is appended to the
            // autor and AUTOR_SEM_QUALIF lists, and three or more get '(Mais autores)'.
            // AUTOR_SEM_QUALIF_E is left as is. A side with no parties leaves its count NULL, so
            // that test fails and its columns come back NULL.
            AddQueryAndParameters(queries, queryQualif,
                new System.Data.SqlClient.SqlParameter("@pProtocolo", System.Data.SqlDbType.Int) { Value = protocolo },
                new System.Data.SqlClient.SqlParameter("@pTipoQualifAutor", System.Data.SqlDbType.Int) { Value = tipo_qualif_autor },
                new System.Data.SqlClient.SqlParameter("@pTipoQualifReu", System.Data.SqlDbType.Int) { Value = tipo_qualif_reu },
                new System.Data.SqlClient.SqlParameter("@pQtdAutor", System.Data.SqlDbType.Char, 1) { Value = qtd_autor.ToString() },
                new System.Data.SqlClient.SqlParameter("@pQtdReu", System.Data.SqlDbType.Char, 1) { Value = qtd_reu.ToString() });

            // Shared accumulator: each query's first row is written here, and a later key with the
            // same name overwrites the earlier value.
            var dicionario = new Dictionary<string, string>();
            // Opened once in the try below; closed there on success, or in the catch if the
            // failure left it open.
            var conexao = new System.Data.SqlClient.SqlConnection(strConnectionString);
            
            // Open and the whole query loop are guarded together, so an error in one query skips
            // all the queries after it.
            try
            {
                conexao.Open();

                foreach (var query in queries)
                {
                    // CommandType stays Text, so the multi-statement batch runs exactly as sent.
                    var cmd = new System.Data.SqlClient.SqlCommand(query.Key);
                    cmd.Connection = conexao;

                    // A query registered with a null parameter list runs with no parameters.
                    if (query.Value != null)
                    {
                        foreach (var parameter in query.Value)
                        {
                            // Each SqlParameter instance was created for one query and joins
                            // exactly one command; adding the same instance to a second command
                            // would throw.
                            cmd.Parameters.Add(parameter);
                        }    
                    }
                    
                    // The reader is disposed before the next command runs, since SqlClient allows
                    // only one open reader per connection unless MARS is enabled.
                    using (var leitor = cmd.ExecuteReader())
                    {
                        // Only the first row of the reader's current result set is copied.
                        LoadToDictionary(leitor, dicionario);
                    }
                }
                
                conexao.Close();

            }
            catch (Exception ex)
            {
                // The failure may come from Open itself, so Close is called only when the state is
                // Open.
                if (conexao.State == System.Data.ConnectionState.Open)
                {
                    conexao.Close();
                }
                
                // The error is shown and swallowed, and execution goes on to the fallbacks with
                // the values gathered so far.
                Lib.Helper.WindowHelper.Alert(ex.Message, "Atenção");
            }

            // The check ignores case because the process query names this column 'Juiz'. DBNull
            // passes LoadToDictionary's null test, so a process row with no judge still reaches
            // the key-writing step. This fallback mainly covers a missing or failed process row.
            if (!dicionario.Any(x => x.Key.ToLower() == "juiz"))
            {
                // Takes the first judge from GetJuizesAtivos for the key that GetChaveSubstituicao
                // builds from lotacao and today's date; no match leaves juiz unset.
                var juizValido = Core.Biz.BizPadroes.GetJuizesAtivos(Core.Biz.BizPadroes.GetChaveSubstituicao(lotacao, DateTime.Today)).FirstOrDefault();
                if (juizValido != null)
                {
                    // Stored as 'juiz', while the query's column is 'Juiz'; the dictionary uses
                    // the default case-sensitive comparer, so these are different keys.
                    dicionario.Add("juiz", juizValido.Nome_juiz);
                }
            }

            // None of the three queries aliases a column named comarca, so this entry comes from
            // GetParametros unless the key was set some other way.
            if (!dicionario.Any(x => x.Key.ToLower() == "comarca"))
            {
                var comarca = Core.Biz.BizPadroes.GetParametros().Comarca;
                // A null Comarca leaves the key absent instead of mapping it to null.
                if (comarca != null)
                {
                    dicionario.Add("comarca", comarca);
                }
            }

            // Uses Add, so an existing _dataAtual_ key would throw here, outside the try. In a
            // custom format '/' is the current culture's date separator, so the day, month and
            // four-digit year are joined by that separator.
            dicionario.Add("_dataAtual_", DateTime.Now.Date.ToString("dd/MM/yyyy"));

            // Only the first entry from GetAgendaAudiencaProcesso is used; with none, all four
            // audiencia keys are left out.
            var audiencia = Modulos.Expedicao.Biz.BizExpedicao.GetAgendaAudiencaProcesso(protocolo).FirstOrDefault();
            if (audiencia != null)
            {
                dicionario.Add("data_audiencia", audiencia.Data_marcada.ToString("dd/MM/yyyy"));
                // 'HH:mm' is 24-hour time with leading zeros, for example 14:05 or 09:30.
                dicionario.Add("hora_audiencia", audiencia.Hora.ToString("HH:mm"));
                dicionario.Add("tipo_audiencia", audiencia.Tipo);
                // The month name follows the current culture, and the quoted ' de ' parts are
                // literal. The fifth of March under pt-BR gives '5 de março de ' followed by the
                // year, with no leading zero on the day.
                dicionario.Add("data_audiencia_extenso", audiencia.Data_marcada.ToString("d' de 'MMMM' de 'yyyy"));
            }

            // Returned even after a caught error, so callers may get fewer keys than the queries
            // define.
            return dicionario;
        }

        /// <summary>
        /// Copies the first row of the reader into dicionario, one entry per column named by
        /// GetName. Doubles become currency text without 'R$'. Columns whose name contains '_UC'
        /// keep their text as is. Every other value is lowercased and passed to Capitalize.
        /// Existing keys are overwritten. Any exception is shown and swallowed, and the columns
        /// handled before it stay in the dictionary.
        /// </summary>
        internal static void LoadToDictionary(System.Data.SqlClient.SqlDataReader reader, Dictionary<string, string> dicionario)
        {
            try
            {
                // An empty result adds nothing, so none of that query's keys appear.
                if (reader.Read())
                {
                    // Walks every column of that single row; the reader is not advanced again, so
                    // further rows are ignored.
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // GetValue returns the provider's CLR type, such as Int32 for int or
                        // DateTime for datetime, and that type picks the converter below.
                        var val = reader.GetValue(i);
                        // SQL NULL arrives as DBNull.Value, not null, so this test lets NULL
                        // columns through.
                        if (val != null)
                        {
                            // The alias as written in the SQL, with its case preserved, becomes
                            // the key.
                            var key = reader.GetName(i);
                            // Stays empty if the converter cannot produce a string, so the key is
                            // still written with ''.
                            var cellValue = "";

                            var t = val.GetType();
                            // TypeDescriptor picks the converter registered for the runtime type.
                            // For DateTime that is DateTimeConverter, whose text follows the
                            // current culture.
                            var tc = System.ComponentModel.TypeDescriptor.GetConverter(t);

                            if (tc.CanConvertTo(typeof(string)))
                            {
                                
                                // The match is case-sensitive, so '_UC' must appear in upper case
                                // in the alias.
                                if (!key.Contains("_UC"))
                                {
                                    // Compares the exact type name. SQL money and decimal columns
                                    // arrive as System.Decimal and fall through to the text
                                    // branch.
                                    if (t.FullName == "System.Double")
                                    {
                                        // Formats with the current culture's currency pattern,
                                        // then strips 'R$' and trims the space. Under pt-BR,
                                        // 1234.5 becomes 'R$ 1.234,50' and then '1.234,50'.
                                        cellValue = double.Parse(tc.ConvertToString(val)).ToString("C").Replace("R$", "").Trim();
                                    }
                                    else
                                    {
                                        // Lowercases before Capitalize, so for example 'CÍVEL'
                                        // reaches Capitalize as 'cível'.
                                        cellValue = tc.ConvertToString(val).ToLower().Capitalize();
                                    }    
                                }
                                else
                                {
                                    // Kept verbatim, so these columns keep their upper case.
                                    cellValue = tc.ConvertToString(val);
                                }
                                
                            }

                            // Overwriting instead of calling Add lets a later query or column
                            // reuse a name without throwing.
                            if (dicionario.ContainsKey(key))
                            {
                                dicionario[key] = cellValue;
                            }
                            else
                            {
                                dicionario.Add(key, cellValue);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // A failure partway through the row leaves the earlier columns of that row already
                // written.
                Lib.Helper.WindowHelper.Alert(ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Uses the query text as the key and its parameters as the value; identical query text
        /// would make Add throw ArgumentException.
        /// </summary>
        private static void AddQueryAndParameters(Dictionary<string, IEnumerable<System.Data.SqlClient.SqlParameter>> queries, string query, params System.Data.SqlClient.SqlParameter[] parameters)
        {
            queries.Add(query, parameters);
        }

        /// <summary>
        /// Copies row 0 of a DataTable into dicionario, keyed by column name. Values go through
        /// Convert.ToString, which turns DBNull into an empty string. No casing or currency
        /// formatting is applied. A table with columns but no rows makes Rows[0] throw; that is
        /// caught and shown, and nothing is added.
        /// </summary>
        internal static void LoadToDictionary(System.Data.DataTable reader, Dictionary<string, string> dicionario)
        {
            try
            {
                // Iterates columns, not rows; only the first row is ever read.
                for (int i = 0; i < reader.Columns.Count; i++)
                {
                    var key = reader.Columns[i].ColumnName;
                    var val = reader.Columns[i].DataType;
                    // Indexing by column name reads the same column as index i.
                    var cellValue = Convert.ToString(reader.Rows[0][key]);

                    // As in the reader version, an existing key takes the new value.
                    if (dicionario.ContainsKey(key))
                    {
                        dicionario[key] = cellValue;
                    }
                    else
                    {
                        dicionario.Add(key, cellValue);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed; keys from columns before the failing one remain.
                Lib.Helper.WindowHelper.Alert(ex.Message, "Atenção");
            }
        }
        
    }
}
