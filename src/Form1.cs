/*
 * Windows Forms window that sends commands to a SAT device and shows the replies. Each button
 * handler wraps its work in tratar, so any exception becomes an error box and the form stays
 * usable. Most device calls go through executar, which runs the command with an activation code,
 * writes the formatted part of the reply to txtSaida and hands back the raw part for further
 * parsing. txtCodAtivacao holds the code those commands send, and both activation and a successful
 * code change write to it.
 */
using System;
using System.Windows.Forms;
using Ativação_SAT.SAT;
using Ativação_SAT.SAT.Ativar;
using Ativação_SAT.SAT.Rede;
using Ativação_SAT.SAT.StatusSAT;
using Ativação_SAT.SAT.Tools;

namespace Ativação_SAT
{
    public partial class Form1 : Form
    {
        private maisFuncoes frmMaisFuncoes;

        public Form1()
        {
            InitializeComponent();
            lblInterface.Text = new Funcoes_SAT().TipoInterface();
            cmbCert.Items.AddRange(Enum.GetNames(typeof(AtivarSAT.Certificados)));
            cmbUF.Items.AddRange(Enum.GetNames(typeof(AtivarSAT.Estados)));
            cmbCert.SelectedIndex = 0;
            cmbUF.SelectedIndex = 0;
            // The interface, LAN and proxy combos get no items here. btnConfigurar_Click casts
            // their SelectedIndex straight to configTipoInter, configTipoLan and configProxy, and
            // btnUltimaConfig_Click casts back, so an item's position is the enum value with that
            // number.
            cmbTipoInter.SelectedIndex = 0;
            cmbTipoLan.SelectedIndex = 0;
            cmbProxy.SelectedIndex = 0;
            cmbOpcao.SelectedIndex = 0;
            Utils.Mostrar_Funcionalidade(btnAtivar, "Ativa o SAT com o código padrão e depois troca para o código de ativação digitado.", 10000);
            // The "Mais funções" screen lives inside its tab.
            frmMaisFuncoes = new maisFuncoes();
            // WinForms throws ArgumentException when a Form is added to another control's Controls
            // while TopLevel is still true. Show is needed because the embedded form starts
            // hidden.
            frmMaisFuncoes.TopLevel = false;
            frmMaisFuncoes.Dock = DockStyle.Fill;
            tabMaisFuncoes.Controls.Add(frmMaisFuncoes);
            frmMaisFuncoes.Show();
        }

        /// <summary>
        /// Any failure of a command is shown to the user as the other screens do.
        /// </summary>
        private void tratar(Action acao)
        {
            try
            {
                acao();
            }
            catch (Exception ex)
            {
                // Only the message is shown and nothing is rethrown, so the code after a tratar
                // call in the same handler always runs.
                Utils.Msg_Box_Erro(ex.Message);
            }
        }

        /// <summary>
        /// Runs a device command: the output box shows the formatted reply, and the raw reply is
        /// returned.
        /// </summary>
        private string executar(Func<string> comando, string codAt = "commandnoneedpasswd")
        {
            // codAt defaults to the literal "commandnoneedpasswd", which only
            // btnConsultarSAT_Click relies on; every other caller passes txtCodAtivacao.Text.
            string resposta = SAT_Utils.ExecutarFunction<string>(comando, codAt);
            // Field 0 of the '@'-split reply replaces txtSaida rather than adding to it, so
            // handlers that add detail must use += after this call returns.
            txtSaida.Text = SAT_Utils.Sep_Delimitador('@', 0, resposta);
            // Field 1 is the raw reply, which callers split on '|' with field 1 as the result
            // code, as btnExtrairLog_Click does with 15000.
            return SAT_Utils.Sep_Delimitador('@', 1, resposta);
        }

        private void btnAtivar_Click(object sender, EventArgs e)
        {
            if (!SAT_Utils.Verificar_Codigo_Ativacao_ComMensagem(txtCodAt.Text, txtConfCodAt.Text))
                return;
            AtivacaoSplash splash = new AtivacaoSplash(txtCodAt.Text, txtConfCodAt.Text, cmbCert.Text, cmbUF.Text, Utils.FormataCNPJ(mskCNPJ.Text));
            splash.getSplash();
            tratar(() =>
            {
                string resposta = splash.splashTryAtivacao();
                // Only 04000 and 04006 go on to splashTrocaAtiv. Any other reply goes to
                // evaluateError, which the tests expect to be true after a 04005 reply from a
                // refused SEFAZ certificate.
                if (resposta == "04000" || resposta == "04006")
                    splash.splashTrocaAtiv();
                else if (splash.evaluateError())
                    Utils.Msg_Box_Erro("O certificado do SAT falhou ao acessar a SEFAZ.\nEntre em contato com o suporte do fabricante do SAT.");
            });
            // The splash closes whatever happened above.
            splash.splashFinish();
            txtSaida.Text = splash.getLog();
            // The code box is reloaded from SAT_Utils.getCodAtivacao rather than from txtCodAt, so
            // it shows the stored code, which later commands send.
            txtCodAtivacao.Text = SAT_Utils.getCodAtivacao();
        }

