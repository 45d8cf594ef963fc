/*
 * Implements TipoSAT by forwarding each call to an export of the native SATDLL library through
 * P/Invoke, then turning the returned pointer into a string with Marshal.PtrToStringAnsi. The
 * nested LoadLibrary class holds only the DllImport declarations, and the overrides pass their
 * arguments through unchanged. TipoInterface returns fixed text without asking the library.
 * ExtrairLogs alone changes a reply: when its return code is 15000 it rebuilds the reply, taking
 * the log payload from a local text file if one exists.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
namespace Ativação_SAT.SAT
{
    class SATDummy : TipoSAT
    {
        /// <summary>
        /// The runtime loads the DLL on the first call to any of these methods, so a missing DLL or
        /// export raises an exception at that call rather than when SATDummy is created.
        /// </summary>
        private class LoadLibrary
        {
            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern void brasatorHabilitarInterfaceUSBEthernet();

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern void brasatorHabilitarInterfaceUSBSerial();

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarSAT(int sessao);

            /// <summary>
            /// The upper-case extension names the same file, since Windows file names ignore case.
            /// </summary>
            [DllImport("SATDLL.DLL", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarStatusOperacional(int sessao, string cod);

            [DllImport("SATDLL.DLL", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr ConsultarUltimaSessaoFiscal(int sessao, string cod);

            /// <summary>
            /// With no CharSet given, string arguments are marshalled as ANSI, the same encoding
            /// the overrides use to read the replies.
            /// </summary>
            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr EnviarDadosVenda(int sessao, string cod, string dados);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr CancelarUltimaVenda(int sessao, string cod, string chave, string dadoscancel);

            [DllImport("SATDLL.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern IntPtr TesteFimAFim(int sessao, string cod, string dados);

            /// <summary>
            /// The first int is this call's session number; sessao_a_ser_consultada is the earlier
            /// session being asked about.
            /// </summary>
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
            
        }//end LoadLibrary

        /// <summary>
        /// The override name is set by TipoSAT and the called name by the DLL export, so the two
        /// differ and neither can be renamed alone.
        /// </summary>
        public override void swedaHabilitarInterfaceUSBEthernet()
        {
            LoadLibrary.brasatorHabilitarInterfaceUSBEthernet();
            
        }

        public override void swedaHabilitarInterfaceUSBSerial()
        {
            LoadLibrary.brasatorHabilitarInterfaceUSBSerial();
        }

        /// <summary>
        /// The text does not depend on which interface the enable methods above selected.
        /// </summary>
        public override string TipoInterface()
        {
            return "Conexão Ethernet";
        }

        public override string ConsultarSAT(int sessao)
        {
            // PtrToStringAnsi copies characters up to the first NUL into a new managed string and
            // returns null for a null pointer; the native buffer is not released here.
            return Marshal.PtrToStringAnsi(LoadLibrary.ConsultarSAT(sessao));
        }//end function::ConsultarSAT

        /// <summary>
        /// Arguments are matched by position, so subComando reaches the native tipoCert and cUF
        /// reaches uf; the order must match the DllImport.
        /// </summary>
        public override string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string CNPJ, int cUF)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.AtivarSAT(numeroSessao, subComando, codigoDeAtivacao, CNPJ, cUF));
        }//end function:AtivarSAT

        public override string ComunicarCertificadoICPBRASIL(int numeroSessao, string codigoDeAtivacao, string certificado)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.ComunicarCertificadoICPBRASIL(numeroSessao, codigoDeAtivacao, certificado));
        }//end function:ComunicarCertificadoICPBRASIL

        public override string EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.EnviarDadosVenda(numeroSessao, codigoDeAtivacao, dadosVenda));
        }

        public override string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.CancelarUltimaVenda(numeroSessao, codigoDeAtivacao, chave, dadosCancelamento));
        }

        public override string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.TesteFimAFim(numeroSessao, codigoDeAtivacao, dadosVenda));
        }

        public override string ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.ConsultarStatusOperacional(numeroSessao,codigoDeAtivacao));
        }//end function::ConsultarStatusOperacional

        public override string ConsultarUltimaSessaoFiscal(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.ConsultarUltimaSessaoFiscal(numeroSessao, codigoDeAtivacao));
        }


        public override string ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cnumeroSessao)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.ConsultarNumeroSessao(numeroSessao, codigoDeAtivacao, cnumeroSessao));
        }

        public override string ConfigurarInterfaceDeRede(int numeroSessao, string codigoDeAtivacao, string dadosConfiguracao)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.ConfigurarInterfaceDeRede(numeroSessao, codigoDeAtivacao, dadosConfiguracao));
        }//end function::ConfigurarInterfaceDeRede

        public override string AssociarAssinatura(int numeroSessao, string condigoDeAtivacao, string CNPJvalue, string assinaturaCNPJs)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.AssociarAssinatura(numeroSessao, condigoDeAtivacao, CNPJvalue, assinaturaCNPJs));
        }//end function::AssociarAssinatura

        public override string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.AtualizarSoftwareSAT(numeroSessao, codigoDeAtivacao));
        }

        public override string ExtrairLogs(int numeroSessao, string codigoDeAtivacao)
        {
            // The raw reply is pipe-separated, and field 1 holds the return code.
            string logs = Marshal.PtrToStringAnsi(LoadLibrary.ExtrairLogs(numeroSessao, codigoDeAtivacao));
            string resp = "";

            // Any return code other than 15000 returns the reply exactly as received.
            if (SAT_Utils.Sep_Delimitador('|', 1, logs).Equals("15000"))
            {
                // Copies fields 0 to 4, each followed by '|', so a reply 1|15000|a|b|c|P becomes
                // 1|15000|a|b|c| before the payload is appended. Fields after 5 are dropped, and a
                // reply with fewer than five fields throws IndexOutOfRangeException from
                // Sep_Delimitador.
                for (int i = 0; i < 5; i++)
                {
                    resp += SAT_Utils.Sep_Delimitador('|', i, logs) + "|";
                }
                // The file is looked up in the current working directory; without it, the reply's
                // own field 5 is kept as the payload.
                if (File.Exists("Dummy_ExtrairLog.txt"))
                {
                    // The text is encoded as UTF-8 and then as Base64, whose output contains no
                    // '|', so the payload stays a single field.
                    resp += Convert.ToBase64String(Encoding.UTF8.GetBytes(File.ReadAllText("Dummy_ExtrairLog.txt")));
                }
                else
                    resp += SAT_Utils.Sep_Delimitador('|', 5, logs);

            }else
            resp = logs;                

            return resp;
        }//end function::ExtrairLogs

        public override string BloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.BloquearSAT(numeroSessao, codigoDeAtivacao));
        }//end function::BloquearSAT

        public override string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao)
        {
            return Marshal.PtrToStringAnsi(LoadLibrary.DesbloquearSAT(numeroSessao, codigoDeAtivacao));
        }//end function::DesbloquearSAT

        public override string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo)
        {
            // Arguments go to the DLL as given; the length and character rules for a new code are
            // in SAT_Utils.VerificaNovoCod_Ativacao.
            return Marshal.PtrToStringAnsi(LoadLibrary.TrocarCodigoDeAtivacao(numeroSessao, codigoDeAtivacao, opcao, novoCodigo, confNovoCodigo));
        }//end function::TrocarCodigoDeAtivação
    }
}
