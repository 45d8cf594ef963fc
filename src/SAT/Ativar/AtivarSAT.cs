/*
 * Handles SAT activation and its certificate-signing-request reply. Ativar_SAT sends the
 * activation to a new Funcoes_SAT under a fresh session from SAT_Utils.GerarSessao. The caller
 * then stores the returned text with setReplySAT. saveCSR and getCSR act on that stored reply only
 * when its first field is 04006, and take the CSR from field 5.
 */
using System;
using Ativação_SAT.SAT.StatusSAT;
using System.IO;
using Ativação_SAT.SAT.Ativar;

namespace Ativação_SAT.SAT.Ativar
{
    class AtivarSAT
    {
        /// <summary>
        /// Holds the reply last passed to setReplySAT, which is the only input saveCSR and getCSR
        /// read, so setReplySAT must be called before them.
        /// </summary>
        private String resp_sat = "";

         public enum Certificados
        {
            CERTIFICADO_SEFAZ = 1,
            ICP_BRASIL = 2,
            Renovacao_ICP_BRASIL = 3
        }

         public enum Estados {
            AC = 12,
            AL = 27,
            AM = 13,
            AP = 16, 
            BA = 29,
            CE = 23,
            DF = 53,
            ES = 32,
            GO = 52,
            MA = 21,
            MG = 31,
            MS = 50,
            MT = 51,
            PA = 15,
            PB = 25,
            PE = 26,
            PI = 22,
            PR = 41,
            RJ = 33,
            RN = 24,
            RO = 11,
            RR = 14,
            RS = 43,
            SC = 42,
            SE = 28,
            SP = 35,
            TO = 17
        }

        Funcoes_SAT sat;

         /// <summary>
         /// Each call replaces the sat field with a new Funcoes_SAT and opens a new session.
         /// </summary>
         public String Ativar_SAT(int subCmd, String codAt, String cnpj, int cUf) {
             sat = new Funcoes_SAT();
             return sat.AtivarSAT(SAT_Utils.GerarSessao(), subCmd, codAt, cnpj, cUf);
         }

         public void setReplySAT(String retorno) {
             resp_sat = retorno;
         }

         public String saveCSR() {
             try
             {
                 if (SAT_Utils.Sep_Delimitador('|', 1, resp_sat).Equals("04006"))
                 {
                     // The message builds its path from the current working directory and the
                     // relative name CSR.pem. On failure the method returns the exception message
                     // with CSR.pem appended.
                     FileIO.GerarArqTXT("CSR.pem", SAT_Utils.Sep_Delimitador('|', 5, resp_sat));
                     return "Arquivo CSR.pem salvo em "+ Directory.GetCurrentDirectory() + "/CSR.pem";
                 }
                 return "";
             }
             catch (Exception e) { return e.Message + " CSR.pem"; }
         }

        public String getCSR() {

            try
            {
                if (SAT_Utils.Sep_Delimitador('|', 1, resp_sat).Equals("04006"))
                {
                    return "CSR Gerado\n" +  SAT_Utils.Sep_Delimitador('|', 5, resp_sat);
                }
                return "";
            }
            catch { return ""; }

        }
    }
}
