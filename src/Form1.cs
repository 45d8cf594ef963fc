using System;
using System.Windows.Forms;

namespace Ativação_SAT
{
    public partial class Form1 : Form
    {
        private maisFuncoes frmMaisFuncoes;

        public Form1()
        {
            InitializeComponent();
            lblInterface.Text = new SAT.Funcoes_SAT().TipoInterface();
            // The "Mais funções" screen lives inside its tab.
            frmMaisFuncoes = new maisFuncoes();
            frmMaisFuncoes.TopLevel = false;
            frmMaisFuncoes.Dock = DockStyle.Fill;
            tabMaisFuncoes.Controls.Add(frmMaisFuncoes);
            frmMaisFuncoes.Show();
        }
    }
}
