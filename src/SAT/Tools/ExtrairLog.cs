/*
 * Requests the SAT's logs, forwarding the activation code to a new Funcoes_SAT under a fresh
 * session from SAT_Utils.GerarSessao.
 */
using System;
using Ativação_SAT;
using Ativação_SAT.SAT.StatusSAT;
using Ativação_SAT.SAT.Rede;
using Ativação_SAT.SAT.Ativar;
using Ativação_SAT.SAT.Tools;

namespace Ativação_SAT.SAT.Tools
{
    class ExtrairLog
    {
        Funcoes_SAT sat;

        public String ExtrairLogs(String codAt)
        {
            sat = new Funcoes_SAT();
            return sat.ExtrairLogs(SAT_Utils.GerarSessao(), codAt);
        }
    }
}
