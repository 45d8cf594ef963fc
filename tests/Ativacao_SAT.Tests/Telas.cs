using System.Windows.Forms;

namespace Ativacao_SAT.Tests
{
    static class Telas
    {
        public static T Controle<T>(Control tela, string nome) where T : Control
        {
            return (T)tela.Controls.Find(nome, true)[0];
        }

        /// <summary>
        /// Clicks the button as a user would: its tab in front, then the click.
        /// </summary>
        public static void Clicar(Control tela, string nome)
        {
            Button botao = Controle<Button>(tela, nome);
            for (Control c = botao; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Application.DoEvents();
            botao.PerformClick();
        }
    }
}