        private void btnEnviarCert_Click(object sender, EventArgs e)
        {
            tratar(() => executar(() => new CERT_ICP_BRASIL().ComunicarCertificadoICPBRASIL(txtCodAtivacao.Text, txtCertificado.Text), txtCodAtivacao.Text));
        }

        private void btnConsultarSAT_Click(object sender, EventArgs e)
        {
            tratar(() => executar(() => new Status().ConsultarSAT()));
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            tratar(() =>
            {
                Status status = new Status();
                string resposta = executar(() => status.ConsultarStatusOperacional(txtCodAtivacao.Text), txtCodAtivacao.Text);
                // printStatusSAT turns the raw reply into labelled lines, and string.Concat joins
                // them with no separator. For an error reply such as 10001 it returns one empty
                // string, so nothing is added.
                txtSaida.Text += string.Concat(status.printStatusSAT(resposta));
            });
        }

        private void btnUltimaSessao_Click(object sender, EventArgs e)
        {
            tratar(() =>
            {
                string resposta = executar(() => new Status().ConsultarUltimaSessaoFiscal(txtCodAtivacao.Text), txtCodAtivacao.Text);
                // formatSessao throws when the reply has an unexpected number of fields. tratar
                // then shows the error, and txtSaida keeps the formatted reply that executar
                // already wrote.
                txtSaida.Text += SAT_Utils.formatSessao(resposta);
            });
        }

        private void btnConsultarSessao_Click(object sender, EventArgs e)
        {
            tratar(() =>
            {
                string resposta = executar(() => new ConsultaSessao().ConsultarNumeroSessao(txtCodAtivacao.Text, txtSessao.Text), txtCodAtivacao.Text);
                txtSaida.Text += SAT_Utils.formatSessao(resposta);
            });
        }

        /// <summary>
        /// An empty field is left out of the configuration.
        /// </summary>
        private static string valor(TextBox campo)
        {
            // Whitespace-only text gives null, but any other text is kept untrimmed: "  " gives
            // null, while " 10 " stays " 10 ".
            return campo.Text.Trim() == "" ? null : campo.Text;
        }

        private static string ip(TextBox campo)
        {
            // An empty field skips ValidarIP and gives null. Any exception from ValidarIP ends the
            // handler inside tratar before anything is sent.
            return valor(campo) == null ? null : SAT_Utils.ValidarIP(campo.Text);
        }

        private void btnConfigurar_Click(object sender, EventArgs e)
        {
            tratar(() =>
            {
                config cfg = new config();
                cfg.tipoInter = (configTipoInter)cmbTipoInter.SelectedIndex;
                cfg.SSID = valor(txtSSID);
                cfg.seg = valor(txtSeg);
                cfg.codigo = valor(txtCodigoWifi);
                cfg.tipoLan = (configTipoLan)cmbTipoLan.SelectedIndex;
                // Addresses are typed only for a fixed IP.
                if (cfg.tipoLan == configTipoLan.IPFIX)
                {
                    // For other LAN types the five address fields of cfg are never set, even if
                    // the boxes hold text.
                    cfg.lanIP = ip(txtIP);
                    cfg.lanMask = ip(txtMascara);
                    cfg.lanGW = ip(txtGateway);
                    cfg.lanDNS1 = ip(txtDNS1);
                    cfg.lanDNS2 = ip(txtDNS2);
                }
                cfg.usuario = valor(txtUsuario);
                cfg.senha = valor(txtSenha);
                cfg.proxy = (configProxy)cmbProxy.SelectedIndex;
                cfg.proxy_ip = valor(txtProxyIP);
                cfg.proxy_porta = valor(txtProxyPorta);
                cfg.proxy_user = valor(txtProxyUsuario);
                cfg.proxy_senha = valor(txtProxySenha);
                Config_Rede rede = new Config_Rede();
                string xml = rede.encryptXML(cfg);
                executar(() => rede.ConfigurarInterfaceDeRede(txtCodAtivacao.Text, xml), txtCodAtivacao.Text);
            });
        }

