/*
 * Tests of the tool buttons on an activated Form1: association, end-to-end test, log extraction,
 * update, lock, unlock and code change. Each is checked by its result code and often by a
 * follow-up status call. Direct checks cover Logger, formatTeste and Valida_ACSign. Repeated calls
 * check the refusals, such as a second lock giving 16003. Tests run one at a time because
 * Diretorio changes the process-wide current directory.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ativação_SAT;
using Ativação_SAT.SAT;
using Ativação_SAT.SAT.StatusSAT;
using Ativação_SAT.SAT.Tools;
using Xunit;

namespace Ativacao_SAT.Tests
{
    public class FerramentasTests : Diretorio
    {
        [Fact]
        public void AssociarAssinatura()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Assert.Contains("13000", Telas.Associar(tela));
            }
        }

        [Fact]
        public void TesteFimAFimMostraOCFeEmitido()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Telas.Associar(tela);
                string saida = Telas.Executar(tela, "btnTesteFim");
                Assert.Contains("09000", saida);
                // The first document emitted on a fresh device is 000001, and the XML shown
                // carries the contributor CNPJ.
                Assert.Contains(Utils.spaceWhiteEnd("N° DOC") + "000001", saida);
                Assert.Matches(Regex.Escape(Utils.spaceWhiteEnd("Chave Consulta")) + "CFe\\d{44}", saida);
                Assert.Contains("<CNPJ>" + Telas.CnpjContribuinte + "</CNPJ>", saida);

                Telas.Escrever(tela, "txtAssinatura", "outra-assinatura");
                // A signature other than the associated one is refused with 09005.
                Assert.Contains("09005", Telas.Executar(tela, "btnTesteFim"));
            }
        }

        [Fact]
        public void ExtrairLogGravaOLogDoSAT()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Assert.Contains("15000", Telas.Executar(tela, "btnExtrairLog"));
                string[] arquivos = Directory.GetFiles(".", "LogSAT_*.txt");
                Assert.Single(arquivos);
                // The saved file holds the earlier activation entry, and the output shows that the
                // log already includes the extraction command itself.
                Assert.Contains("Executando comando vindo do AC: AtivarSAT.", File.ReadAllText(arquivos[0]));
                Assert.Contains("Executando comando vindo do AC: ExtrairLogs.", Telas.Saida(tela));
            }
        }

        [Fact]
        public void NivelDoLogSemQuebraDeLinhaNoFim()
        {
            // The ini ends without a line break after "LOG = 2"; the logger must still read it and
            // write the entry to a LOG-*.log file.
            File.WriteAllText("Ativacao_config.ini", "[ATIVACAO SAT]\nLOG = 2");
            new Logger("Teste").logInfo("nível lido");
            Assert.Contains("Teste: nível lido", File.ReadAllText(Directory.GetFiles(".", "LOG-*.log")[0]));
        }

        [Fact]
        public void AtualizarSobeAVersao()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Assert.Contains("14000", Telas.Executar(tela, "btnAtualizar"));
                // After 14000, the status reports software version 01.00.01.
                Assert.Contains(Utils.spaceWhiteEnd("Versão SB") + "01.00.01", Telas.Executar(tela, "btnStatus"));
            }
        }

        [Fact]
        public void BloquearAparecenoStatus()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Assert.Contains("16000", Telas.Executar(tela, "btnBloquear"));
                Assert.Contains(Utils.spaceWhiteEnd("Status Operacional") + "BLOQUEIO CONTRIBUINTE", Telas.Executar(tela, "btnStatus"));
                // A second lock in a row gives 16003.
                Assert.Contains("16003", Telas.Executar(tela, "btnBloquear"));
            }
        }

        [Fact]
        public void DesbloquearSoOQueEstaBloqueado()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Telas.Clicar(tela, "btnBloquear");
                Assert.Contains("17000", Telas.Executar(tela, "btnDesbloquear"));
                // The lock is done with Clicar and its output is not checked. Unlocking works once
                // with 17000 and then gives 17004.
                Assert.Contains("17004", Telas.Executar(tela, "btnDesbloquear"));
            }
        }

        [Fact]
        public void TrocarCodigoPassaAUsarONovo()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Telas.Escrever(tela, "txtNovoCod", "novocodigo99");
                Telas.Escrever(tela, "txtConfNovoCod", "novocodigo99");
                Assert.Contains("18000", Telas.Executar(tela, "btnTrocarCod"));
                Assert.Equal("novocodigo99", Telas.Controle<TextBox>(tela, "txtCodAtivacao").Text);
                Assert.Equal("novocodigo99", SAT_Utils.getCodAtivacao());
                Assert.Contains("10000", Telas.Executar(tela, "btnStatus"));
                Telas.Escrever(tela, "txtCodAtivacao", Telas.Codigo);
                // Once the change succeeded, the old code is refused with 10001.
                Assert.Contains("10001", Telas.Executar(tela, "btnStatus"));
            }
        }

        [Fact]
        public void TrocarCodigoComOCodigoDeEmergencia()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                // Field 5 of the status reply is what option 2 accepts: the user's code with
                // option 2 gives 18001, while field 5 gives 18000.
                string serie = SAT_Utils.Sep_Delimitador('|', 5, new Status().ConsultarStatusOperacional(Telas.Codigo));
                TrocarCod troca = new TrocarCod();
                Assert.Equal("18001", SAT_Utils.Sep_Delimitador('|', 1, troca.TrocarCodigoDeAtivacao(Telas.Codigo, 2, "novocodigo99", "novocodigo99")));
                Assert.Equal("18000", SAT_Utils.Sep_Delimitador('|', 1, troca.TrocarCodigoDeAtivacao(serie, 2, "novocodigo99", "novocodigo99")));
                Assert.Equal("10000", SAT_Utils.Sep_Delimitador('|', 1, new Status().ConsultarStatusOperacional("novocodigo99")));
            }
        }

        [Fact]
        public void FormatTesteEValidaACSign()
        {
            TesteFim teste = new TesteFim();
            Assert.Equal("", teste.formatTeste("1|09001|Código de ativação inválido||"));
            // formatTeste gives "" for an error reply but throws for a 09000 reply that lacks the
            // later fields.
            Assert.Throws<Exception>(() => teste.formatTeste("1|09000|Emitido com sucesso||"));

            Associar associar = new Associar();
            associar.Valida_ACSign("x");
            // "x" passes, while an empty signature throws with exactly this message.
            Assert.Equal("Assinatura digital invalida.", Assert.Throws<Exception>(() => associar.Valida_ACSign("")).Message);
        }
    }
}
