using System;
using System.Security.Cryptography;
using System.Text;

namespace Ativação_SAT
{
    /// <summary>
    /// Encrypts the secrets of the network configuration (Wi-Fi code and passwords) before they go
    /// to the SAT: AES with the key and IV below, result in Base64.
    /// </summary>
    class Encrypt
    {
        private static readonly byte[] chave = Encoding.ASCII.GetBytes("AtivacaoSAT-ConfigRede-Chave-256");
        private static readonly byte[] vetor = Encoding.ASCII.GetBytes("AtivacaoSAT-IV16");

        public static String Criptografar(String texto)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform cripto = aes.CreateEncryptor(chave, vetor))
            {
                byte[] dados = Encoding.UTF8.GetBytes(texto);
                return Convert.ToBase64String(cripto.TransformFinalBlock(dados, 0, dados.Length));
            }
        }
    }
}
