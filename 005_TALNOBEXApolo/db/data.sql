-- The few rows the Apolo program needs to open at all: the court district's parameters, one unit (lotação),
-- one user with every permission code, and the starting values the code looks up by number.
SET search_path TO dbo, public;

INSERT INTO parametros (sequencia, comarca, cidade, uf, endereco, bairro, cep, telefone1, cod_comarca, jg_influi_distrib_oj, of_influi_distrib_oj, aparece_painel_distribuicao, data_instalacao)
  VALUES (1, 'Comarca de Exemplo', 'Exemplo', 'MT', 'Rua do Fórum, 1', 'Centro', 78000000, '6536230000', 1, 0, 0, 0, '2000-01-01')
  ON CONFLICT DO NOTHING;

INSERT INTO comarca (codigocomarca, comarca, ip_servidor, banco_de_dados, usuario, senha)
  VALUES (1, 'Comarca de Exemplo', '127.0.0.1', 'Apolo_Sql_001', 'sa', 'apolo')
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
