-- Banco de dados do site: clientes, parcelas mensais (vencimento, valor, senhas, link da NFS-e) e avisos.
-- Colunas usadas por Recursos/Web/Site (sisSite.cs, AdmSite.cs, SituacaoClientes.cs).
-- As tabelas sao criadas so quando ainda nao existem.

CREATE TABLE IF NOT EXISTS clientes (
    empresa INT NOT NULL,
    codigo INT NOT NULL,
    tipo_pessoa VARCHAR(1),
    razao_social VARCHAR(150),
    nome_fantasia VARCHAR(150),
    cnpj VARCHAR(18),
    cpf VARCHAR(14),
    ie VARCHAR(20),
    im VARCHAR(20),
    rg VARCHAR(20),
    atividade INT,
    setor INT,
    cliente_desde VARCHAR(10),
    possui_internet VARCHAR(1),
    emissao_cobranca VARCHAR(1),
    emitir_nota VARCHAR(1),
    emitir_etiqueta VARCHAR(1),
    tipo_contrato VARCHAR(1),
    contrato_assinado VARCHAR(1),
    tipo_assinatura VARCHAR(1),
    dia_vencimento INT,
    percentual_mensalidade VARCHAR(15),
    valor_mensalidade VARCHAR(15),
    valor_13_salario VARCHAR(15),
    banco_mensalidade INT,
    nf_termo INT,
    nf_data_termo VARCHAR(10),
    obs_financeira TEXT,
    indicado_por VARCHAR(100),
    vendedor INT,
    valor_comissao VARCHAR(15),
    data_pagar_comissao VARCHAR(10),
    data_pagamento_comissao VARCHAR(10),
    informacoes TEXT,
    senha_site VARCHAR(50),
    email VARCHAR(150),
    PRIMARY KEY (empresa, codigo)
);

CREATE TABLE IF NOT EXISTS parcelas (
    empresa INT NOT NULL,
    cliente INT NOT NULL,
    ano INT NOT NULL,
    mes INT NOT NULL,
    vencimento DATE NOT NULL,
    valor DECIMAL(12,2),
    pagamento DATE NULL,
    valor_pagamento DECIMAL(12,2),
    senha_contabil VARCHAR(20),
    senha_empresarial VARCHAR(20),
    link_nfse VARCHAR(500),
    PRIMARY KEY (empresa, cliente, ano, mes)
);

CREATE TABLE IF NOT EXISTS clientes_avisos (
    empresa INT NOT NULL,
    cliente INT NOT NULL,
    titulo VARCHAR(100),
    aviso TEXT,
    lida VARCHAR(1),
    data_aviso VARCHAR(19)
);
