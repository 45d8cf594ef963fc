/*
 * Binds the TipoSAT contract to the exports of SATDLL.dll through platform invoke and turns each
 * native reply into a managed string. Each public override calls the matching extern in the nested
 * LoadLibrary class with its arguments unchanged, then copies the returned char pointer with
 * Marshal.PtrToStringAnsi before returning. The runtime loads the library on the first call that
 * needs it, so a missing DLL or export shows up as DllNotFoundException or
 * EntryPointNotFoundException at that call, not at construction. No state is kept between calls;
 * session numbers and activation codes come from the caller each time.
 */
using System;
using System.Runtime.InteropServices;

namespace Ativação_SAT.SAT
{
    class SATEthernet : TipoSAT
    {
        /// <summary>
        /// Holds only the extern declarations. All of them use StdCall and the default ANSI string
        /// marshaling, so each string argument reaches the library as a null-terminated single-byte
        /// copy that exists only for the duration of the call.
        /// </summary>
        private class LoadLibrary
        {
            /// <summary>
            /// These two exports take nothing and return nothing, so their wrappers have no reply
            /// to pass back.
            /// </summary>
            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern void swedaHabilitarInterfaceUSBEthernet();

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern void swedaHabilitarInterfaceUSBSerial();

            /// <summary>
            /// The return value points to text owned by the native side; the wrappers below read it
            /// at once and never free it.
            /// </summary>
            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarSAT(int sessao);

            /// <summary>
            /// The file name is written in upper case here. Windows matches DLL names without
            /// regard to case, so these entries load the same library as the others.
            /// </summary>
            [DllImport("SATDLL.DLL", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarStatusOperacional(int sessao, string cod);

            [DllImport("SATDLL.DLL", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarUltimaSessaoFiscal(int sessao, string cod);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr EnviarDadosVenda(int sessao, string cod, string dados);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr CancelarUltimaVenda(int sessao, string cod, string chave, string dadoscancel);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr TesteFimAFim(int sessao, string cod, string dados);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarNumeroSessao(int sessao, string cod, int sessao_a_ser_consultada);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr AtivarSAT(int sessao, int tipoCert, string cod_Ativacao, string cnpj, int uf);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ComunicarCertificadoICPBRASIL(int sessao, string cod, string csr);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConfigurarInterfaceDeRede(int sessao, string cod, string xmlConfig);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr AssociarAssinatura(int sessao, string cod, string cnpj, string sign_cnpj);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr DesbloquearSAT(int sessao, string cod_ativacao);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr BloquearSAT(int sessao, string cod_ativacao);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr TrocarCodigoDeAtivacao(int sessao, string cod_ativacao, int opcao, string nova_senha, string conf_senha);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ExtrairLogs(int sessao, string cod_ativacao);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr AtualizarSoftwareSAT(int sessao, string cod_ativacao);
        }

        public override void swedaHabilitarInterfaceUSBEthernet()
        {
            SATEthernet.LoadLibrary.swedaHabilitarInterfaceUSBEthernet();
        }

        public override void swedaHabilitarInterfaceUSBSerial()
        {
            SATEthernet.LoadLibrary.swedaHabilitarInterfaceUSBSerial();
        }

        /// <summary>
        /// Returns a fixed label rather than anything read from the device, so it reports which
        /// binding is in use, not what is plugged in.
        /// </summary>
        public override string TipoInterface()
        {
            return "Conexão Ethernet";
        }

        public override string ConsultarSAT(int sessao)
        {
            // PtrToStringAnsi copies bytes up to the first zero byte into a new managed string and
            // returns null when the pointer is IntPtr.Zero, so callers may get null instead of a
            // reply.
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.ConsultarSAT(sessao));
        }

        public override string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string CNPJ, int cUF)
        {
            // subComando is passed by position into the extern's tipoCert parameter and cUF into
            // uf, so the argument order here must match the export.
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.AtivarSAT(numeroSessao, subComando, codigoDeAtivacao, CNPJ, cUF));
        }
        public override string ComunicarCertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.ComunicarCertificadoICPBRASIL(numeroSessao, codigoDeAtivacao, certificado));
        }
        public override string EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.EnviarDadosVenda(numeroSessao, codigoDeAtivacao, dadosVenda));
        }
        public override string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento)
        {
            // chave and dadosCancelamento go as the third and fourth arguments in that order. Both
            // are strings, so swapping them would still compile.
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.CancelarUltimaVenda(numeroSessao, codigoDeAtivacao, chave, dadosCancelamento));
        }
        public override string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.TesteFimAFim(numeroSessao, codigoDeAtivacao, dadosVenda));
        }
        public override string ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.ConsultarStatusOperacional(numeroSessao, codigoDeAtivacao));
        }
        public override string ConsultarUltimaSessaoFiscal(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.ConsultarUltimaSessaoFiscal(numeroSessao, codigoDeAtivacao));
        }
        public override string ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cnumeroSessao)
        {
            // The first int is the session for this request and the last int is the session being
            // looked up. Both are int, so the compiler cannot catch them being swapped.
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.ConsultarNumeroSessao(numeroSessao, codigoDeAtivacao, cnumeroSessao));
        }
        public override string ConfigurarInterfaceDeRede(int numeroSessao, string codigoDeAtivacao, string dadosConfiguracao)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.ConfigurarInterfaceDeRede(numeroSessao, codigoDeAtivacao, dadosConfiguracao));
        }

        public override string AssociarAssinatura(int numeroSessao, string condigoDeAtivacao, string CNPJvalue, string assinaturaCNPJs)
        {
            // The CNPJ value and the signature string go as the third and fourth arguments. Both
            // are strings, so the compiler does not check their order.
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.AssociarAssinatura(numeroSessao, condigoDeAtivacao, CNPJvalue, assinaturaCNPJs));
        }

        public override string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.AtualizarSoftwareSAT(numeroSessao, codigoDeAtivacao));
        }
        public override string ExtrairLogs(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.ExtrairLogs(numeroSessao, codigoDeAtivacao));
        }
        public override string BloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.BloquearSAT(numeroSessao, codigoDeAtivacao));
        }
        public override string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.DesbloquearSAT(numeroSessao, codigoDeAtivacao));
        }
        public override string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo)
        {
            // opcao is the only int after the session. novoCodigo and confNovoCodigo are passed as
            // separate strings, and nothing here compares them before the call.
            return Marshal.PtrToStringAnsi(SATEthernet.LoadLibrary.TrocarCodigoDeAtivacao(numeroSessao, codigoDeAtivacao, opcao, novoCodigo, confNovoCodigo));
        }
    }
}
