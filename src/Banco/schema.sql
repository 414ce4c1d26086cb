-- Tabelas do programa de vistoria. Pode ser carregado várias vezes (install.sh o carrega a cada execução).

SET client_encoding = 'UTF8';
SET client_min_messages = warning;

CREATE TABLE IF NOT EXISTS parametro (
    url_filmagem_dvr text,
    duracao_minima_filmagem int NOT NULL,
    duracao_maxima_filmagem int NOT NULL,
    multiplos_horarios_filmagem boolean NOT NULL
);

CREATE TABLE IF NOT EXISTS orgao (
    cnpj varchar(14) NOT NULL,
    nome_fantasia text NOT NULL
);

CREATE TABLE IF NOT EXISTS kit_camera (
    codigo serial PRIMARY KEY,
    nome text NOT NULL,
    habilitado boolean NOT NULL
);

CREATE TABLE IF NOT EXISTS serie_formulario (
    codigo serial PRIMARY KEY,
    serie text NOT NULL,
    numero_inicial int NOT NULL,
    numero_final int NOT NULL,
    numero_atual int NOT NULL,
    codigo_linha int NOT NULL,
    ativo boolean NOT NULL
);

CREATE TABLE IF NOT EXISTS linha_inspecao (
    codigo int PRIMARY KEY,
    nome text NOT NULL
);

CREATE TABLE IF NOT EXISTS inspecao_movel (
    codigo serial PRIMARY KEY,
    codigo_inspecao_movel_original int,
    placa text,
    chassi text,
    data_hora_aquisicao_local timestamp NOT NULL,
    codigo_linha int,
    gravou_video boolean NOT NULL,
    tipo_orgao int NOT NULL
);

CREATE TABLE IF NOT EXISTS inspecao_movel_foto (
    codigo serial PRIMARY KEY,
    codigo_inspecao_movel int NOT NULL,
    cod_categoria_foto int NOT NULL,
    descricao text,
    foto bytea,
    principal boolean NOT NULL
);

CREATE TABLE IF NOT EXISTS inspecao_movel_log (
    codigo serial PRIMARY KEY,
    codigo_inspecao_movel int NOT NULL,
    data_hora timestamp NOT NULL,
    usuario text NOT NULL,
    acao text NOT NULL
);

-- Dados iniciais, somente com a tabela vazia.

INSERT INTO parametro (url_filmagem_dvr, duracao_minima_filmagem, duracao_maxima_filmagem, multiplos_horarios_filmagem)
SELECT 'http://127.0.0.1/dvr', 5, 15, false
WHERE NOT EXISTS (SELECT 1 FROM parametro);

INSERT INTO orgao (cnpj, nome_fantasia)
SELECT '11222333000181', 'Inspeções Planalto'
WHERE NOT EXISTS (SELECT 1 FROM orgao);

INSERT INTO linha_inspecao (codigo, nome)
SELECT * FROM (VALUES (1, 'Linha Leves'), (2, 'Linha Pesados')) AS l (codigo, nome)
WHERE NOT EXISTS (SELECT 1 FROM linha_inspecao);

INSERT INTO kit_camera (nome, habilitado)
SELECT * FROM (VALUES ('KIT Câmera 1', true), ('KIT Câmera 2', false)) AS k (nome, habilitado)
WHERE NOT EXISTS (SELECT 1 FROM kit_camera);

INSERT INTO serie_formulario (serie, numero_inicial, numero_final, numero_atual, codigo_linha, ativo)
SELECT * FROM (VALUES ('A', 1, 1000, 1, 1, true), ('B', 1, 500, 1, 2, true)) AS s (serie, numero_inicial, numero_final, numero_atual, codigo_linha, ativo)
WHERE NOT EXISTS (SELECT 1 FROM serie_formulario);
