/*
 * Forwards each SAT command from the tool classes to one TipoSAT implementation held in the field
 * sat, passing arguments through unchanged and returning the driver's reply text as is. The
 * constructor sets that implementation to SATEthernet, so calls go to the SATDLL.dll routines, and
 * no method here inspects or alters a reply. The nested enum SAT holds the numeric interface codes
 * that USBDeviceInfo returns.
 */
namespace Ativação_SAT.SAT
{
    class Funcoes_SAT
    {
        /// <summary>
        /// USBDeviceInfo.GetTypeSAT returns these members and GetTypeNameSAT returns their int
        /// values: 1 for Ethernet, 2 for serial, or -1 when nothing usable is found.
        /// </summary>
        public enum SAT
        {
            SATETHERNET = 1,
            SATSERIAL = 2
        }
        /// <summary>
        /// Set once in the constructor and never replaced, so an instance talks to the same binding
        /// for its whole life.
        /// </summary>
        TipoSAT sat;
        public Funcoes_SAT()
        {
            // Each new Funcoes_SAT gets its own SATEthernet, but the runtime loads the native
            // library only once per process, on the first call that reaches it.
            sat = new SATEthernet();
        }
        public void swedaHabilitarInterfaceUSBEthernet()
        {
            sat.swedaHabilitarInterfaceUSBEthernet();
        }

        public void swedaHabilitarInterfaceUSBSerial()
        {
            sat.swedaHabilitarInterfaceUSBSerial();
        }

        public string TipoInterface()
        {
            return sat.TipoInterface();
        }

        public string ConsultarSAT(int sessao)
        {
            return sat.ConsultarSAT(sessao);
        }
        public string ConsultarStatusOperacional(int sessao, string cod) 
        {
            return sat.ConsultarStatusOperacional(sessao, cod);
        }

        public string EnviarDadosVenda(int sessao, string cod, string dados)
        {
            return sat.EnviarDadosVenda(sessao, cod, dados);
        }
        /// <summary>
        /// subComando reaches the native AtivarSAT as its second argument, which is declared there
        /// as tipoCert; cUF is passed as a plain integer.
        /// </summary>
        public string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string CNPJ, int cUF)
        {
            return sat.AtivarSAT(numeroSessao, subComando, codigoDeAtivacao, CNPJ, cUF);
        }
        public string ComunicarCertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado)
        {
            return sat.ComunicarCertificadoICPBRASIL(numeroSessao, codigoDeAtivacao, certificado);
        }
        public string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento)
        {
            return sat.CancelarUltimaVenda(numeroSessao, codigoDeAtivacao, chave, dadosCancelamento);
        }
        public string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            return sat.TesteFimAFim(numeroSessao, codigoDeAtivacao, dadosVenda);
        }
        /// <summary>
        /// numeroSessao identifies this request, while cnumeroSessao is the earlier session whose
        /// result is asked for.
        /// </summary>
        public string ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cnumeroSessao)
        {
            return sat.ConsultarNumeroSessao(numeroSessao, codigoDeAtivacao, cnumeroSessao);
        }
        public string ConfigurarInterfaceDeRede(int numeroSessao, string codigoDeAtivacao, string dadosConfiguracao)
        {
            return sat.ConfigurarInterfaceDeRede(numeroSessao, codigoDeAtivacao, dadosConfiguracao);
        }

        public string AssociarAssinatura(int numeroSessao, string condigoDeAtivacao, string CNPJvalue, string assinaturaCNPJs)
        {
            return sat.AssociarAssinatura(numeroSessao, condigoDeAtivacao, CNPJvalue, assinaturaCNPJs);
        }

        public string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return sat.AtualizarSoftwareSAT(numeroSessao, codigoDeAtivacao);
        }
        public string ExtrairLogs(int numeroSessao, string codigoDeAtivacao)
        {
            return sat.ExtrairLogs(numeroSessao, codigoDeAtivacao);
        }
        public string BloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return sat.BloquearSAT(numeroSessao, codigoDeAtivacao);
        }
        public string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return sat.DesbloquearSAT(numeroSessao, codigoDeAtivacao);
        }
        public string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo)
        {
            return sat.TrocarCodigoDeAtivacao(numeroSessao, codigoDeAtivacao, opcao, novoCodigo, confNovoCodigo);
        }

        public string ConsultarUltimaSessaoFiscal(int numeroSessao, string codigoDeAtivacao)
        {
            return sat.ConsultarUltimaSessaoFiscal(numeroSessao, codigoDeAtivacao);
        }
    }
}
