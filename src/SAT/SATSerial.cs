/*
 * Implements the TipoSAT contract over libSATSERIAL.dll and mirrors SATEthernet export for export.
 * Each override calls the extern of the same name in the nested LoadLibrary class and converts the
 * returned native pointer to a managed string with Marshal.PtrToStringAnsi. Only the library file
 * and the label from TipoInterface differ from the Ethernet binding, so a signature change here
 * has to be made in both classes and in TipoSAT. The runtime loads the library on first use, and a
 * missing file or export surfaces as an exception from that call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ativação_SAT.SAT
{
    class SATSerial : TipoSAT
    {
        /// <summary>
        /// Each declaration names libSATSERIAL.dll with StdCall, and because no CharSet is set,
        /// string parameters are marshaled as ANSI. The calling convention given here has to match
        /// the export's.
        /// </summary>
        private class LoadLibrary
        {
            /// <summary>
            /// This library declares both interface-switch exports as well, the same set as
            /// SATDLL.dll, so either binding can issue either switch.
            /// </summary>
            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern void swedaHabilitarInterfaceUSBEthernet();

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern void swedaHabilitarInterfaceUSBSerial();

            /// <summary>
            /// The IntPtr return is the address of a zero-terminated reply owned by the library.
            /// The wrapper reads it once and leaves it for the library to manage.
            /// </summary>
            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarSAT(int sessao);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarStatusOperacional(int sessao, string cod);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarUltimaSessaoFiscal(int sessao, string cod);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr EnviarDadosVenda(int sessao, string cod, string dados);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr CancelarUltimaVenda(int sessao, string cod, string chave, string dadoscancel);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr TesteFimAFim(int sessao, string cod, string dados);

            /// <summary>
            /// The first int identifies this request; sessao_a_ser_consultada is the session being
            /// queried.
            /// </summary>
            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarNumeroSessao(int sessao, string cod, int sessao_a_ser_consultada);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr AtivarSAT(int sessao, int tipoCert, string cod_Ativacao, string cnpj, int uf);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ComunicarCertificadoICPBRASIL(int sessao, string cod, string csr);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConfigurarInterfaceDeRede(int sessao, string cod, string xmlConfig);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr AssociarAssinatura(int sessao, string cod, string cnpj, string sign_cnpj);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr DesbloquearSAT(int sessao, string cod_ativacao);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr BloquearSAT(int sessao, string cod_ativacao);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr TrocarCodigoDeAtivacao(int sessao, string cod_ativacao, int opcao, string nova_senha, string conf_senha);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ExtrairLogs(int sessao, string cod_ativacao);

            [DllImport("libSATSERIAL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr AtualizarSoftwareSAT(int sessao, string cod_ativacao);
        }

        public override void swedaHabilitarInterfaceUSBEthernet()
        {
            // There is no return value, so the caller cannot see whether the switch succeeded.
            SATSerial.LoadLibrary.swedaHabilitarInterfaceUSBEthernet();
        }

        public override void swedaHabilitarInterfaceUSBSerial()
        {
            SATSerial.LoadLibrary.swedaHabilitarInterfaceUSBSerial();
        }

        public override string TipoInterface()
        {
            // A constant label that names this binding, not a detected device.
            return "Conexão Serial";
        }

        public override string ConsultarSAT(int sessao)
        {
            // If the library returns IntPtr.Zero, PtrToStringAnsi yields null, and that null
            // passes unchanged through Funcoes_SAT to the caller.
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.ConsultarSAT(sessao));
        }

        public override string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string CNPJ, int cUF)
        {
            // The arguments keep the extern's order: session, subComando as tipoCert, activation
            // code, CNPJ, then cUF as uf.
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.AtivarSAT(numeroSessao, subComando, codigoDeAtivacao, CNPJ, cUF));
        }
        public override string ComunicarCertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado)
        {
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.ComunicarCertificadoICPBRASIL(numeroSessao, codigoDeAtivacao, certificado));
        }
        public override string EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            // dadosVenda is converted to the ANSI code page for the call, so characters that code
            // page cannot represent are replaced before the library receives them.
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.EnviarDadosVenda(numeroSessao, codigoDeAtivacao, dadosVenda));
        }
        public override string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento)
        {
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.CancelarUltimaVenda(numeroSessao, codigoDeAtivacao, chave, dadosCancelamento));
        }
        public override string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            // Takes the same three arguments as EnviarDadosVenda but goes to a different export.
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.TesteFimAFim(numeroSessao, codigoDeAtivacao, dadosVenda));
        }
        public override string ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.ConsultarStatusOperacional(numeroSessao, codigoDeAtivacao));
        }
        public override string ConsultarUltimaSessaoFiscal(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.ConsultarUltimaSessaoFiscal(numeroSessao, codigoDeAtivacao));
        }
        public override string ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cnumeroSessao)
        {
            // The two int arguments sit at either end: numeroSessao for this request and
            // cnumeroSessao for the session being queried. The compiler cannot catch a swap.
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.ConsultarNumeroSessao(numeroSessao, codigoDeAtivacao, cnumeroSessao));
        }
        public override string ConfigurarInterfaceDeRede(int numeroSessao, string codigoDeAtivacao, string dadosConfiguracao)
        {
            // dadosConfiguracao goes, with no check here, to the parameter the extern declares as
            // xmlConfig.
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.ConfigurarInterfaceDeRede(numeroSessao, codigoDeAtivacao, dadosConfiguracao));
        }

        public override string AssociarAssinatura(int numeroSessao, string condigoDeAtivacao, string CNPJvalue, string assinaturaCNPJs)
        {
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.AssociarAssinatura(numeroSessao, condigoDeAtivacao, CNPJvalue, assinaturaCNPJs));
        }

        public override string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao)
        {
            // Like the other two-argument commands, it sends only a session and an activation
            // code, and the reply text is the only result.
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.AtualizarSoftwareSAT(numeroSessao, codigoDeAtivacao));
        }
        public override string ExtrairLogs(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.ExtrairLogs(numeroSessao, codigoDeAtivacao));
        }
        public override string BloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.BloquearSAT(numeroSessao, codigoDeAtivacao));
        }
        public override string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.DesbloquearSAT(numeroSessao, codigoDeAtivacao));
        }
        public override string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo)
        {
            // The new code and its confirmation are forwarded separately; any check that they
            // agree is left to the library.
            return Marshal.PtrToStringAnsi(SATSerial.LoadLibrary.TrocarCodigoDeAtivacao(numeroSessao, codigoDeAtivacao, opcao, novoCodigo, confNovoCodigo));
        }
    }
}
