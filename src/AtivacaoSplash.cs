using Ativação_SAT.SAT.Ativar;
using Ativação_SAT.SAT.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ativação_SAT
{
    public partial class AtivacaoSplash : Form
    {
        private string log;
        private string codAt;
        private string codConfAt;
        private string cmbCert;
        private string cmbUF;
        private string txtCNPJ;
        private bool processando;
        private AtivarSAT ativa;

        public string getLog()
        {
            return log;
        }

        private Logger logger = new Logger("AtivacaoSplash");

        public AtivacaoSplash(string codAt, string codConfAt, string cmbCert, string cmbUF, string txtCNPJ)
        {
            InitializeComponent();
            this.codAt = codAt;
            this.codConfAt = codConfAt;
            this.cmbCert = cmbCert;
            this.cmbUF = cmbUF;
            this.txtCNPJ = txtCNPJ;
            log = "";
            ativa = new AtivarSAT();
            // Centers the label in the panel, e.g. (376 - 373) / 2 = 1.
            int pos = (panel1.Size.Width - label1.Size.Width) / 2;
            label1.Location = new System.Drawing.Point(pos, label1.Location.Y);
        }

        public void getSplash()
        {
            processando = true;
            getCenterPos();
            // Position (0,0) is treated as unset, so the form falls back to CenterToParent.
            if ((Left == 0) && (Top == 0))
            {
                CenterToParent();
            }
            // The designer sets TopMost to true; it is turned off here.
            TopMost = false; //Não ficar sempre em cima
            this.BringToFront();
            Show();
            logger.logInfo("Abriu splash da ativação.");
            modTexto("Aguarde.. \nAtivação do SAT em andamento.\nNão desligue e não retire o equipamento da internet\naté que o processo seja concluído.");
        }

        public string splashTryAtivacao()
        {
            int tipo_certficado;
            int UF;
            // Returned unchanged if any check or the activation call throws before the reply is
            // split.
            string resposta = "04099";
            try
            {
                //Verifíca se codAtivacao e codConfAtivação estão nos parâmetros certos
                SAT_Utils.VerificaCod_Ativacao(codAt, codConfAt);
                //Converte o certificado e a UF para os valores dos enums
                tipo_certficado = (int)System.Enum.Parse(typeof(AtivarSAT.Certificados), this.cmbCert);
                UF = (int)System.Enum.Parse(typeof(AtivarSAT.Estados), cmbUF);
                Utils.Valida_CNPJ(txtCNPJ);
                logger.logDebug("Verificou CódAtiv, certificado, UF e CNPJ.");
                logger.logInfo("Tentativa de ativação com código padrão.");
                // Activation uses the default code from Splash.getAtivacaoPadrao(), not codAt.
                // codAt is only set on the device later, in splashTrocaAtiv.
                string aux = SAT_Utils.ExecutarFunction<string>(() => ativa.Ativar_SAT(tipo_certficado, Splash.getAtivacaoPadrao(), txtCNPJ, UF), codAt, 0);
                resposta = SAT_Utils.Sep_Delimitador('|', 1, SAT_Utils.Sep_Delimitador('@', 1, aux));
                logger.logDebug("Função de ativação devolveu: " + resposta);
                // The text after '@' is the device reply. The text before it is the log read
                // below.
                ativa.setReplySAT(SAT_Utils.Sep_Delimitador('@', 1, aux));
                // Salva o CSR e verifica o retorno
                SAT_Utils.VerificaRet(ativa.saveCSR());
                // Separa código de retorno do log
                log = SAT_Utils.Sep_Delimitador('@', 0, aux);
                log += ativa.getCSR();
            }
            catch (Exception ex)
            {
                Utils.Msg_Box_Erro(ex.Message);
                logger.logError("Erro na ativação: " + ex.Message);
            }
            return resposta;
        }

        public void splashTrocaAtiv()
        {
            try
            {
                modTexto("SAT reiniciando para aplicar configurações.\nNão deslique o equipamento!\nAguarde...");
                // The swap waits until the device has restarted and is available.
                SAT_Utils.waitSAT(true);
                logger.logInfo("Esperando SAT reiniciar e ficar disponível para trocar código de ativação.");
                modTexto("Finalizando a ativação do SAT BRASATOR.");
                string resposta = Splash.TrocAtiv(codAt, codConfAt);
                logger.logDebug("Troca de código, resposta: " + resposta + ".");
                // Only 18000 stores codAt. Any other reply is logged at debug level, with no
                // message to the user.
                if (resposta == "18000")
                {
                    logger.logInfo("Código de ativação modificado com sucesso.");
                    SAT_Utils.setCodAtivacao(codAt);
                }
                else
                {
                    logger.logDebug("Erro na troca de código de ativação pois o código de ativação atual não é o código padrão.");
                }
            }
            catch (Exception ex)
            {
                Utils.Msg_Box_Erro(ex.Message);
                logger.logError("Erro na troca de código de ativação: " + ex.Message);
            }
        }

        public void splashFinish()
        {
            logger.logInfo("Fechando a janela de splash.");
            Application.DoEvents();

            // Must be cleared before Close, otherwise FormClosing cancels the close.
            processando = false;
            Close();
        }

        private void getCenterPos()
        {
            // Requires an open form named "Form1". If there is none, principal is null and reading
            // Top throws.
            Form principal = Application.OpenForms["Form1"];
            // Example: parent Top 100, Height 600 and splash Height 180 give 100 + 300 - 90 = 310.
            Top = principal.Top + principal.Height / 2 - Height / 2;
            Left = principal.Left + principal.Width / 2 - Width / 2;
        }

        public bool evaluateError()
        {
            //Lista de erros problemáticos que foram encontrados
            string[] problematicos = new string[]{
                "|SEFAZ-SAT|INFO|Acesso ao Web service CFeParametrizacao.",
                "|SAT|BRASATOR|gemalto::LoadCertificate: Failed to retrieve container certificate",
                "|SAT|BRASATOR|(Tentativa 1)Falha ao conectar na URL: https://wssatsp.fazenda.sp.gov.br/CfeParametrizacao/CfeParametrizacao.asmx . Erro : Problem with the local SSL certificate",
                "|SAT|BRASATOR|gemalto::LoadCertificate: Failed to retrieve container certificate",
                "|SAT|BRASATOR|(Tentativa 2)Falha ao conectar na URL: https://wssatsp.fazenda.sp.gov.br/CfeParametrizacao/CfeParametrizacao.asmx . Erro : Problem with the local SSL certificate",
                "|SAT|BRASATOR|gemalto::LoadCertificate: Failed to retrieve container certificate",
                "|SAT|BRASATOR|(Tentativa 3)Falha ao conectar na URL: https://wssatsp.fazenda.sp.gov.br/CfeParametrizacao/CfeParametrizacao.asmx . Erro : Problem with the local SSL certificate",
                "|SAT-SEFAZ|ERRO|Erro ao acessar Web service CFeParametrizacao", };
            //Cria uma chamada da função extrair log
            ExtrairLog log = new ExtrairLog();
            string log_SAT, reply;
            //índices de busca
            int inicio = 0;
            int fim = 0;
            int id_erro = 0;
            int erros = 0;
            // Up to 3 attempts, but any 15000 or 15001 reply ends the loop. Only other replies
            // cause a retry.
            for (int i = 0; i < 3; i++)
            {
                logger.logInfo("Tentativa " + (i + 1) + " de 3 de examinar o log para diagnosticar o erro.");
                logger.logInfo("Extraíndo log com código de ativação \"00000000\".");
                // Extrai log com o código de ativação 00000000
                log_SAT = SAT_Utils.Sep_Delimitador('@', 1, SAT_Utils.ExecutarFunction<string>(() => log.ExtrairLogs("00000000"), "commandnoneedpasswd", 0));
                //Separa o código de reposta do log
                reply = SAT_Utils.Sep_Delimitador('|', 1, log_SAT);
                logger.logInfo("Resposta de ExtrairLog = " + reply);
                // 15000 = Sucesso
                if ((reply.Equals("15000") | (reply.Equals("15001")))) //Verifica se o SAT-SEFAZ retornou o log apesar do erro.
                {
                    // With 15001 the log is not parsed, so erros stays 0 and the method returns
                    // false.
                    if (!reply.Equals("15000"))
                    {
                        break;
                    }
                    //Código retirado do Base64 do log, página por página
                    string[] log_paginas = SAT_Utils.Base64ToString(SAT_Utils.Sep_Delimitador('|', 5, log_SAT)).Split(new string[] { "\n" }, StringSplitOptions.None);
                    // The log is walked upward, so fim is overwritten until the nearest start line
                    // is hit. It ends on the first response-time line after the most recent
                    // AtivarSAT start.
                    for (int ind = log_paginas.Length - 1; ind >= 0; ind--)
                    {
                        //Encontrar os indices do log correspondentes ao tempo de resposta e início do AtivarSAT, o log vai
                        //de baixo para cima e no fim se encontra os índices para ser utilizados próximo ao loop
                        if (log_paginas[ind].Contains("|AC-SAT|INFO|Tempo resposta (AtivarSAT):"))
                        {
                            fim = ind;
                        }
                        else if (log_paginas[ind].Contains("|AC-SAT|INFO|Executando comando vindo do AC: AtivarSAT."))
                        {
                            inicio = ind;
                            break;
                        }
                    }
                    // Only the lines from the last AtivarSAT start up to its response time are
                    // checked. If neither marker is found, inicio and fim stay 0 and only the
                    // first line is examined.
                    for (int ind = inicio; ind <= fim; ind++)
                    {
                        //Procura dentro do log, caso ele detecte uma mensagem dentro da lista id_erro será o índice de qual mensagem 
                        //ele detectou, quando "erros" for igual ao tamanho da lista significa que "problematicos" foi
                        //encontrado na ordem da lista, indicando um erro com problema na ativação
                        if (log_paginas[ind].Contains(problematicos[id_erro]))
                        {
                            erros++;
                            if (id_erro < problematicos.Length - 1) id_erro++;
                        }
                    }
                    break;
                }
            }
            // Reports a certificate problem only when erros equals the list length exactly.
            if (erros == problematicos.Length)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void modTexto(string texto)
        {
            label1.Text = texto;
            // Forces an immediate repaint, because the caller goes straight into blocking device
            // calls.
            label1.Update();
        }

        private void AtivacaoSplash_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (processando)
            {
                MessageBox.Show("Ativação em processamento, esta janela será fechada automaticamente no final do processo.");
                e.Cancel = true;
            }
        }
    }
}
