/*
 * Writes level-tagged, timestamped lines to a log file named after the current date, keeping only
 * lines at or below a threshold that each instance reads once from Ativacao_config.ini. The
 * constructor calls getConfig, which takes the integer after the file's first '='. When the file
 * is missing or that value does not parse, getConfig writes a default file and uses -1. Each
 * logInfo, logDebug or logError call goes through log, which opens the day's file for append, lets
 * escreveLinha apply the threshold and write, then closes the file.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Ativação_SAT
{
    class Logger
    {
        TextWriter tw;
        /// <summary>
        /// A line passes when logLevel &gt;= its level, so 1 writes errors and debug but not info,
        /// and -1 writes nothing.
        /// </summary>
        int logLevel;
        private readonly String classe;
        
        public Logger(String classe)
        {
            getConfig();
            this.classe = classe;
        }

        /// <summary>
        /// Synchronized locks only this instance, so separate Logger objects writing the same day's
        /// file are not serialized against each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        void log(int level, String msg)
        {
            tw = new StreamWriter("LOG-AtivacaoBRASATOR_" + DateTime.Now.ToString("yyyyMMdd") + ".log", true);
            escreveLinha(level, msg);
            tw.Close();
        }

        public void logInfo(String msg)
        {
            log(2, msg);
        }

        public void logDebug(String msg)
        {
            log(1, msg);
        }

        public void logError(String msg)
        {
            log(0, msg);
        }

        private void escreveLinha(int lv, String msg)
        {
            //0 erro
            //1 debug
            //2 info
            if (logLevel >= lv)
            {
                if (lv == 0)
                    tw.Write("[ERRO]");
                else if (lv == 1)
                    tw.Write("[DEBUG]");
                else tw.Write("[INFO]");
                tw.WriteLine(DateTime.Now.ToString("\tyyyy-MM-dd HH:mm:ss ") + classe + ": " + msg);
            }
        }//end escreveLinha

        void getConfig()
        {
            if (System.IO.File.Exists("Ativacao_config.ini"))
            {
                string conf = File.ReadAllText("Ativacao_config.ini");
                int cfg;
                int posEq = conf.IndexOf("=");
                // Reads from the first '=' to the next line break, or to the end of the file, and
                // TryParse tolerates the spaces and the \r that WriteAllLines leaves.
                int posBreak = (conf + "\n").Substring(posEq + 1).IndexOf("\n");
                // When parsing fails, the file is deleted and control falls through to write the
                // defaults again.
                if (Int32.TryParse(conf.Substring(posEq + 1, posBreak), out cfg))
                {
                    this.logLevel = cfg;
                    return;
                }
                else
                {
                    System.IO.File.Delete("Ativacao_config.ini");
                }

            }

            string[] lines = new string[] {"[ATIVACAO SAT BRASATOR]",
                                            "LOG = -1",
                                            "",
                                            "Mude o valor para definir o nível do log gerado",
                                            "-1\t não gera log",
                                            "0\t log de Erros",
                                            "1\t log de Debug",
                                            "2\t log de Informação"};
            System.IO.File.WriteAllLines("Ativacao_config.ini", lines);
            this.logLevel = -1;
        }//end getConfig


    }
}
