/*
 * Sends the DesbloquearSAT command through a new Funcoes_SAT, numbering the request with
 * SAT_Utils.GerarSessao.
 */
using Ativação_SAT.SAT;

namespace Ativação_SAT.SAT.Tools
{
    class Desbloquear
    {
        private Funcoes_SAT sat;
        public string DesbloquearSAT(string codAt)
        {
            sat = new Funcoes_SAT();
            return sat.DesbloquearSAT(SAT_Utils.GerarSessao(), codAt);
        }
    }
}
