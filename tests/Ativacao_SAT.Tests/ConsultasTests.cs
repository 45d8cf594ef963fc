/*
 * Tests of the query buttons and of the helpers that format their replies. Form tests read
 * txtSaida after a click, and the session tests first associate the signature and run an
 * end-to-end test so that a session exists. Helper tests feed hand-built '|' replies and check
 * exact labels, field order and the exceptions for malformed input.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Ativação_SAT;
using Ativação_SAT.SAT.StatusSAT;
using Xunit;

namespace Ativacao_SAT.Tests
{
    public class ConsultasTests : Diretorio
    {
        [Fact]
        public void ConsultarSATSemCodigo()
        {
            using (Form1 tela = Telas.Abrir())
            {
                // No code is typed: ConsultarSAT goes out with executar's default code and still
                // gets 08000.
                string saida = Telas.Executar(tela, "btnConsultarSAT");
                Assert.Contains("EEEEE...............: 08000", saida);
                Assert.Contains("SAT em operação", saida);
            }
        }

        [Fact]
        public void StatusOperacionalMostraOQueOSATGuarda()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                string saida = Telas.Executar(tela, "btnStatus");
                Assert.Contains("10000", saida);
                // spaceWhiteEnd pads a label to the output's column, so label plus value must
                // match the status text exactly. The certificate date must be today's date in
                // yyyy/MM/dd.
                Assert.Contains(Utils.spaceWhiteEnd("Status Operacional") + "DESBLOQUEADO", saida);
                Assert.Contains(Utils.spaceWhiteEnd("Data emissão do Certificado") + DateTime.Now.ToString("yyyy/MM/dd"), saida);

                Telas.Escrever(tela, "txtCodAtivacao", "outrocodigo1");
                Assert.Contains("10001", Telas.Executar(tela, "btnStatus"));
            }
        }

        [Fact]
        public void UltimaSessaoFiscalTrazOTesteFimAFim()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Telas.Associar(tela);
                string teste = Telas.Executar(tela, "btnTesteFim");
                string saida = Telas.Executar(tela, "btnUltimaSessao");
                // Telas.Sessao(teste) must equal the number shown as the last fiscal session,
                // whose first document is 000001.
                Assert.Contains("N° Sessão...........: " + Telas.Sessao(teste), saida);
                Assert.Contains("Nº DOC: 000001", saida);
                Assert.Contains("XML: <?xml", saida);
            }
        }

        [Fact]
        public void ConsultarSessaoPeloNumero()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Telas.Associar(tela);
                string sessao = Telas.Sessao(Telas.Executar(tela, "btnTesteFim"));
                Telas.Escrever(tela, "txtSessao", sessao);
                string saida = Telas.Executar(tela, "btnConsultarSessao");
                Assert.Contains("N° Sessão...........: " + sessao, saida);
                // The key is "CFe" followed by 44 digits.
                Assert.Matches("Chave Consulta: CFe\\d{44}", saida);
                // The query is kept under a session of its own, not under the one it looks up.
                Assert.Single(File.ReadAllLines("SATDLL.sessoes"), linha => linha.StartsWith(sessao + "|"));

                Telas.Escrever(tela, "txtCodAtivacao", "outrocodigo1");
                Assert.Contains("11001", Telas.Executar(tela, "btnConsultarSessao"));
            }
        }

        [Fact]
        public void ParseRespSAT()
        {
            // Fields 2, 3 and 4 of "12|07001|1999|Erro|R1|" become the CCCC, Mensagem and
            // Cod.Referência lines.
            string cancelamento = SAT_Utils.FormatRet_SAT(SAT_Utils.ParseRespSAT("12|07001|1999|Erro|R1|"));
            Assert.Contains("CCCC................: 1999", cancelamento);
            Assert.Contains("Mensagem............: Erro", cancelamento);
            Assert.Contains("Cod.Referência......: R1", cancelamento);

            string consulta = SAT_Utils.FormatRet_SAT(SAT_Utils.ParseRespSAT("12|08000|SAT em operação||"));
            Assert.Contains("Mensagem............: SAT em operação", consulta);
            // An empty reference field drops the Cod.Referência line, and getEEEE reads 08000 back
            // out of the formatted text.
            Assert.DoesNotContain("Cod.Referência", consulta);
            Assert.Equal("08000", SAT_Utils.getEEEE(consulta));

            List<string> malformada = SAT_Utils.ParseRespSAT("sem separador");
            // Input without '|' does not throw. The list holds an error text first and the
            // original reply in its second entry.
            Assert.Equal("A seleção do retorno causou um erro", malformada[0]);
            Assert.Contains("sem separador", malformada[1]);
        }

        [Fact]
        public void PrintStatusSAT()
        {
            Status status = new Status();
            // An error reply such as 10001 gives a list holding one empty string.
            Assert.Equal(new List<string> { "" }, status.printStatusSAT("1|10001|Código de ativação inválido||"));

            string[] campos = new string[28];
            for (int i = 0; i < campos.Length; i++)
                campos[i] = "x";
            campos[1] = "10000";
            campos[27] = "2";
            Assert.EndsWith("BLOQUEIO CONTRIBUINTE", status.printStatusSAT(string.Join("|", campos))[16]);
            campos[27] = "?";
            List<string> linhas = status.printStatusSAT(string.Join("|", campos));
            Assert.Equal(17, linhas.Count);
            Assert.Equal("Erro ao consultar status.", linhas[16]);
        }

        [Fact]
        public void FormatSessao()
        {
            // For 09000 the fields are read as 5 Base64 XML, 6 time stamp, 7 document number and 8
            // key. The output lists key, document and time stamp, then the decoded XML.
            string xml = Convert.ToBase64String(Encoding.UTF8.GetBytes("<CFe/>"));
            Assert.Equal("\n\nChave Consulta: CFe1\n\nNº DOC: 000001\n\nTime Stamp: 20261214091500\n\nXML: <CFe/>",
                SAT_Utils.formatSessao("1|09000|ok|||" + xml + "|20261214091500|000001|CFe1"));
            // For 06000 the layout shifts: field 7 is the time stamp, 8 the key and 9 the total.
            Assert.Equal("\n\nTime Stamp: 20261214091500\n\nChave Consulta: CFe1\n\nValor Total CFe: 2.00",
                SAT_Utils.formatSessao("1|06000|1|ok|||x|20261214091500|CFe1|2.00"));
            // A reply of 13 fields instead of 10 is refused with an exception.
            Exception erro = Assert.Throws<Exception>(() => SAT_Utils.formatSessao("1|06000|1|ok|||x|a|b|c|d|e|f"));
            Assert.Contains("Não foi possivel fazer o parse", erro.Message);
        }

        [Fact]
        public void DatasDoSAT()
        {
            // Fourteen digits give the date and the time separated by two spaces. Eight digits
            // give an empty string here but a date from formatDataSAT, and four digits make
            // formatDataSAT throw.
            Assert.Equal("2026/12/14  09:15:00", Utils.formatDataHoraSAT("20261214091500"));
            Assert.Equal("", Utils.formatDataHoraSAT("20261214"));
            Assert.Equal("2026/12/14", Utils.formatDataSAT("20261214"));
            Assert.Throws<ArgumentOutOfRangeException>(() => Utils.formatDataSAT("2026"));
        }
    }
}
