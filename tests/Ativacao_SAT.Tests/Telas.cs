/*
 * Helpers that find controls by name anywhere in a window and drive them without user input.
 * Clicar first opens every tab that holds the button, and Executar clicks and returns the text of
 * txtSaida. Abrir shows a new Form1. AbrirAtivado and Associar fill the activation and association
 * fields from the shared constants and press the matching button.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ativação_SAT;

namespace Ativacao_SAT.Tests
{
    /// <summary>
    /// Drives the main window as a user would: fields typed, tabs chosen, buttons clicked.
    /// </summary>
    static class Telas
    {
        public const string Codigo = "meucodigo123";
        public const string CnpjContribuinte = "11222333000181";
        public const string CnpjSoftwareHouse = "16716114000172";
        public const string Assinatura = "assinatura-do-ac-de-teste";

        public static T Controle<T>(Control tela, string nome) where T : Control
        {
            // Find searches all nested children; an unknown name throws at [0], and a control of
            // another type fails the cast.
            return (T)tela.Controls.Find(nome, true)[0];
        }

        public static void Escrever(Control tela, string nome, string texto)
        {
            // Sets Text directly, so no keystrokes or key events take place.
            Controle<Control>(tela, nome).Text = texto;
        }

        public static void Clicar(Control tela, string nome)
        {
            Button botao = Controle<Button>(tela, nome);
            // Selects every enclosing TabPage up to the form, because Button.PerformClick raises
            // Click only when the button can be selected, which a button on a hidden page cannot.
            for (Control c = botao; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            // Lets the messages from the tab changes be handled before the click.
            Application.DoEvents();
            botao.PerformClick();
        }

        public static string Saida(Form1 tela)
        {
            return Controle<RichTextBox>(tela, "txtSaida").Text;
        }

        /// <summary>
        /// Clicks the button and returns what the output box then shows.
        /// </summary>
        public static string Executar(Form1 tela, string botao)
        {
            Clicar(tela, botao);
            return Saida(tela);
        }

        public static string Sessao(string saida)
        {
            // Takes the digits after "N° Sessão", a run of dots and ": ", so "N° Sessão.....:
            // 123456" gives "123456"; with no match the result is "".
            return Regex.Match(saida, "N° Sessão\\.+: (\\d+)").Groups[1].Value;
        }

        public static Form1 Abrir()
        {
            Form1 tela = new Form1();
            tela.Show();
            // Handles the messages queued by showing the window before the tests touch it.
            Application.DoEvents();
            return tela;
        }

        /// <summary>
        /// A main window over a SAT activated with the SEFAZ certificate and the code above.
        /// </summary>
        public static Form1 AbrirAtivado()
        {
            Form1 tela = Abrir();
            Escrever(tela, "txtCodAt", Codigo);
            // The code and its confirmation must match for activation.
            Escrever(tela, "txtConfCodAt", Codigo);
            Escrever(tela, "mskCNPJ", CnpjContribuinte);
            Clicar(tela, "btnAtivar");
            return tela;
        }

        /// <summary>
        /// Uses the test signature unless another is given; returns the output text after
        /// btnAssociar.
        /// </summary>
        public static string Associar(Form1 tela, string assinatura = Assinatura)
        {
            Escrever(tela, "txtCNPJSW", CnpjSoftwareHouse);
            Escrever(tela, "txtCNPJContrib", CnpjContribuinte);
            Escrever(tela, "txtIE", "111111111111");
            Escrever(tela, "txtAssinatura", assinatura);
            return Executar(tela, "btnAssociar");
        }
    }
}