        private void btnUltimaConfig_Click(object sender, EventArgs e)
        {
            tratar(() =>
            {
                config cfg = new XMLRede().getLastConfig();
                // Setting a SelectedIndex outside the combo's items throws
                // ArgumentOutOfRangeException. tratar catches it, and the controls filled before
                // that line keep their new values.
                cmbTipoInter.SelectedIndex = (int)cfg.tipoInter;
                txtSSID.Text = cfg.SSID;
                txtSeg.Text = cfg.seg;
                txtCodigoWifi.Text = cfg.codigo;
                cmbTipoLan.SelectedIndex = (int)cfg.tipoLan;
                txtIP.Text = cfg.lanIP;
                txtMascara.Text = cfg.lanMask;
                txtGateway.Text = cfg.lanGW;
                txtDNS1.Text = cfg.lanDNS1;
                txtDNS2.Text = cfg.lanDNS2;
                txtUsuario.Text = cfg.usuario;
                txtSenha.Text = cfg.senha;
                cmbProxy.SelectedIndex = (int)cfg.proxy;
                txtProxyIP.Text = cfg.proxy_ip;
                txtProxyPorta.Text = cfg.proxy_porta;
                txtProxyUsuario.Text = cfg.proxy_user;
                txtProxySenha.Text = cfg.proxy_senha;
            });
        }

        private void btnAssociar_Click(object sender, EventArgs e)
        {
            tratar(() =>
            {
                Associar associar = new Associar();
                // Valida_ACSign runs before anything is sent; the tests expect it to throw
                // "Assinatura digital invalida." for an empty signature.
                associar.Valida_ACSign(txtAssinatura.Text);
                // The software-house CNPJ and the contributor CNPJ are joined into one string with
                // no separator.
                executar(() => associar.AssociarAssinatura(txtCodAtivacao.Text, txtCNPJSW.Text + txtCNPJContrib.Text, txtAssinatura.Text), txtCodAtivacao.Text);
            });
        }

        private void btnTesteFim_Click(object sender, EventArgs e)
        {
            tratar(() =>
            {
                TesteFim teste = new TesteFim();
                string xml = teste.getXMLTeste(txtAssinatura.Text, txtCNPJSW.Text, txtCNPJContrib.Text, txtIE.Text);
                string resposta = executar(() => teste.TesteFimAFim(txtCodAtivacao.Text, xml), txtCodAtivacao.Text);
                txtSaida.Text += teste.formatTeste(resposta);
            });
        }

        private void btnExtrairLog_Click(object sender, EventArgs e)
        {
            tratar(() =>
            {
                string resposta = executar(() => new ExtrairLog().ExtrairLogs(txtCodAtivacao.Text), txtCodAtivacao.Text);
                // Only on result code 15000 is field 5 decoded from Base64 and saved with the
                // prefix LogSAT_; the tests find it as a LogSAT_*.txt file in the working
                // directory. Any other code leaves just the formatted reply.
                if (SAT_Utils.Sep_Delimitador('|', 1, resposta) == "15000")
                {
                    string log = SAT_Utils.Base64ToString(SAT_Utils.Sep_Delimitador('|', 5, resposta));
                    SAT_Utils.Grava_arq(log, "LogSAT_");
                    txtSaida.Text += "Log do SAT salvo na pasta do programa.\n\n" + log;
                }
            });
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            tratar(() => executar(() => new Atualizar().AtualizarSoftwareSAT(txtCodAtivacao.Text), txtCodAtivacao.Text));
        }

        private void btnBloquear_Click(object sender, EventArgs e)
        {
            tratar(() => executar(() => new Bloquear().BloquearSAT(txtCodAtivacao.Text), txtCodAtivacao.Text));
        }

        private void btnDesbloquear_Click(object sender, EventArgs e)
        {
            tratar(() => executar(() => new Desbloquear().DesbloquearSAT(txtCodAtivacao.Text), txtCodAtivacao.Text));
        }

        private void btnTrocarCod_Click(object sender, EventArgs e)
        {
            if (!SAT_Utils.Verificar_Codigo_Ativacao_ComMensagem(txtNovoCod.Text, txtConfNovoCod.Text))
                return;
            tratar(() =>
            {
                // Option 1 takes the activation code, option 2 the emergency code.
                executar(() => new TrocarCod().TrocarCodigoDeAtivacao(txtCodAtivacao.Text, cmbOpcao.SelectedIndex + 1, txtNovoCod.Text, txtConfNovoCod.Text), txtCodAtivacao.Text);
                // getEEEE reads the result code back out of the formatted text in txtSaida. Only
                // 18000 stores the new code and puts it in the box, so a refused change keeps the
                // old code in use.
                if (SAT_Utils.getEEEE(txtSaida.Text) == "18000")
                {
                    SAT_Utils.setCodAtivacao(txtNovoCod.Text);
                    txtCodAtivacao.Text = txtNovoCod.Text;
                }
            });
        }
    }
}
