/*
 * Changes the activation code by sending the current code, option, new code and confirmation to a
 * new Funcoes_SAT in a fresh session.
 */
using System;
using Ativação_SAT.SAT.StatusSAT;


namespace Ativação_SAT.SAT.Tools
{
    class TrocarCod
    {
        public String TrocarCodigoDeAtivacao(String codAt, int opcao, String newCod, String confNewCod )
        {
            Funcoes_SAT sat = new Funcoes_SAT();
            return sat.TrocarCodigoDeAtivacao(SAT_Utils.GerarSessao(),codAt,opcao,newCod,confNewCod) ;
        }
    }
}
