/*
 * Passes an activation code, CNPJ and signature, with a new random session from
 * SAT_Utils.GerarSessao, to Funcoes_SAT.AssociarAssinatura; Valida_ACSign separately rejects an
 * empty signature.
 */
using System;
using System.Runtime;

namespace Ativação_SAT.SAT
{
	class Associar
	{
		Funcoes_SAT sat;
        
		public Associar() { }

		public string AssociarAssinatura(string codAt, string cnpjS, string acSign)
		{
			
			sat = new Funcoes_SAT();
			return sat.AssociarAssinatura(SAT_Utils.GerarSessao(), codAt, cnpjS, acSign);
		}

        public void Valida_ACSign(string acsign)
        {
            if(acsign.Length <= 0)
            throw new Exception("Assinatura digital invalida.");

        }
        
    }
}
