using Ativação_SAT.SAT;
using System;

namespace Ativação_SAT.SAT.Tools
{
    class ConsultaSessao
    {
        public string ConsultarNumeroSessao(string codAt, string csessao)
        {
            Funcoes_SAT sat = new Funcoes_SAT();
            // The same parsed value serves both as this call's session and as the session to look
            // up. Input that is not numeric throws FormatException here.
            return sat.ConsultarNumeroSessao(Int32.Parse(csessao), codAt, Int32.Parse(csessao));
        }
    }
}
