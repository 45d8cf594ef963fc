namespace Ativação_SAT
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCodAtivacao;
        private System.Windows.Forms.TextBox txtCodAtivacao;
        private System.Windows.Forms.Label lblInterface;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMaisFuncoes;
        private System.Windows.Forms.RichTextBox txtSaida;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCodAtivacao = new System.Windows.Forms.Label();
            this.txtCodAtivacao = new System.Windows.Forms.TextBox();
            this.lblInterface = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMaisFuncoes = new System.Windows.Forms.TabPage();
            this.txtSaida = new System.Windows.Forms.RichTextBox();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCodAtivacao
            // 
            this.lblCodAtivacao.AutoSize = true;
            this.lblCodAtivacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodAtivacao.Location = new System.Drawing.Point(12, 15);
            this.lblCodAtivacao.Name = "lblCodAtivacao";
            this.lblCodAtivacao.Size = new System.Drawing.Size(130, 15);
            this.lblCodAtivacao.TabIndex = 0;
            this.lblCodAtivacao.Text = "Código de ativação:";
            // 
            // txtCodAtivacao
            // 
            this.txtCodAtivacao.Location = new System.Drawing.Point(150, 12);
            this.txtCodAtivacao.MaxLength = 32;
            this.txtCodAtivacao.Name = "txtCodAtivacao";
            this.txtCodAtivacao.Size = new System.Drawing.Size(250, 20);
            this.txtCodAtivacao.TabIndex = 1;
            // 
            // lblInterface
            // 
            this.lblInterface.AutoSize = true;
            this.lblInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterface.Location = new System.Drawing.Point(430, 15);
            this.lblInterface.Name = "lblInterface";
            this.lblInterface.Size = new System.Drawing.Size(120, 15);
            this.lblInterface.TabIndex = 2;
            this.lblInterface.Text = "Interface";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.tabControl1.Controls.Add(this.tabMaisFuncoes);
            this.tabControl1.Location = new System.Drawing.Point(12, 42);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(670, 735);
            this.tabControl1.TabIndex = 3;
            // 
            // tabMaisFuncoes
            // 
            this.tabMaisFuncoes.Location = new System.Drawing.Point(4, 22);
            this.tabMaisFuncoes.Name = "tabMaisFuncoes";
            this.tabMaisFuncoes.Size = new System.Drawing.Size(662, 709);
            this.tabMaisFuncoes.TabIndex = 0;
            this.tabMaisFuncoes.Text = "Mais funções";
            this.tabMaisFuncoes.UseVisualStyleBackColor = true;
            // 
            // txtSaida
            // 
            this.txtSaida.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSaida.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaida.Location = new System.Drawing.Point(690, 64);
            this.txtSaida.Name = "txtSaida";
            this.txtSaida.ReadOnly = true;
            this.txtSaida.Size = new System.Drawing.Size(480, 713);
            this.txtSaida.TabIndex = 4;
            this.txtSaida.Text = "";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 789);
            this.Controls.Add(this.txtSaida);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblInterface);
            this.Controls.Add(this.txtCodAtivacao);
            this.Controls.Add(this.lblCodAtivacao);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ativação SAT";
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
