/*
 * Sends the AtualizarSoftwareSAT command through a new Funcoes_SAT, numbering the request with
 * SAT_Utils.GerarSessao.
 */
using Ativação_SAT.SAT;

namespace Ativação_SAT.SAT.Tools
{
    class Atualizar
    {
        private Funcoes_SAT sat;
        public string AtualizarSoftwareSAT(string codAt)
        {
            sat = new Funcoes_SAT();
            return sat.AtualizarSoftwareSAT(SAT_Utils.GerarSessao(), codAt);
        }
    }
}
