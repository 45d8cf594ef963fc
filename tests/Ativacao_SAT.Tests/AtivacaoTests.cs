/*
 * xUnit tests of SAT activation: activating through Form1 and checking which code the device
 * accepts afterwards, the ICP-Brasil CSR and certificate steps, CNPJ and new-code validation, and
 * evaluateError after a SEFAZ failure. As Diretorio subclasses, they each start in a fresh working
 * directory. Reply codes are read as field 1 of the '|'-separated raw reply.
 */
using System;
using System.IO;
using Ativação_SAT;
using Ativação_SAT.SAT.Ativar;
using Ativação_SAT.SAT.StatusSAT;
using Xunit;

namespace Ativacao_SAT.Tests
{
    public class AtivacaoTests : Diretorio
    {
        [Fact]
        public void AtivarComCertificadoSefazDeixaOCodigoDoUsuarioEmUso()
        {
            using (Form1 tela = Telas.AbrirAtivado())
            {
                Assert.Contains("04000", Telas.Saida(tela));
                Assert.Equal(Telas.Codigo, Telas.Controle<System.Windows.Forms.TextBox>(tela, "txtCodAtivacao").Text);
                // After activation the user's code answers 10000 and the default code answers
                // 10001, showing that the switch from one to the other took place.
                Assert.Equal("10000", SAT_Utils.Sep_Delimitador('|', 1, new Status().ConsultarStatusOperacional(Telas.Codigo)));
                Assert.Equal("10001", SAT_Utils.Sep_Delimitador('|', 1, new Status().ConsultarStatusOperacional(Splash.getAtivacaoPadrao())));

                // Activating a device that is already active is expected to give 04003.
                Assert.Contains("04003", Telas.Executar(tela, "btnAtivar"));
            }
        }

        [Fact]
        public void IcpBrasilGravaOCSREAceitaOCertificado()
        {
            AtivarSAT ativa = new AtivarSAT();
            string resposta = SAT_Utils.ExecutarFunction<string>(() => ativa.Ativar_SAT((int)AtivarSAT.Certificados.ICP_BRASIL, Splash.getAtivacaoPadrao(), Telas.CnpjContribuinte, (int)AtivarSAT.Estados.SP));
            // Field 1 of the '@'-split reply is handed to setReplySAT before saveCSR, which is
            // then expected to write CSR.pem into the working directory.
            ativa.setReplySAT(SAT_Utils.Sep_Delimitador('@', 1, resposta));
            Assert.StartsWith("Arquivo CSR.pem salvo", ativa.saveCSR());
            Assert.Contains("-----BEGIN CERTIFICATE REQUEST-----", File.ReadAllText("CSR.pem"));

            using (Form1 tela = Telas.Abrir())
            {
                Telas.Escrever(tela, "txtCodAtivacao", Splash.getAtivacaoPadrao());
                Telas.Escrever(tela, "txtCertificado", "-----BEGIN CERTIFICATE-----\nMIIBszCCARwCAQAw\n-----END CERTIFICATE-----\n");
                Assert.Contains("05000", Telas.Executar(tela, "btnEnviarCert"));
            }
        }

        [Fact]
        public void ValidaCNPJ()
        {
            Utils.Valida_CNPJ("11222333000181");
            Assert.Equal("CNPJ inválido = 11222333000182", Assert.Throws<Exception>(() => Utils.Valida_CNPJ("11222333000182")).Message);
            // The rejected inputs are a wrong check digit, the same digit repeated 14 times, and
            // 13 digits instead of 14.
            Assert.Throws<Exception>(() => Utils.Valida_CNPJ("11111111111111"));
            Assert.Throws<Exception>(() => Utils.Valida_CNPJ("1122233300018"));
            Assert.Equal("11222333000181", Utils.FormataCNPJ("11,222,333/0001-81"));
        }

        [Fact]
        public void NovoCodigoDeAtivacaoTemDe8a32LetrasOuDigitos()
        {
            SAT_Utils.VerificaNovoCod_Ativacao("abcd1234");
            SAT_Utils.VerificaNovoCod_Ativacao(new string('a', 32));
            Assert.Contains("minimo são 8", Assert.Throws<Exception>(() => SAT_Utils.VerificaNovoCod_Ativacao("abc1234")).Message);
            Assert.Contains("máximo são 32", Assert.Throws<Exception>(() => SAT_Utils.VerificaNovoCod_Ativacao(new string('a', 33))).Message);
            Assert.Contains("caracteres não permitido", Assert.Throws<Exception>(() => SAT_Utils.VerificaNovoCod_Ativacao("código12")).Message);
            Assert.Throws<Exception>(() => SAT_Utils.VerificaNovoCod_Ativacao("abcd-1234"));
            // A confirmation that differs from the code gives false instead of throwing.
            Assert.False(SAT_Utils.Verificar_Codigo_Ativacao_ComMensagem("abcd1234", "", false));
        }

        [Fact]
        public void EvaluateErrorApontaOCertificadoRecusadoNaAtivacao()
        {
            AtivacaoSplash splash = new AtivacaoSplash(Telas.Codigo, Telas.Codigo, "CERTIFICADO_SEFAZ", "SP", Telas.CnpjContribuinte);
            // With no activation yet in this directory, evaluateError is false.
            Assert.False(splash.evaluateError());

            // SATDLL.state in the working directory makes the next activation fail at SEFAZ with
            // 04005. The splash never ran that activation itself, yet evaluateError must now be
            // true.
            File.WriteAllText("SATDLL.state", "sefaz=falha\n");
            string resposta = new AtivarSAT().Ativar_SAT(1, Splash.getAtivacaoPadrao(), Telas.CnpjContribuinte, 35);
            Assert.Equal("04005", SAT_Utils.Sep_Delimitador('|', 1, resposta));
            Assert.True(splash.evaluateError());
        }
    }
}
