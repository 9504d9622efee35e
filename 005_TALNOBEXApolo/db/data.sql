-- The few rows the Apolo program needs to open at all: the court district's parameters, one unit (lotação),
-- one user with every permission code, and the starting values the code looks up by number.
SET search_path TO dbo, public;

INSERT INTO parametros (sequencia, comarca, cidade, uf, endereco, bairro, cep, telefone1, cod_comarca, jg_influi_distrib_oj, of_influi_distrib_oj, aparece_painel_distribuicao, data_instalacao)
  VALUES (1, 'Comarca de Exemplo', 'Exemplo', 'MT', 'Rua do Fórum, 1', 'Centro', 78000000, '6536230000', 1, 0, 0, 0, '2000-01-01')
  ON CONFLICT DO NOTHING;

INSERT INTO comarca (codigocomarca, comarca, ip_servidor, banco_de_dados, usuario, senha)
  VALUES (1, 'Comarca de Exemplo', '127.0.0.1', 'Apolo_Sql_001', 'sa', 'apolo')
  ON CONFLICT DO NOTHING;

INSERT INTO comarcas (cod_comarca, comarca)
  VALUES (1, 'Comarca de Exemplo')
  ON CONFLICT DO NOTHING;

INSERT INTO lotacao (cod_lotacao, lotacao, local, cod_tipo_feito, sigla_lotacao, cod_tipo_lotacao, cod_lotacao_peg, ativa, real, cod_comarca, centralpracaleilao)
  VALUES ('1VC', 'Primeira Vara Cível', 1, 1, '1VC', 1, 1, 1, 1, 1, 0)
  ON CONFLICT DO NOTHING;

INSERT INTO usuarios (cod_usuario, senha, nome_usuario, cod_tipo_usuario, cod_tipo_feito, matricula, ativo, cpf, cod_comarca)
  VALUES (1, 'apolo', 'Administrador', 1, 1, 1, 1, '00000000191', 1)
  ON CONFLICT DO NOTHING;

INSERT INTO usuarioxlotacoes (cod_usuario, cod_lotacao)
  SELECT 1, '1VC' WHERE NOT EXISTS (SELECT 1 FROM usuarioxlotacoes WHERE cod_usuario = 1 AND cod_lotacao = '1VC');

INSERT INTO usuarioxpermissao (cod_usuario, cod_permissao, cod_comarca)
  SELECT 1, n, 1 FROM generate_series(1, 999) n
  ON CONFLICT DO NOTHING;

INSERT INTO grupos_de_tipo_de_parte (cod_grupo_tipo_parte, grupo_tipo_parte) VALUES (1, 'Autores'), (2, 'Réus'), (3, 'Outros') ON CONFLICT DO NOTHING;
INSERT INTO tipo_de_parte (cod_tipo_parte, tipo_parte, cod_grupo_tipo_parte) VALUES (1, 'Autor', 1), (2, 'Réu', 2), (3, 'Testemunha', 3) ON CONFLICT DO NOTHING;
INSERT INTO cidade (idcidade, cidadenome, uf) VALUES (1, 'Exemplo', 'MT') ON CONFLICT DO NOTHING;

