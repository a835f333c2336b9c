namespace SchemaValidation
{
    partial class frmValidacaoXml
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxArquivo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonProcurarArquivo = new System.Windows.Forms.Button();
            this.textBoxMensagens = new System.Windows.Forms.TextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.buttonAnalisar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxArquivo
            // 
            this.textBoxArquivo.Enabled = false;
            this.textBoxArquivo.Location = new System.Drawing.Point(101, 6);
            this.textBoxArquivo.Name = "textBoxArquivo";
            this.textBoxArquivo.Size = new System.Drawing.Size(289, 20);
            this.textBoxArquivo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Arquivo XML:";
            // 
            // buttonProcurarArquivo
            // 
            this.buttonProcurarArquivo.Location = new System.Drawing.Point(396, 4);
            this.buttonProcurarArquivo.Name = "buttonProcurarArquivo";
            this.buttonProcurarArquivo.Size = new System.Drawing.Size(30, 23);
            this.buttonProcurarArquivo.TabIndex = 2;
            this.buttonProcurarArquivo.Text = "...";
            this.buttonProcurarArquivo.UseVisualStyleBackColor = true;
            this.buttonProcurarArquivo.Click += new System.EventHandler(this.buttonProcurarArquivo_Click);
            // 
            // textBoxMensagens
            // 
            this.textBoxMensagens.Location = new System.Drawing.Point(12, 65);
            this.textBoxMensagens.Multiline = true;
            this.textBoxMensagens.Name = "textBoxMensagens";
            this.textBoxMensagens.ReadOnly = true;
            this.textBoxMensagens.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMensagens.Size = new System.Drawing.Size(414, 215);
            this.textBoxMensagens.TabIndex = 3;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Arquivos XML|*.xml";
            // 
            // buttonAnalisar
            // 
            this.buttonAnalisar.Enabled = false;
            this.buttonAnalisar.Location = new System.Drawing.Point(15, 36);
            this.buttonAnalisar.Name = "buttonAnalisar";
            this.buttonAnalisar.Size = new System.Drawing.Size(75, 23);
            this.buttonAnalisar.TabIndex = 4;
            this.buttonAnalisar.Text = "Analisar";
            this.buttonAnalisar.UseVisualStyleBackColor = true;
            this.buttonAnalisar.Click += new System.EventHandler(this.buttonAnalisar_Click);
            // 
            // frmValidacaoXml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 292);
            this.Controls.Add(this.buttonAnalisar);
            this.Controls.Add(this.textBoxMensagens);
            this.Controls.Add(this.buttonProcurarArquivo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxArquivo);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(446, 326);
            this.MinimumSize = new System.Drawing.Size(446, 326);
            this.Name = "frmValidacaoXml";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Validação XML NFS-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBoxArquivo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonProcurarArquivo;
        private System.Windows.Forms.TextBox textBoxMensagens;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button buttonAnalisar;

    }
}
