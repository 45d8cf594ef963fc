/*
 * A borderless WinForms form for checking and switching the SAT's USB interface mode between
 * Ethernet and Serial. The verify button asks SAT.USBDeviceInfo for the current type and writes a
 * matching message to the read-only log box. The switch button calls the Ethernet or Serial
 * enabling routine on SAT.Funcoes_SAT, depending on the checked radio button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ativação_SAT
{
    public class maisFuncoes : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private Button btnTrocar;
        private GroupBox groupBox2;
        private RadioButton rdbEther;
        private RadioButton rdbSerial;
        private Panel panel1;
        private RichTextBox txtLog;
        private Button btnVerifica;

        public maisFuncoes()
        {
            InitializeComponent();
        }

        private void btnVerifica_Click(object sender, EventArgs e)
        {
            SAT.USBDeviceInfo objDados = new SAT.USBDeviceInfo();
            int retorno = objDados.GetTypeNameSAT();

            // Any value other than the two interfaces gets the undetermined message.
            if(retorno == (int)SAT.Funcoes_SAT.SAT.SATETHERNET)
            {
                txtLog.Text = "SAT configurado para USB/Ethernet.";
            }
            else if(retorno == (int)SAT.Funcoes_SAT.SAT.SATSERIAL)
            {
                txtLog.Text = "SAT configurado para USB/Serial.";
            }
            else
            {
                txtLog.Text = "Não foi possível definir o tipo da interface.";
            }
        }

        private void btnTrocar_Click(object sender, EventArgs e)
        {
            SAT.Funcoes_SAT objFuncoes = new SAT.Funcoes_SAT();

            // rdbEther starts checked, so Ethernet is enabled unless the user picks Serial.
            if(rdbEther.Checked)
                objFuncoes.swedaHabilitarInterfaceUSBEthernet();
            else
                objFuncoes.swedaHabilitarInterfaceUSBSerial();
                
            // The same text also goes into txtLog, so it stays visible after the message box
            // closes.
            Utils.Msg_Box_Aviso("Tipo de conexão alterada com sucesso.\nDesligue e ligue o SAT para completar a configuração.");
            txtLog.Text = "Tipo de conexão alterada com sucesso.\nDesligue e ligue o SAT para completar a configuração.";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both radio buttons sit in groupBox2, so checking one clears the other. txtLog is
        /// anchored on all four sides, so it resizes with the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(maisFuncoes));
            this.groupBox1 = new GroupBox();
            this.btnTrocar = new Button();
            this.groupBox2 = new GroupBox();
            this.rdbEther = new RadioButton();
            this.rdbSerial = new RadioButton();
            this.panel1 = new Panel();
            this.txtLog = new RichTextBox();
            this.btnVerifica = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.btnTrocar);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = Color.Black;
            this.groupBox1.Location = new Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(646, 95);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipo de comunicação SAT";
            // 
            // btnTrocar
            // 
            this.btnTrocar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.btnTrocar.BackColor = Color.FromArgb(64, 64, 64);
            this.btnTrocar.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            this.btnTrocar.FlatAppearance.MouseDownBackColor = Color.FromArgb(1, 14, 105);
            this.btnTrocar.FlatAppearance.MouseOverBackColor = Color.FromArgb(29, 64, 186);
            this.btnTrocar.FlatStyle = FlatStyle.Flat;
            this.btnTrocar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTrocar.ForeColor = Color.White;
            this.btnTrocar.Image = ((Image)(resources.GetObject("btnTrocar.Image")));
            this.btnTrocar.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTrocar.Location = new Point(448, 26);
            this.btnTrocar.Name = "btnTrocar";
            this.btnTrocar.Size = new Size(192, 50);
            this.btnTrocar.TabIndex = 2;
            this.btnTrocar.Text = "Trocar Interface";
            this.btnTrocar.UseVisualStyleBackColor = false;
            this.btnTrocar.Click += new EventHandler(this.btnTrocar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbEther);
            this.groupBox2.Controls.Add(this.rdbSerial);
            this.groupBox2.Location = new Point(8, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(434, 55);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // rdbEther
            // 
            this.rdbEther.AutoSize = true;
            this.rdbEther.Checked = true;
            this.rdbEther.Location = new Point(21, 17);
            this.rdbEther.Name = "rdbEther";
            this.rdbEther.Size = new Size(147, 20);
            this.rdbEther.TabIndex = 0;
            this.rdbEther.TabStop = true;
            this.rdbEther.Text = "Interface Ethernet";
            this.rdbEther.UseVisualStyleBackColor = true;
            // 
            // rdbSerial
            // 
            this.rdbSerial.AutoSize = true;
            this.rdbSerial.Location = new Point(264, 17);
            this.rdbSerial.Name = "rdbSerial";
            this.rdbSerial.Size = new Size(131, 20);
            this.rdbSerial.TabIndex = 1;
            this.rdbSerial.Text = "Interface Serial";
            this.rdbSerial.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new Point(1, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(652, 113);
            this.panel1.TabIndex = 1;
            // 
            // txtLog
            // 
            this.txtLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLog.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtLog.Location = new Point(1, 178);
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.Size = new Size(652, 513);
            this.txtLog.TabIndex = 2;
            this.txtLog.Text = "";
            // 
            // btnVerifica
            // 
            this.btnVerifica.BackColor = Color.FromArgb(64, 64, 64);
            this.btnVerifica.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            this.btnVerifica.FlatAppearance.MouseDownBackColor = Color.FromArgb(1, 14, 105);
            this.btnVerifica.FlatAppearance.MouseOverBackColor = Color.FromArgb(29, 64, 186);
            this.btnVerifica.FlatStyle = FlatStyle.Flat;
            this.btnVerifica.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnVerifica.ForeColor = Color.White;
            this.btnVerifica.Location = new Point(2, 143);
            this.btnVerifica.Name = "btnVerifica";
            this.btnVerifica.Size = new Size(176, 31);
            this.btnVerifica.TabIndex = 3;
            this.btnVerifica.Text = "Verifica Interface";
            this.btnVerifica.UseVisualStyleBackColor = false;
            this.btnVerifica.Click += new EventHandler(this.btnVerifica_Click);
            // 
            // maisFuncoes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.ClientSize = new Size(658, 703);
            this.Controls.Add(this.btnVerifica);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "maisFuncoes";
            this.Text = "maisFuncoes";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