-- VerificarAssinatura (id_anexo 900001): an attachment signed as PKCS#7 with the document inside, by a self-signed
-- test certificate carrying the e-CPF otherName (birth date 01/01/1980, CPF 000.000.001-91).
INSERT INTO documentos_anexados (id_anexo, protocolo, chave_ocorrencia, descricao_doc_anexo, documento_anexo, nome_arquivo, extensao_arquivo, tipo_assinatura, desentranhado, cod_comarca, replicar, autenticidade, datainclusao, ordem)
  VALUES (900001, 1, 0, 'Petição assinada', decode('308206aa06092a864886f70d010702a082069b30820697020101310d300b0609608648016503040201303806092a864886f70d010701a02b0429255044462d312e340a2520646f63756d656e746f20617373696e61646f206465206578656d706c6f0aa08203d5308203d1308202b9a00302010202142ff5cdb2fdef2f24dc472f146c725c8c71de49f6300d06092a864886f70d01010b05003046310b300906035504061302425231133011060355040a0c0a4943502d42726173696c3122302006035504030c1946554c414e4f2044452054414c3a3030303030303030313931301e170d3236313231333133323135345a170d3336313231303133323135345a3046310b300906035504061302425231133011060355040a0c0a4943502d42726173696c3122302006035504030c1946554c414e4f2044452054414c3a303030303030303031393130820122300d06092a864886f70d01010105000382010f003082010a028201010092f778a2e7425ccaba4eeeddfc3f7130bc722f28ef9a875c4bfba477487ce225495ef15f6dc866a462ae957f98e60446782061dc21775bff89cf921f7e6370402fbe967236020db2d27e95662eec2358bfd8a384abf785e299952c240c1639dc75e4233520c1509e76e97619c10d16b0b44717232d3912e8adc61616760b41716ad91c60c4dee79d352cfab7aebbde8582835cab003bcd89c181d04591db5b664b2451fc25091791d2076b28dcf021ab7389a9eb231442cece649d2763c97d75d5aa4a2f8b4393c0e02273ab2f9a9122cb4837e8991faeef7ee57a555964141685b20d5f05d5077e5d2b22e5d3df1acd3792707bc2a98533e8110bed666b163b0203010001a381b63081b3301d0603551d0e04160414fbdb94db3c3dda3a4e8685442f2668396f374f88301f0603551d23041830168014fbdb94db3c3dda3a4e8685442f2668396f374f88300f0603551d130101ff040530030101ff30600603551d1104593057a03e0605604c010301a0350c33303130313139383030303030303030303139313030303030303030303030303030303030303030303132333435365353504d54811566756c616e6f406578656d706c6f2e6a75732e6272300d06092a864886f70d01010b0500038201010013bd583f10e6e41fb8516d1d79e19073ca30e1ec276274dc1e1d91f47700bf51f76ba66bf874a1eca0ba28b73d14cdb15d00ac8a14826e2a71253697917277fa234ece53e9f65a55aa4b5e447c7e50126917a17b6a768cb9e1e1b5081e810ada6fda2b6d2b1229d396c467b31f655e7e43599fa28b10aa6aaa480137857410186ee081fdb54eac8a544b766d1562db8651b79246836d8f410fd651fc609837733764b2ee69d67a3030a78ce9201677fcd0dce2bda394a9faeb69c88b6e2547579cb2ad380b8307840c8a79cd75682c15ad71983a69f53e62eff33adf8d966703ebe3cffa972781e8cbf047a228b5bf032021194ca7dab873f4e1ae35c446666e3182026e3082026a020101305e3046310b300906035504061302425231133011060355040a0c0a4943502d42726173696c3122302006035504030c1946554c414e4f2044452054414c3a303030303030303031393102142ff5cdb2fdef2f24dc472f146c725c8c71de49f6300b0609608648016503040201a081e4301806092a864886f70d010903310b06092a864886f70d010701301c06092a864886f70d010905310f170d3236313231333133323135345a302f06092a864886f70d010904312204204d605b1a6ef8231980201e28307581366c38cff7f847f5bc9fe133ab81a09e8f307906092a864886f70d01090f316c306a300b060960864801650304012a300b0609608648016503040116300b0609608648016503040102300a06082a864886f70d0307300e06082a864886f70d030202020080300d06082a864886f70d0302020140300706052b0e030207300d06082a864886f70d0302020128300d06092a864886f70d0101010500048201004ad3f333c14bbaeda1f323458718e1155322035d26ccda47b0c577ac171198dae9215d53892d68eba44f92babf86c298696ebd4534a8f3f752f13c8c0454174bf6ba65aff8bf8daa70b18905686f0d387eaa6bca0e915db280361e38ee0ad7acd7f0262bf04a4b022a420e7dc80374736d81b3b0618be587de722b03213ff791e33ded88652630937c7fd80dc7a173df2fc59d53c280cc6825a23915f02e76532cbdb10c5991164249ce99adf1093d05f562476baa3f68600bb13b8641c7fe395038b02fc3f089201121041e5e30346cf3ba8e17acc078b42f5964f6dd654c5e8e4ea861bc8f6e9ead840c5a83a5dc3bfbe8ebc05e690860373a0a0c347fe3b2', 'hex'), 'peticao.pdf.p7s', 'p7s', 1, 0, 1, 0, '00000000-0000-0000-0000-000000900001', '2020-01-01', 0)
  ON CONFLICT DO NOTHING;

