/*
 * Passes an ICP-Brasil certificate and activation code to a new Funcoes_SAT, opening a fresh
 * session from SAT_Utils.GerarSessao for each call.
 */
using System;
using Ativação_SAT.SAT.StatusSAT;

namespace Ativação_SAT.SAT.Ativar
{
    class CERT_ICP_BRASIL
    {
        Funcoes_SAT sat;

        public String ComunicarCertificadoICPBRASIL(String codigoDeAtivacao, String certificado)
        {
            sat = new Funcoes_SAT();
            return sat.ComunicarCertificadoICPBRASIL(SAT_Utils.GerarSessao(),codigoDeAtivacao,certificado);
        }
    } 
}
