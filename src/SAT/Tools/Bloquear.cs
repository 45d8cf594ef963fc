/*
 * Sends the BloquearSAT command through a new Funcoes_SAT, numbering the request with
 * SAT_Utils.GerarSessao.
 */
using Ativação_SAT.SAT;

namespace Ativação_SAT.SAT.Tools
{
    class Bloquear
    {
        private Funcoes_SAT sat;
        public string BloquearSAT(string codAt)
        {
            sat = new Funcoes_SAT();
            return sat.BloquearSAT(SAT_Utils.GerarSessao(), codAt);
        }
    }
}