-- LoadApp 1013 (agendar praça/leilão): one active auctioneer of each kind (entity type 53 urban, 55 rural);
-- the form's AjustarLeiloeiros registers them in HastaPublicaLeiloeiro.
INSERT INTO outras_entidades (cod_entidade, nome_entidade, cod_tipo_entidade, ativo, cod_comarca)
  VALUES (900001, 'Leiloeiro Urbano de Exemplo', 53, 1, 1), (900002, 'Leiloeiro Rural de Exemplo', 55, 1, 1)
  ON CONFLICT DO NOTHING;

-- One case (protocolo 1) for the screens that open a case: LoadApp 1070 (viewer) and 1071 (virtual remittance).
INSERT INTO classes_cnj (seq_classe, desc_classe) VALUES (7, 'Procedimento Comum Cível') ON CONFLICT DO NOTHING;
INSERT INTO tipo_de_processo (cod_tipo_feito, cod_tipo_processo, tipo_processo, seq_classe_cnj)
  SELECT 1, 7, 'Procedimento Comum', 7 WHERE NOT EXISTS (SELECT 1 FROM tipo_de_processo WHERE cod_tipo_feito = 1 AND cod_tipo_processo = 7);
INSERT INTO processo (protocolo, numerounico, cod_lotacao, cod_comarca, cod_tipo_feito, cod_tipo_processo, cod_escaninho, seq_carga, virtual,
                      executando_proprios_autos, cod_classe_urgencia, nao_pode_retirar_cartorio, data_distribuicao)
  VALUES (1, '0000001-23.2020.8.11.0001', '1VC', 1, 1, 7, 1, 0, 1, 0, 0, 0, '2020-01-01')
  ON CONFLICT DO NOTHING;

-- CorreicaoFluxo opens only while the unit has a correição: one for 1VC, begun in 2020 and not closed.
INSERT INTO correicao (numero_correicao, cod_lotacao, data_inicio, portaria, cod_lotacao_carga, tipocorreicao)
  VALUES (900001, '1VC', '2020-01-01', 'Portaria 1/2020', '1VC', 0)
  ON CONFLICT DO NOTHING;

