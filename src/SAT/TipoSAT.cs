/*
 * Declares the operations each SAT binding must provide, so Funcoes_SAT can hold either
 * SATEthernet or SATSerial behind one field. Sixteen methods send a command and return the
 * driver's reply as text. TipoInterface returns a label, and two void methods switch the USB
 * interface mode.
 */
namespace Ativação_SAT.SAT
{
    abstract class TipoSAT
    {
        /// <summary>
        /// Changing any signature here forces the same change in both subclasses and in the
        /// forwarding method of Funcoes_SAT.
        /// </summary>
        public abstract string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string CNPJ, int cUF);
        public abstract string ComunicarCertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado);
        public abstract string EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        public abstract string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
        /// <summary>
        /// The only command that takes no activation code, just a session number.
        /// </summary>
        public abstract string ConsultarSAT(int sessao);
        public abstract string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        public abstract string ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao);
        public abstract string ConsultarUltimaSessaoFiscal(int numeroSessao, string codigoDeAtivacao);
        public abstract string ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cnumeroSessao);
        public abstract string ConfigurarInterfaceDeRede(int numeroSessao, string codigoDeAtivacao, string dadosConfiguracao);
        public abstract string AssociarAssinatura(int numeroSessao, string condigoDeAtivacao, string CNPJvalue, string assinaturaCNPJs);
        public abstract string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao);
        public abstract string ExtrairLogs(int numeroSessao, string codigoDeAtivacao);
        public abstract string BloquearSAT(int numeroSessao, string codigoDeAtivacao);
        public abstract string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao);
        public abstract string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo);
        /// <summary>
        /// Not a device call; both shown implementations return a constant description.
        /// </summary>
        public abstract string TipoInterface();
        /// <summary>
        /// These two return nothing, so callers get no reply to inspect.
        /// </summary>
        public abstract void swedaHabilitarInterfaceUSBEthernet();
        public abstract void swedaHabilitarInterfaceUSBSerial();
    }
}
