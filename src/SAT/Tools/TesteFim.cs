/*
 * Runs and presents an end-to-end test of the SAT. getXMLTeste builds a fixed one-item sale
 * document from the caller's signature, CNPJs and IE. TesteFimAFim sends that data with the
 * activation code to a new Funcoes_SAT in a fresh session. formatTeste turns a reply whose first
 * field is 09000 into readable text, and fillZero builds strings of zeros.
 */
using System;
using System.Linq;
using System.Text;
using Ativação_SAT.SAT.StatusSAT;

namespace Ativação_SAT.SAT.Tools
{
    class TesteFim
    {


        public String TesteFimAFim(String codAt, String dados)
        {
            Funcoes_SAT sat = new Funcoes_SAT();
            return sat.TesteFimAFim(SAT_Utils.GerarSessao(), codAt, dados);
        }

        /// <summary>
        /// Only the four parameters vary. Register number 233, the single item, its taxes and the
        /// 2.00 payment are fixed, and total is left empty. The parameters are concatenated without
        /// escaping, so any &lt;, &gt; or &amp; in them lands in the XML as written.
        /// </summary>
        public String getXMLTeste(string AcSign, String cnpjSW, String cnpj_contrib, string IE)
        {


            String dados_venda = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                                  "<CFe>"
                                   + "<infCFe versaoDadosEnt=\"0.07\">"
                                   + "<ide>"
                                   + "<CNPJ>" + cnpjSW + "</CNPJ>"
                                   + "<signAC>" + AcSign + "</signAC>"
                                   + "<numeroCaixa>233</numeroCaixa>"
                                   + "</ide>"
                                   + "<emit>"
                                   + "<CNPJ>" + cnpj_contrib + "</CNPJ>"
                                   + "<IE>" + IE + "</IE>"
                                   + "<IM>111111111</IM>"
                                   + "<cRegTribISSQN>3</cRegTribISSQN>"
                                   + "<indRatISSQN>S</indRatISSQN>"
                                   + "</emit>"
                                   + "<dest>"
                                   + "<CNPJ>11222333000181</CNPJ>"
                                   + "<xNome>Brasator Informatica Ltda.</xNome>"
                                   + "</dest>"
                                   + "<entrega>"
                                   + "<xLgr>Rua Exemplo</xLgr>"
                                   + "<nro>100</nro>"
                                   + "<xCpl>A</xCpl>"
                                   + "<xBairro>Centro</xBairro>"
                                   + "<xMun>São Paulo</xMun>"
                                   + "<UF>SP</UF>"
                                   + "</entrega>"
                                   + "<det nItem=\"1\">"
                                   + "<prod>"
                                   + "<cProd>123</cProd>"
                                   + "<xProd>pao</xProd>"
                                   + "<NCM>85447030</NCM>"
                                   + "<CFOP>5401</CFOP>"
                                   + "<uCom>un</uCom>"
                                   + "<qCom>1.0000</qCom>"
                                   + "<vUnCom>2.000</vUnCom>"
                                   + "<indRegra>T</indRegra>"
                                   + "<vDesc>0.00</vDesc>"
                                   + "<vOutro>0.00</vOutro>"
                                   + "</prod>"
                                   + "<imposto>"
                                   + "<ICMS>"
                                   + "<ICMS00>"
                                   + "<Orig>0</Orig>"
                                   + "<CST>00</CST>"
                                   + "<pICMS>07.00</pICMS>"
                                   + "</ICMS00>"
                                   + "</ICMS>"
                                   + "<PIS>"
                                   + "<PISSN>"
                                   + "<CST>49</CST>"
                                   + "</PISSN>"
                                   + "</PIS>"
                                   + "<COFINS>"
                                   + "<COFINSAliq>"
                                   + "<CST>01</CST>"
                                   + "<vBC>1.00</vBC>"
                                   + "<pCOFINS>5.0000</pCOFINS>"
                                   + "</COFINSAliq>"
                                   + "</COFINS>"
                                   + "</imposto>"
                                   + "</det>"
                                   + "<total></total>"
                                   + "<pgto>"
                                   + "<MP>"
                                   + "<cMP>01</cMP>"
                                   + "<vMP>2.00</vMP>"
                                   + "<cAdmC>025</cAdmC>"
                                   + "</MP>"
                                   + "</pgto>"
                                   + "</infCFe>"
                                   + "</CFe>";


            // The round trip encodes the text with Encoding.Default, converts those bytes to UTF-8
            // and decodes them again with Encoding.Default. ASCII text comes back unchanged. Where
            // Default is not UTF-8, a non-ASCII character such as the ã in the delivery city
            // returns as the Default code page's reading of its two UTF-8 bytes.
            byte[] stringBytes = Encoding.Default.GetBytes(dados_venda);
            byte[] encodedBytes = Encoding.Convert(Encoding.Default, Encoding.UTF8, stringBytes);
            return Encoding.Default.GetString(encodedBytes);
        }

        public String formatTeste(String ret) {

            
            System.Text.StringBuilder teste = new System.Text.StringBuilder();
            try
            {

                // Any first field other than 09000 returns an empty string. On 09000, field 5 is
                // read through getMessageSAT64, field 6 is formatted as date and time, and fields
                // 7 and 8 are appended as received, each under a padded label.
                if (SAT_Utils.Sep_Delimitador('|', 1, ret).Equals("09000"))
                {
                    String rsp_xml = SAT_Utils.getMessageSAT64(5, ret);
                    teste.Append("\n\n\n" + Utils.spaceWhiteEnd("TimeStamp") + Utils.formatDataHoraSAT(SAT_Utils.Sep_Delimitador('|', 6, ret)));
                    teste.Append("\n\n" + Utils.spaceWhiteEnd("N° DOC") + SAT_Utils.Sep_Delimitador('|', 7, ret));
                    teste.Append("\n\n" + Utils.spaceWhiteEnd("Chave Consulta") + SAT_Utils.Sep_Delimitador('|', 8, ret));
                    teste.Append("\n\n" + Utils.spaceWhiteEnd("XML retorno") + "\n" + rsp_xml);
					
                    return teste.ToString();
                }

                return "";
            }
            catch {
                // Any failure in the block is replaced by a new Exception with no message of its
                // own, so the original cause is not passed on.
                throw new Exception();
            }
        }

        /// <summary>
        /// Builds the string by repeated concatenation. A count of 3 gives 000, while 0 or any
        /// negative count skips the loop and returns an empty string.
        /// </summary>
        public String fillZero(int qtd_zero)
        {
            String zero = "";
            for (int i = 0; i < qtd_zero; i++)
            {
                zero += "0";
            }
            return zero;
        }

    }
}