-- A flow defined in the database (OpenForm's fallback through MiniFluxoCaller): "VisualizarAndamentoFluxo",
-- the sample first screen, then the movement-details screen, which only a stored flow reaches.
INSERT INTO fluxo (idfluxo, name, chave) VALUES (900001, 'Visualizar andamento', 'VisualizarAndamentoFluxo') ON CONFLICT DO NOTHING;
INSERT INTO fluxostep (idfluxostep, idfluxo, idnextstep, tipo, params)
  VALUES (900001, 900001, 900002, 'FormView', 'UCExemploFluxo1'), (900002, 900001, NULL, 'FormView', 'VisualizarAndamento')
  ON CONFLICT DO NOTHING;

-- LoadApp 1070 (viewer) on case 1: its initial petition, a filed document (original, so neither synced from PEA
-- nor stamped) with one attached one-page PDF, which the viewer merges into Processo1.pdf.
INSERT INTO documentos (id_documento, protocolo, data_protocolo, hora_protocolo, descricao, cod_tipo_protocolo, requerente, cpf_requerente, autenticidade, cod_comarca)
  VALUES (900001, 1, '2020-01-01', '2020-01-01 10:00', 'Petição inicial', 1, 'Autor de Exemplo', '00000000191', 1, 1)
  ON CONFLICT DO NOTHING;
INSERT INTO documentos_anexados (id_anexo, id_documento, protocolo, chave_ocorrencia, descricao_doc_anexo, documento_anexo, nome_arquivo, extensao_arquivo, tipo_assinatura, desentranhado, cod_comarca, replicar, datainclusao, ordem)
  VALUES (900002, 900001, 1, 0, 'Petição inicial', decode('255044462d312e340a312030206f626a0a3c3c202f54797065202f436174616c6f67202f5061676573203220302052203e3e0a656e646f626a0a322030206f626a0a3c3c202f54797065202f5061676573202f4b696473205b33203020525d202f436f756e742031203e3e0a656e646f626a0a332030206f626a0a3c3c202f54797065202f50616765202f506172656e74203220302052202f4d65646961426f78205b30203020353935203834325d202f436f6e74656e7473203420302052202f5265736f7572636573203c3c202f466f6e74203c3c202f4631203520302052203e3e203e3e203e3e0a656e646f626a0a342030206f626a0a3c3c202f4c656e677468203539203e3e0a73747265616d0a4254202f46312031342054662037322037373020546420285065746963616f20696e696369616c202d2070726f636573736f20312920546a2045540a656e6473747265616d0a656e646f626a0a352030206f626a0a3c3c202f54797065202f466f6e74202f53756274797065202f5479706531202f42617365466f6e74202f48656c766574696361203e3e0a656e646f626a0a787265660a3020360a303030303030303030302036353533352066200a30303030303030303039203030303030206e200a30303030303030303538203030303030206e200a30303030303030313135203030303030206e200a30303030303030323431203030303030206e200a30303030303030333530203030303030206e200a747261696c65720a3c3c202f53697a652036202f526f6f74203120302052203e3e0a7374617274787265660a3432300a2525454f460a', 'hex'), 'peticao-inicial.pdf', 'pdf', 0, 0, 1, 0, '2020-01-01', 1)
  ON CONFLICT DO NOTHING;

-- The arrest-warrant situations (ManutencaoMandadoPrisao's situation step); 2 and 3 are the ones the BNMP sends as
-- CUMPRIDO and REVOGADO.
INSERT INTO situacaomandado (codsituacao, situacao)
  VALUES (1, 'Aguardando cumprimento'), (2, 'Cumprido'), (3, 'Revogado')
  ON CONFLICT DO NOTHING;

-- The forms the code names by number: 1700 issues the alvará (App's ExpedirAlvaraJudicial, through ExpedicaoAutomatica)
-- and 1701 is the outgoing letter that OficioCadastroSaida ends on (BensApreendidosEncaminhamentoFluxo); their form
-- types (13 reads as an ofício in DocumentoHelper.GetTipoFormulario). Type of feito 3 lists them for any case.
INSERT INTO expedicaotipoformulario (idexpedicaotipoformulario, tipoformulario, finalidade, idclasseimprensa)
  VALUES (13, 'Ofício', 'Ofício', 0), (22, 'Alvará', 'Alvará judicial', 0)
  ON CONFLICT DO NOTHING;
INSERT INTO expedicaoformulario (idexpedicaoformulario, nome, descricao, idtipoformulario, idtipoandamento, abreviarnomemenoridade, multiplosprocessos, codigotipofeito, ativo, confidencial, incluircertidao, idgrupoformulario)
  VALUES (1700, 'Alvará judicial', 'Alvará judicial', 22, 1, 0, 0, 3, 1, 0, 0, 0),
         (1701, 'Ofício de encaminhamento de bens', 'Ofício de saída', 13, 1, 0, 0, 3, 1, 0, 0, 0)
  ON CONFLICT DO NOTHING;

-- JECRIM value lists (BizJecrim: the interview's answers, the report filters and the reports' names). Natures and drugs
-- keep the numbers of eTipoNaturezaFlag and eTipoDrogaFlag, identification types those of the report filter
-- (1 victim, 2 author, 3 others), and relation 7 is "Outros" as the socio-economic report reads it.
INSERT INTO jecrimvlnatureza (naturezaid, natureza) VALUES (3, 'Calúnia'), (7, 'Ameaça'), (15, 'Art. 28 da Lei 11.343 / 06 - Posse de Drogas para Consumo Pessoal'), (17, 'Lesão Corporal') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvldroga (drogaid, nome) VALUES (1, 'Bebidas alcoólicas'), (2, 'Tabaco / cigarro'), (3, 'Maconha'), (4, 'Cocaína'), (6, 'Crack'), (10, 'Outras') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvltipodroga (tipodrogaid, nome) VALUES (1, 'Lícita'), (2, 'Ilícita') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlidentificacaotipo (identificacaotipoid, nome) VALUES (1, 'Vítima'), (2, 'Autor dos fatos'), (3, 'Outros') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlrelacaoentrepartes (relacaoentrepartesid, nome) VALUES (1, 'Cônjuge / companheiro'), (2, 'Vizinho'), (3, 'Desconhecido'), (7, 'Outros') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlprocedimentogeradopor (procedimentogeradoporid, nome) VALUES (1, 'Termo circunstanciado'), (2, 'Boletim de ocorrência'), (3, 'Inquérito policial') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlestadocivil (estadocivilid, nome) VALUES (1, 'Solteiro(a)'), (2, 'Casado(a)'), (3, 'União estável'), (4, 'Divorciado(a)') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlescolaridade (escolaridadeid, nome) VALUES (1, 'Fundamental incompleto'), (2, 'Fundamental completo'), (3, 'Médio completo'), (4, 'Superior completo') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlfaixaidade (faixaidadeid, faixaidade) VALUES (1, '18 a 24 anos'), (2, '25 a 39 anos'), (3, '40 a 59 anos'), (4, '60 anos ou mais') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlrendapessoal (rendapessoalid, nome) VALUES (1, 'Sem renda'), (2, 'Até 1 salário mínimo'), (3, 'De 1 a 3 salários mínimos'), (4, 'Mais de 3 salários mínimos') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvltipotrabalhador (tipotrabalhadorid, nome) VALUES (1, 'Empregado com carteira'), (2, 'Autônomo'), (3, 'Informal') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvltipomoradia (tipomoradiaid, nome) VALUES (1, 'Própria'), (2, 'Alugada'), (3, 'Cedida') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlcomquemmora (comquemmoraid, nome) VALUES (1, 'Sozinho'), (2, 'Com a família'), (3, 'Com amigos') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlmotivoparouestudar (motivoparouestudarid, nome) VALUES (1, 'Trabalho'), (2, 'Desinteresse'), (3, 'Uso de drogas') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlbeneficio (beneficioid, nome) VALUES (1, 'Bolsa Família'), (2, 'Benefício de Prestação Continuada'), (3, 'Aposentadoria') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlbeneficiopsicossocial (beneficiopsicossocialid, nome) VALUES (1, 'Melhora no convívio familiar'), (2, 'Retorno ao trabalho'), (3, 'Retorno aos estudos') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlfrequenciausodroga (frequenciausodrogaid, frequencia) VALUES (1, 'Diária'), (2, 'Semanal'), (3, 'Mensal'), (4, 'Eventual') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlondeobtemrecursosparaconseguirdroga (ondeobtemrecursosparaconseguirdrogaid, nome) VALUES (1, 'Trabalho'), (2, 'Família'), (3, 'Amigos') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlalguemsabesobreusodrogasquem (alguemsabesobreusodrogasquemid, nome) VALUES (1, 'Família'), (2, 'Amigos'), (3, 'Ninguém') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvldrogaconsequenciasaude (drogaconsequenciasaudeid, nome) VALUES (1, 'Nenhuma'), (2, 'Problemas respiratórios'), (3, 'Problemas psíquicos') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlconsumodrogastrouxeconsequenciarelacaofamiliar (consumodrogastrouxeconsequenciarelacaofamiliarid, nome) VALUES (1, 'Brigas'), (2, 'Afastamento'), (3, 'Separação') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlhouveimpactousodrogasvidafinanceira (houveimpactousodrogasvidafinanceiraid, nome) VALUES (1, 'Dívidas'), (2, 'Venda de bens'), (3, 'Perda do emprego') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlhouveimpactousodrogasvidasocial (houveimpactousodrogasvidasocialqualid, nome) VALUES (1, 'Perda de amizades'), (2, 'Isolamento'), (3, 'Conflitos na vizinhança') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlnaturezaproblemajustica (naturezaproblemajusticaid, natureza) VALUES (1, 'Criminal'), (2, 'Cível'), (3, 'Família') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlvitimadeviolenciatipo (vitimadeviolenciatipoid, nome) VALUES (1, 'Física'), (2, 'Psicológica'), (3, 'Sexual') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlquantotemposemusodrogas (quantotemposemusodrogasid, nome) VALUES (1, 'Menos de 1 mês'), (2, 'De 1 a 6 meses'), (3, 'Mais de 6 meses') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlapostratamentotempoabstinencia (apostratamentotempoabstinenciaid, nome) VALUES (1, 'Menos de 1 mês'), (2, 'De 1 a 6 meses'), (3, 'Mais de 6 meses') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvltratamentoforma (tratamentoformaid, nome) VALUES (1, 'Voluntário'), (2, 'Determinado judicialmente') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvltratamentomodalidade (tratamentomodalidadeid, nome) VALUES (1, 'Ambulatorial'), (2, 'Internação'), (3, 'Grupo de apoio') ON CONFLICT DO NOTHING;
INSERT INTO jecrimvlencaminhamentos (encaminhamentosid, nome) VALUES (1, 'CAPS AD'), (2, 'Grupo de apoio'), (3, 'Assistência social') ON CONFLICT DO NOTHING;

-- The unit's judge: documents (expedição, the seal's act) name the judge in force for the case's unit
-- (BizPadroes.GetChaveSubstituicao / GetJuizesAtivos).
INSERT INTO juiz (cod_juiz, nome_juiz, cargo) VALUES (1, 'Juiz de Exemplo', 'Juiz de Direito') ON CONFLICT DO NOTHING;
INSERT INTO substituicao_juiz (chave_substituicao, cod_lotacao, data_inicio, cod_juiz, juiz_simultaneo)
  VALUES (1, '1VC', '2000-01-01', 1, 0) ON CONFLICT DO NOTHING;

-- Rows above given their own keys leave the identity columns behind them: each identity goes on after its highest key.
DO $$
DECLARE c record;
BEGIN
  FOR c IN SELECT table_name, column_name FROM information_schema.columns WHERE table_schema = 'dbo' AND is_identity = 'YES' LOOP
    EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, %L), COALESCE((SELECT max(%I) FROM dbo.%I), 0) + 1, false)',
      'dbo.' || c.table_name, c.column_name, c.column_name, c.table_name);
  END LOOP;
