/*
 * Queries a SAT device and turns its status reply into display lines. ConsultarSAT,
 * ConsultarStatusOperacional and ConsultarUltimaSessaoFiscal each forward to a new Funcoes_SAT
 * with a fresh session. printStatusSAT takes a '|'-separated status reply, checks its first field
 * for 10000 and maps selected fields to labelled lines, using getStatusOper to name the
 * operational state.
 */
using System;
using System.Collections.Generic;

namespace Ativação_SAT.SAT.StatusSAT
{
    class Status
    {
        /// <summary>
        /// Prefixed to every line printStatusSAT builds, so each entry starts with a blank line
        /// before its label.
        /// </summary>
        private const String quebra_Linha = "\n\n";

         Funcoes_SAT sat;

        /**
        *  Consultar SAT
        **/
         public String ConsultarSAT()
         {
             sat = new Funcoes_SAT();
             return sat.ConsultarSAT(SAT_Utils.GerarSessao());
         }


         /*
          * Status operacional
          **/
         public String ConsultarStatusOperacional(String codAt)
         {
             sat = new Funcoes_SAT();
             return sat.ConsultarStatusOperacional(SAT_Utils.GerarSessao(),codAt);
         }


         /**
          * Consultar última sessão fiscal
          **/
         public String ConsultarUltimaSessaoFiscal(String codAt)
         {
             sat = new Funcoes_SAT();
             return sat.ConsultarUltimaSessaoFiscal(SAT_Utils.GerarSessao(),codAt);
         }

        
         public List<String> printStatusSAT(String resp_sat)
         {
             List<String> res = new List<string>();
             // Any first field other than 10000 yields a one-element list holding an empty string,
             // never null or an empty list. This check sits outside the try, so the catch below
             // does not cover it.
             if(!(SAT_Utils.Sep_Delimitador('|',1,resp_sat).Equals("10000"))){
                 res.Add("");
                 return res;
             }
                
            try
            {
                // Fields are not emitted in index order: field 24 follows 17, field 27 comes
                // before 25 and 26, and field 23 comes before 20. The list order is the display
                // order, so reordering these lines changes the output.
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("N°Serie")     + SAT_Utils.Sep_Delimitador('|', 5, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("TIPO_LAN")    + SAT_Utils.Sep_Delimitador('|', 6, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("IP SAT")      + SAT_Utils.Sep_Delimitador('|', 7, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("MAC")         + SAT_Utils.Sep_Delimitador('|', 8, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Sub-Rede")    + SAT_Utils.Sep_Delimitador('|', 9, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Gateway")     + SAT_Utils.Sep_Delimitador('|', 10, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("DNS 1")       + SAT_Utils.Sep_Delimitador('|', 11, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("DNS 2")       + SAT_Utils.Sep_Delimitador('|', 12, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Status Rede") + SAT_Utils.Sep_Delimitador('|', 13, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Bateria")     + SAT_Utils.Sep_Delimitador('|', 14, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Memória Total") + SAT_Utils.Sep_Delimitador('|', 15, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Memória Usada") + SAT_Utils.Sep_Delimitador('|', 16, resp_sat));
                // Fields 17, 24 and 23 pass through formatDataHoraSAT and fields 25 and 26 through
                // formatDataSAT, while every other field is shown as received.
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Data Atual") + Utils.formatDataHoraSAT(SAT_Utils.Sep_Delimitador('|', 17, resp_sat)));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Ultima comunicação") + Utils.formatDataHoraSAT(SAT_Utils.Sep_Delimitador('|', 24, resp_sat)));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Versão SB")   + SAT_Utils.Sep_Delimitador('|', 18, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Versão Leiaute") + SAT_Utils.Sep_Delimitador('|', 19, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Status Operacional") + getStatusOper(SAT_Utils.Sep_Delimitador('|', 27, resp_sat)));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Data emissão do Certificado") + Utils.formatDataSAT(SAT_Utils.Sep_Delimitador('|', 25, resp_sat)));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Vencimento do Certificado") + Utils.formatDataSAT(SAT_Utils.Sep_Delimitador('|', 26, resp_sat)));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Último CFe transmitido") + Utils.formatDataHoraSAT(SAT_Utils.Sep_Delimitador('|', 23, resp_sat)));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Último CFe SAT Emitido") + SAT_Utils.Sep_Delimitador('|', 20, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Lista Inicial")       + SAT_Utils.Sep_Delimitador('|', 21, resp_sat));
                res.Add(quebra_Linha + Utils.spaceWhiteEnd("Lista Final")         + SAT_Utils.Sep_Delimitador('|', 22, resp_sat));
              
                return res;
            }
            catch{
                // Entries added before the failure stay in the list. A parse error at the
                // operational-status line therefore leaves 16 labelled lines followed by this
                // message.
                res.Add("Erro ao consultar status.");
                return res;
            }
         }

         private String getStatusOper(String status)
         {
             // int.Parse throws on an empty or non-numeric field, and the catch in printStatusSAT
             // turns that into the error line. Numbers outside 0 to 4 fall to the default text.
             switch (int.Parse(status)) { 
                 case 0:
                     return "DESBLOQUEADO";
                 case 1:
                     return "BLOQUEIO SEFAZ";
                 case 2:
                     return "BLOQUEIO CONTRIBUINTE";
                 case 3:
                     return "BLOQUEIO AUTÔNOMO";
                 case 4:
                     return "BLOQUEIO PARA DESATIVAÇÃO";
                 default:
                     return "NÂO FOI POSSIVEL PEGAR O STATUS";
             }
         }
    
    }
}
