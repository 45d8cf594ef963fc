/*
 * Static helpers for the forms and SAT_Utils: tooltips, dot padding, separators for compact
 * date-time text, re-reading text as UTF-8, message boxes, and CNPJ cleanup and check-digit
 * validation. The methods share no state.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Ativação_SAT
{
    class Utils
    {
        public static void Mostrar_Funcionalidade(Control control, string descricao, int timeout)
        {
            ToolTip toolTip1 = new ToolTip();

            toolTip1.AutoPopDelay = timeout;
            toolTip1.InitialDelay = 200;
            toolTip1.ReshowDelay = 700;
            toolTip1.ShowAlways = true;

            toolTip1.SetToolTip(control, descricao);
        }//end Mostrar_Funcionalidade

        public static string spaceWhiteEnd(string str)
        {

            // Pads with dots up to 35 characters and appends ': ', so an 8-character label gets 27
            // dots and text of 35 or more characters gets none.
            int cont = 35 - str.Length;

            for (int i = 0; i < cont; i++)
                str += ".";

            return str += ": ";
        }
        public static string formatDataHoraSAT(string datahora)
        {

            try
            {
                // Each index counts the characters already inserted, turning yyyyMMddHHmmss into
                // yyyy/MM/dd  HH:mm:ss; input shorter than 12 characters makes an Insert throw,
                // and the method returns empty text.
                datahora = datahora.Insert(4, "/");
                datahora = datahora.Insert(7, "/");
                datahora = datahora.Insert(10, "  ");
                datahora = datahora.Insert(14, ":");
                datahora = datahora.Insert(17, ":");
            }
            catch
            {
                return "";
            }


            return datahora;
        }

        public static string formatDataSAT(string datahora)
        {
            // There is no catch here, so input shorter than 6 characters throws.
            datahora = datahora.Insert(4, "/");
            datahora = datahora.Insert(7, "/");
            return datahora;
        }

        public static string ConverterToUTF8(string dados)
        {
            // On .NET Framework, Encoding.Default is the system ANSI code page, so text whose
            // UTF-8 bytes were read as ANSI is decoded again as UTF-8.
            byte[] aux_utf8 = Encoding.Default.GetBytes(dados);
            return Encoding.UTF8.GetString(aux_utf8);
        }


        public static void Msg_Box_Erro(string msg)
        {
            MessageBox.Show(msg, "Aviso do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }//end Msg_Box_Erro

        public static void Msg_Box_Aviso(string msg)
        {
            MessageBox.Show(msg, "Aviso do Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }//end Msg_Box_Aviso

        public static void Valida_CNPJ(string cnpj)
        {

            int soma = 0, dig, resto;
            int peso = 2;
            int digitoVerificador1, digitoVerificador2;

            int repeticao = 0;
            int n = 0;
            int m = 1;

            try
            {

                // Compares each of positions 0 to 10 with the next one, so 11 matches means the
                // first 12 digits are all the same, which is rejected.
                for (int i = 0; i < 11; i++)
                {

                    if (cnpj[n] == cnpj[m]) repeticao++;
                    n++;
                    m++;
                }//end for
                if (repeticao == 11) throw new Exception();

                // Weights 2 to 9 run from the right over the first 12 digits and wrap back to 2;
                // the second loop repeats this over 13 digits.
                for (int i = 11; i >= 0; i--)
                {
                    dig = cnpj[i] - 48;
                    soma += dig * peso;
                    peso++;
                    if (peso == 10)
                    {
                        peso = 2;
                    }
                }
                resto = soma % 11;
                // A remainder of 0 or 1 gives digit 0, otherwise 11 minus the remainder: a sum of
                // 105 leaves 6 and gives 5. Adding 48 turns the digit into its character code.
                if (resto == 0 || resto == 1)
                {
                    digitoVerificador1 = 48;
                }
                else
                {
                    digitoVerificador1 = 11 - resto + 48;
                }
                soma = 0;
                peso = 2;

                for (int i = 12; i >= 0; i--)
                {
                    dig = cnpj[i] - 48;
                    soma += dig * peso;
                    peso++;
                    if (peso == 10)
                    {
                        peso = 2;
                    }
                }

                resto = soma % 11;
                if (resto == 0 || resto == 1)
                {
                    digitoVerificador2 = 48;
                }
                else
                {
                    digitoVerificador2 = 11 - resto + 48;
                }

                if (digitoVerificador1 == cnpj[12] && digitoVerificador2 == cnpj[13]) return;
                else
                    throw new Exception();

            }//end try-catch
            catch
            {
                // Any failure, including an index past the end of a string shorter than 14
                // characters, is reported as this one message.
                throw new Exception("CNPJ inválido = " + cnpj);
            }
        }//end Valida_CNPJ

        public static string FormataCNPJ(string cnpj)
        {
            cnpj = cnpj.Replace(",", "");
            cnpj = cnpj.Replace("/", "");
            cnpj = cnpj.Replace("-", "");
            // Only commas, slashes and hyphens are removed; spaces become 0 instead.
            cnpj = cnpj.Replace(" ", "0");
            return cnpj;
        }

    }
}
