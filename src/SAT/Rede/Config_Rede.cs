/*
 * Prepares SAT network settings. encryptXML encrypts a config's secret fields, and getXMLConfig
 * renders the config as XML through XMLRede. ConfigurarInterfaceDeRede sends that text and the
 * activation code to Funcoes_SAT in a fresh session.
 */
using System;
using Ativação_SAT.SAT.StatusSAT;

namespace Ativação_SAT.SAT.Rede
{
    class Config_Rede
    {
        Funcoes_SAT sat;

        public String ConfigurarInterfaceDeRede(String codAt, String dadosConfig)
        {
            sat = new Funcoes_SAT();
            return sat.ConfigurarInterfaceDeRede(SAT_Utils.GerarSessao(), codAt, dadosConfig);
        }

        /// <summary>
        /// Changes cfg in place, so a second call on the same object runs Criptografar over values
        /// already transformed. proxy_senha is touched only when proxy is not Item0.
        /// </summary>
        public String encryptXML(config cfg) {

            if (cfg.tipoInter == configTipoInter.WIFI) {
                cfg.codigo = Encrypt.Criptografar(cfg.codigo);
            }
            if (cfg.proxy != configProxy.Item0 && cfg.proxy_senha != null)
            {
                cfg.proxy_senha = Encrypt.Criptografar(cfg.proxy_senha);
            }
            if (cfg.senha != null)
            {
                cfg.senha = Encrypt.Criptografar(cfg.senha);
            }

            return getXMLConfig(cfg);
        }

        public String getXMLConfig(config cfg)
        { 
            XMLRede config = new XMLRede();
            try
            {
                return config.GerarXMLRede(cfg);
            }
            catch (Exception e) { throw new Exception(e.Message); }

        }

    }
}
