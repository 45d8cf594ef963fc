using Ativação_SAT.SAT;
using System;

namespace Ativação_SAT.SAT.Tools
{
    class ConsultaSessao
    {
        public string ConsultarNumeroSessao(string codAt, string csessao)
        {
            Funcoes_SAT sat = new Funcoes_SAT();
            // This call takes a new session of its own; csessao is the session to look up. Input
            // that is not numeric throws FormatException here.
            return sat.ConsultarNumeroSessao(SAT_Utils.GerarSessao(), codAt, Int32.Parse(csessao));
        }
    }
}
