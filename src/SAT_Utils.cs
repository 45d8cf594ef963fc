/*
 * Runs SAT calls and turns their pipe-separated replies into display text, saves XML carried in
 * replies under CFe folders, validates activation codes and IPv4 text, and polls until a status
 * check matches. ExecutarFunction is the main path. It may validate and store an activation code
 * in static state, pumps window messages, runs the delegate and formats the reply through
 * ParseRespSAT and FormatRet_SAT. It then shows any Base64 text found in field 4 and returns the
 * formatted text, '@' and the raw reply. waitSAT splits on '@' to get the raw reply back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Ativação_SAT.SAT.StatusSAT;
using System.IO;

namespace Ativação_SAT
{
    class SAT_Utils
    {
        private static Logger logger = new Logger("SAT_Utils");
        private static readonly Regex validIpV4AddressRegex = new Regex("^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]).){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$", RegexOptions.IgnoreCase);
        /// <summary>
        /// Shared by the whole process; starts empty and holds the last code passed to
        /// ExecutarFunction or setCodAtivacao.
        /// </summary>
        private static string cod_Ativacao = "";
        /// <summary>
        /// getEEEE finds the return code by searching for this exact label in the text ParseRespSAT
        /// builds.
        /// </summary>
        private static readonly string labelEEEEE = "\nEEEEE...............: ";

        public static string getCodAtivacao()
        {
            return (SAT_Utils.cod_Ativacao);
        }

        public static void setCodAtivacao(string codAt)
        {
            cod_Ativacao = codAt;
        }

        /// <summary>
        /// A codAt equal to the default sentinel skips the check and leaves the stored code as it
        /// was; any other value shorter than 8 characters throws before the delegate runs.
        /// </summary>
        public static string ExecutarFunction<T>(Func<T> funcSAT, string codAt = "commandnoneedpasswd", int typereply = 0)
        {
            try
            {
                if (!codAt.Equals("commandnoneedpasswd"))
                {
                    VerificaCod_Ativacao(codAt);
                    setCodAtivacao(codAt);
                }

                // Lets the window repaint before a call that may block; pending event handlers can
                // also run here, inside this call.
                System.Windows.Forms.Application.DoEvents();
                var resp_sat = funcSAT();
                var frmt_resp_sat = FormatRet_SAT(ParseRespSAT(Convert.ToString(resp_sat), typereply));
                // Runs after formatting, so a reply that ParseRespSAT could not split still
                // reaches this point; getMessageSefaz yields empty text for a missing or
                // undecodable field, and then no box is shown.
                VerificaRet(getMessageSefaz(Convert.ToString(resp_sat)));
                return frmt_resp_sat + "@" + resp_sat.ToString();
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Example: for 5|06000|X|M|R|f|B the code contains 060, so type is 1, and CCCC shows X,
        /// Mensagem M and Cod.Referência R. Because the code is exactly 06000, field 6 is also
        /// decoded, saved by GravaXML and appended. For 5|10000|M|R the type is 0, and Mensagem and
        /// Cod.Referência come from fields 2 and 3.
        /// </summary>
        public static List<string> ParseRespSAT(string resp_sat, int type = 0) //sessão, mensagem e mensagem sefaz+arquivo
        {
            List<string> list = new List<string>();
            try
            {
                string indice_1 = Sep_Delimitador('|', 1, resp_sat);
                list.Add("N° Sessão...........: " + Sep_Delimitador('|', 0, resp_sat));

                list.Add(labelEEEEE + indice_1);

                if (indice_1.Contains("070") | indice_1.Contains("060"))
                {
                    type = 1;
                    list.Add("\nCCCC................: " + Sep_Delimitador('|', 2, resp_sat));
                }
                else
                    type = 0;
                list.Add("\nMensagem............: " + Utils.ConverterToUTF8(Sep_Delimitador('|', 2 + type, resp_sat)));
                if (Sep_Delimitador('|', 3 + type, resp_sat) != "")//Para algumas Opcoes do SAT será movido o campo "EEEEEE" para retorno do SAT que não será exibido.
                    list.Add("\nCod.Referência......: " + Sep_Delimitador('|', 3 + type, resp_sat));
                list.Add("\n\n");

                if (((type != 0) && (indice_1.Equals("07000") | indice_1.Equals("06000"))))
                {
                    list.Add("Arquivo salvo na pasta CFe: \n");

                    //Para o nome do arquivo usar 6 elemento do vetor como CFe 
                    GravaXML(Base64ToString(Sep_Delimitador('|', 6, resp_sat)));
                    list.Add("\n" + Base64ToString(Sep_Delimitador('|', 6, resp_sat)));

                }

                return list;
            }
            catch (Exception ex)
            {
                // Too few fields, invalid Base64 or a GravaXML failure lands here. Lines added
                // before the failure stay in the list, followed by the raw reply and the error, so
                // ParseRespSAT returns instead of throwing.
                logger.logError(ex.Message);
                list.Add("A seleção do retorno causou um erro");
                list.Add("Retorno original = \n" + resp_sat + "\n\n");
                list.Add(ex.Message); return list;
            }
        }

        public static string Base64ToString(string base64)
        {
            // Throws FormatException for text that is not valid Base64; callers either catch it or
            // let it propagate.
            byte[] b = Convert.FromBase64String(base64);
            base64 = Encoding.UTF8.GetString(b);
            return base64;
        }

        public static string Sep_Delimitador(char sep, int posicao, string dados)
        {
            // Split keeps empty fields, so in a||b field 1 is empty text; a position past the last
            // field throws IndexOutOfRangeException.
            return dados.Split(sep)[posicao];
        }

        public static int GerarSessao()
        {
            Random aleatorio = new Random();
            int sessao = aleatorio.Next(999999);
            return sessao;
        }

        public static void VerificaCod_Ativacao(string cod)
        {
            if (cod.Length < 8)
                throw new Exception("Código de ativação é menor que 8 caracteres.\nConfira seu código de ativação e tente novamente.");
        }

        static readonly Regex validaCodAtiv = new Regex("^[a-zA-Z0-9]+$");
        /// <summary>
        /// Requires 8 to 32 ASCII letters or digits: abcd1234 passes, while abc-1234 fails the
        /// pattern.
        /// </summary>
        public static void VerificaNovoCod_Ativacao(string senha1)
        {
            if (senha1.Length < 8)
                throw new Exception("O código de ativação menor que o permitido, o minimo são 8 caracteres.");
            else if (senha1.Length > 32)
                throw new Exception("O código de ativação maior que o permitido, o máximo são 32 caracteres.");
            if (!validaCodAtiv.IsMatch(senha1))
                throw new Exception("O código de ativação contem caracteres não permitido.");

        }//end VerificaNovoCod_Ativacao

        public static void VerificaCod_Ativacao(string senha1, string senha2)
        {
            if (senha1 != senha2)
                throw new Exception("Os códigos de ativação digitados, são diferentes. Confirme o código e tente novamente.");
        }

        /// <summary>
        /// Returns true only when both entries are non-empty, the first passes
        /// VerificaNovoCod_Ativacao and the two are equal. An empty entry returns false with no
        /// message, and a failed check shows its message only when msg is true.
        /// </summary>
        public static bool Verificar_Codigo_Ativacao_ComMensagem(string senha1, string senha2, bool msg = true)//Defaut Mostrar mensagem, sendo false não mostrar
        {
            try
            {
                if (senha1 != "")
                {
                    VerificaNovoCod_Ativacao(senha1);
                    if (senha2 != "")
                    {
                        VerificaCod_Ativacao(senha1, senha2);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (msg)
                    Utils.Msg_Box_Erro(ex.Message);
            }
            return false;
        }//end Verificar_Codigo_Ativacao_ComMensagem

        /// <summary>
        /// The file name is prefixo followed by yyyyMMdd_HHmmss, so two saves in one second get
        /// the same name. Empty content writes nothing.
        /// </summary>
        public static void Grava_arq(string conteudo, string prefixo)
        {
            try
            {
                if (conteudo != "")
                {

                    FileIO.GerarArqTXT(prefixo + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt", conteudo);

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Não foi possível gravar o arquivo retornado pelo SAT." + ex.Message);
            }
        }


        /// <summary>
        /// The folder name is characters 9 to 22 of the 47-character id from getCFe.
        /// CreateDirectory also creates CFe itself, and WriteAllText replaces any file with the
        /// same id.
        /// </summary>
        public static void GravaXML(string xml)
        {
            logger.logInfo("Gravando XML.");
            string cfe = getCFe(xml);
            logger.logDebug("cfe recebido: " + cfe);
            string dir = Path.Combine(Environment.CurrentDirectory, "CFe", cfe.Substring(9, 14));
            
            if (!Directory.Exists(dir))
            {
                logger.logDebug("Pasta CFe/CNPJ não existe, criando...");
                Directory.CreateDirectory(dir);
            }

            File.WriteAllText(Path.Combine(dir, cfe + ".xml"), xml); //gerar o arquivo

            logger.logInfo("arquivo com xml criado na pasta CFe");

        }//end GravaXML
        public static string getCFe(string xml)
        {
            int posCFe = xml.IndexOf("Id=");
            // The +4 skips the three characters Id= and the opening quote mark, so the 47
            // characters start right after the quote; fewer than 47 characters after that point
            // throws ArgumentOutOfRangeException.
            return xml.Substring(posCFe + 4,47);
        }//end getCFe

        public static string getMessageSefaz(string resp_sat)
        {
            return getMessageSAT64(4, resp_sat);
        }


        /// <summary>
        /// Returns the decoded field, or empty text when the field is empty, missing or not valid
        /// Base64, since the catch swallows every error.
        /// </summary>
        public static string getMessageSAT64(int indice, string resp_sat)
        {
            try
            {
                string s = Sep_Delimitador('|', indice, resp_sat);
                if (!s.Equals(""))
                {
                    return Base64ToString(s);
                }
            }
            catch { }
            return "";

        }

        public static void VerificaRet(string ret)
        {
            if (ret != "")
            {
                Utils.Msg_Box_Aviso(ret);
            }

        }//end VerificaRet



        public static string ValidarIP(string ip)
        {
            ip = ip.Trim();
            try
            {
                // Needs four dot-separated decimal octets from 0 to 255 with no leading zeros, so
                // an octet written 01 fails; TryParse then returns the parsed address's own text.
                if (Regex.IsMatch(ip, "^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$"))
                {
                    IPAddress validIpV4Address;
                    bool isValid = IPAddress.TryParse(ip, out validIpV4Address);
                    return (isValid) ? validIpV4Address.ToString() : ip;
                }
                else
                    throw new Exception("IP inválido= " + ip);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }//end ValidarIP

        public static string FormatRet_SAT(List<string> list)
        {
            string saida = "";
            foreach (string ll in list)
                saida += ll;
            return saida;
        }

        /// <summary>
        /// Expects text built by ParseRespSAT and returns the five characters after the label,
        /// which there are the start of field 1.
        /// </summary>
        public static string getEEEE(string ret)
        {
            int idx = ret.IndexOf(labelEEEEE);
            return ret.Substring(idx + labelEEEEE.Length, 5);
        }

        /// <summary>
        /// Counts the '|' separators. With exactly 8, it walks fields 8 down to 5, labelling them
        /// Chave Consulta, Nº DOC, Time Stamp and, Base64-decoded, XML. With any other count it
        /// labels fields 7 up to the last one, starting at Time Stamp. Fewer than 7 separators give
        /// empty text, and more than 11 run past the five labels and throw.
        /// </summary>
        public static string formatSessao(string ret)
        {
            try
            {
                string resposta = "";
                int cont = ret.Count(x => x == '|');
                if (cont != 8)
                {

                    string[] arr_sat = { "Time Stamp", "Chave Consulta", "Valor Total CFe", "CPF/CNPJ Value", "Assinatura QRCode" };
                    for (int i = 7; i <= cont; i++)
                    {
                        resposta += "\n\n" + arr_sat[i - 7] + ": " + Sep_Delimitador('|', i, ret); //Time stamp, chaveConsulta, valor total, cpfCNPJValue, assinaturaQRCode
                    }
                }
                else
                {
                    string[] arr_sat = { "XML", "Time Stamp", "Nº DOC", "Chave Consulta" };
                    for (int i = cont; i >= 5; i--)
                    {
                        if (i == 5)
                            resposta += "\n\n" + arr_sat[i - 5] + ": " + Base64ToString(Sep_Delimitador('|', i, ret));
                        else
                            resposta += "\n\n" + arr_sat[i - 5] + ": " + Sep_Delimitador('|', i, ret);

                    }
                }
                return resposta;
            }
            catch (Exception err)
            {
                throw new Exception("Erro: " + err.Message + "\nNão foi possivel fazer o parse.\n" + ret);
            }
        }//end function::formatSessao


        /// <summary>
        /// Blocks until the condition holds. Each poll may show a message box if the reply has text
        /// in field 4, and an exception from the status call ends the wait by propagating.
        /// </summary>
        public static void waitSAT(bool satLigado)
        {
            
            logger.logDebug("Esperando SAT entrar na condição especificada, satligado = " + satLigado.ToString());
            Status statusSAT = new Status();
            bool ligado = !satLigado;
            
            // ligado begins as the opposite of satLigado so the loop polls at least once. It then
            // polls with no pause or attempt limit until the 08000 check matches satLigado.
            while (ligado != satLigado)
            {
                // ExecutarFunction returns the formatted text, "@", then the raw reply, whose field
                // 1 is the return code.
                var resposta_sat = SAT_Utils.ExecutarFunction<string>(() => statusSAT.ConsultarSAT());
                if (SAT_Utils.Sep_Delimitador('|', 1, SAT_Utils.Sep_Delimitador('@', 1, resposta_sat)).Equals("08000"))
                    ligado = true;
                else
                    ligado = false;
            }

            logger.logDebug("Status do sat satLigado = " + ligado.ToString());
        }
    }//end class
}//end namespace
