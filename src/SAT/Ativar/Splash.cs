/*
 * Changes the activation code away from the fixed default that getAtivacaoPadrao returns, trying
 * the change up to three times and logging each attempt.
 */
using System;
using System.Net.NetworkInformation;
using Ativação_SAT.SAT.StatusSAT;

namespace Ativação_SAT.SAT.Ativar
{
    class Splash
    {

        private static String ativacaoPadrao = "codigoparaativacao";

        private static Logger logger = new Logger("Splash");

        public static String getAtivacaoPadrao() {
            return ativacaoPadrao;
        }

        public static String TrocAtiv(String codAt, String codConfAt) {

            String ret = "";

            for (int i = 0; i < 3; i++)
            {
                ret = TentaTrocar(codAt, codConfAt);
                logger.logInfo("Tentativa " + (i+1) + " de 3 Troca cód de ativação retornou " + ret);

                // Only code 18098 causes another try. A reply of 18098 followed by any other code
                // stops after two logged attempts and returns that code, while three 18098 replies
                // return 18098.
                if (ret != "18098") {
                    break; }
            }
            return ret;
        }

        private static String TentaTrocar(String codAt, String codConfAt) {

            Funcoes_SAT sat = new Funcoes_SAT();

            String res = sat.TrocarCodigoDeAtivacao(SAT_Utils.GerarSessao(), getAtivacaoPadrao(), 1, codAt, codConfAt);
            return SAT_Utils.Sep_Delimitador('|', 1, res);
        }

    }
}
