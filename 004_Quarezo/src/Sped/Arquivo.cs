using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Quarezo.Sped
{
    /// <summary>
    /// Uma linha do arquivo SPED: codigo do registro, campos ja formatados, chave que os filhos
    /// repetem para acha-lo (a chave do pai seguida dos campos de chave do proprio registro) e filhos.
    /// </summary>
    public sealed class Registro
    {
        public string Reg;
        public string[] Campos;
        public string[] Chave;
        public List<Registro> Filhos = new List<Registro>();
    }

    /// <summary>
    /// Registros de um arquivo SPED guardados entre as chamadas do programa Clarion, e a escrita do
    /// arquivo. Usado pela EFD ICMS/IPI e pela EFD-Contribuicoes, que so diferem nos blocos e nas chaves.
    /// </summary>
    public sealed class Arquivo
    {
        private static readonly NumberFormatInfo Numero = new NumberFormatInfo { NumberDecimalSeparator = ",", NegativeSign = "-" };
        private static readonly DateTime DataVaziaOle = new DateTime(1899, 12, 30);

        private readonly string _blocos;
        private readonly Dictionary<string, int[]> _chaves;
        private readonly List<Registro> _raiz = new List<Registro>();
        private readonly List<Registro> _todos = new List<Registro>();

        /// <param name="blocos">Blocos na ordem do arquivo, sem o 9 (ex.: "0CDEGHK1").</param>
        /// <param name="chaves">Por registro pai, a posicao dos campos que os filhos repetem, na ordem em que repetem.</param>
        public Arquivo(string blocos, Dictionary<string, int[]> chaves)
        {
            _blocos = blocos;
            _chaves = chaves;
        }

        /// <summary>
        /// Codigo que chega como int e tem largura fixa no leiaute (COD_MUN, CEP, CST...): zeros a esquerda.
        /// </summary>
        public static string Codigo(int valor, int largura)
        {
            return valor.ToString(CultureInfo.InvariantCulture).PadLeft(largura, '0');
        }

        /// <summary>
        /// Guarda um registro de primeiro nivel do seu bloco. O 0000 abre um arquivo novo: descarta os
        /// registros guardados antes (de uma execucao abandonada sem gerar o arquivo).
        /// </summary>
        public void Incluir(string reg, params object[] campos)
        {
            if (reg == "0000")
            {
                _raiz.Clear();
                _todos.Clear();
            }
            Guardar(reg, null, campos);
        }

        /// <summary>
        /// Guarda um registro filho do registro pai cuja chave e igual a chave informada.
        /// </summary>
        public void IncluirFilho(string reg, string pai, object[] chave, params object[] campos)
        {
            Guardar(reg, Pai(pai, chave), campos);
        }

        /// <summary>
        /// O ultimo registro pai guardado com essa chave.
        /// </summary>
        public Registro Pai(string reg, object[] chave)
        {
            var valores = chave.Select(Formatar).ToArray();
            return _todos.LastOrDefault(r => r.Reg == reg && r.Chave.SequenceEqual(valores))
                ?? throw new InvalidOperationException("Registro " + reg + " |" + string.Join("|", valores) + "| nao encontrado");
        }

        private void Guardar(string reg, Registro pai, object[] campos)
        {
            var registro = new Registro { Reg = reg, Campos = campos.Select(Formatar).ToArray() };
            _chaves.TryGetValue(reg, out var proprios);
            registro.Chave = (pai?.Chave ?? new string[0]).Concat((proprios ?? new int[0]).Select(i => registro.Campos[i])).ToArray();
            (pai?.Filhos ?? _raiz).Add(registro);
            _todos.Add(registro);
        }

        private static string Formatar(object valor)
        {
            if (valor is decimal)
                return ((decimal)valor).ToString("0.00####", Numero);
            if (valor is DateTime)
            {
                var data = (DateTime)valor;
                return data == DateTime.MinValue || data == DataVaziaOle ? "" : data.ToString("ddMMyyyy", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(valor, CultureInfo.InvariantCulture)?.Trim() ?? "";
        }

        private static string Linha(string reg, params object[] campos)
        {
            return "|" + reg + "|" + string.Concat(campos.Select(c => c + "|"));
        }

        /// <summary>
        /// Escreve o arquivo (CRLF, Windows-1252): cada bloco com abertura X001 (IND_MOV 0 com
        /// registros, 1 sem), os registros com os filhos logo apos o pai e irmaos na ordem do codigo,
        /// e o encerramento X990 com as linhas do bloco; depois o bloco 9 e o 9999. Limpa os registros.
        /// </summary>
        public void Gerar(string nome)
        {
            var linhas = new List<string>();
            foreach (var bloco in _blocos)
            {
                var inicio = linhas.Count;
                var abertura = bloco + "001";
                var registros = _raiz.Where(r => r.Reg[0] == bloco).ToList();
                Escrever(linhas, registros.Where(r => string.CompareOrdinal(r.Reg, abertura) < 0));
                linhas.Add(Linha(abertura, registros.Count == 0 ? 1 : 0));
                Escrever(linhas, registros.Where(r => string.CompareOrdinal(r.Reg, abertura) > 0));
                linhas.Add(Linha(bloco + "990", linhas.Count - inicio + 1));
            }
            var tipos = linhas.GroupBy(l => l.Substring(1, 4)).ToList();
            linhas.Add(Linha("9001", 0));
            foreach (var tipo in tipos)
                linhas.Add(Linha("9900", tipo.Key, tipo.Count()));
            linhas.Add(Linha("9900", "9001", 1));
            linhas.Add(Linha("9900", "9900", tipos.Count + 4));
            linhas.Add(Linha("9900", "9990", 1));
            linhas.Add(Linha("9900", "9999", 1));
            linhas.Add(Linha("9990", tipos.Count + 7));
            linhas.Add(Linha("9999", linhas.Count + 1));
            File.WriteAllText(nome, string.Concat(linhas.Select(l => l + "\r\n")), Encoding.GetEncoding(1252));
            _raiz.Clear();
            _todos.Clear();
        }

        private static void Escrever(List<string> linhas, IEnumerable<Registro> registros)
        {
            foreach (var registro in registros.OrderBy(r => r.Reg, StringComparer.Ordinal))
            {
                linhas.Add(Linha(registro.Reg, registro.Campos));
                Escrever(linhas, registro.Filhos);
            }
        }
    }
}