END $$;

-- LoadApp 1006-1017 (praça/leilão): the results a lot can get (EnumHastaPublicaResultado), the lot types
-- (EnumHastaPublicaTipoLote) and the kinds of goods the screens' filters list.
INSERT INTO hastapublicaresultado (codresultado, resultado) VALUES (1, 'Positivo'), (2, 'Negativo'), (3, 'Cancelado') ON CONFLICT DO NOTHING;
INSERT INTO hastapublicatipolote (idtipolote, descricao) VALUES (1, 'Rural'), (2, 'Urbano') ON CONFLICT DO NOTHING;
INSERT INTO hastapublicatipobem (idtipobem, descricaotipobem) VALUES (1, 'Imóvel'), (2, 'Veículo') ON CONFLICT DO NOTHING;

-- FormProtocolar (express protocol): the distributor unit (lotação type 3, local) where initial petitions go, and the
-- protocol types the counter offers: 1 initial petition (Tipo 1, to distribution), 77 petition in a process, 100 others.
INSERT INTO lotacao (cod_lotacao, lotacao, local, sigla_lotacao, cod_tipo_lotacao, ativa, cod_comarca)
  VALUES ('DIST', 'Distribuidor', 1, 'DIST', 3, 1, 1)
  ON CONFLICT DO NOTHING;
INSERT INTO tipo_de_protocolo (cod_tipo_protocolo, tipo_protocolo, tipo)
  VALUES (1, 'Petição inicial', 1), (77, 'Petição intermediária', 2), (100, 'Outros', 2)
  ON CONFLICT DO NOTHING;

-- FormBairro (LoadApp 1072) numbers a new neighbourhood down from the lowest one present: one old-system
-- neighbourhood of Exemplo, so new ones take the negative (removable) numbers.
INSERT INTO bairro (idbairro, idcidade, bairronome) VALUES (1, 1, 'Centro') ON CONFLICT DO NOTHING;
