using System;
using System.IO;

namespace Ativação_SAT
{
    /// <summary>
    /// Text files in the working directory: the CSR, the network configuration and the files saved
    /// from the SAT's replies.
    /// </summary>
    class FileIO
    {
        /// <summary>
        /// Creates the file, or overwrites it, with the given content.
        /// </summary>
        public static void GerarArqTXT(String nome, String conteudo)
        {
            File.WriteAllText(nome, conteudo);
        }

        public static String LerArqTxt(String nome)
        {
            return File.ReadAllText(nome);
        }
    }
}
