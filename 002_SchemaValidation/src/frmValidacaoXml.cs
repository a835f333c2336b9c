/*
 * Lets the user pick an XML file and check it with XmlSchemaValidation.Validate. Choosing an
 * existing file stores its path and enables the Analisar button, and analysing shows each returned
 * message, with no messages meaning the file is valid.
 */
using Iss.Schemas;
using System;
using System.IO;
using System.Windows.Forms;

namespace SchemaValidation
{
    public partial class frmValidacaoXml : Form
    {
        public frmValidacaoXml()
        {
            InitializeComponent();
        }

        private void buttonProcurarArquivo_Click(object sender, EventArgs e)
        {
            // Clears messages from an earlier analysis.
            textBoxMensagens.Lines = new string[]{};
            openFileDialog.Filter = "Arquivo XML|*.xml";
            openFileDialog.ShowDialog();
            // An empty or missing path disables analysis, but the path box keeps its old text.
            if (string.IsNullOrEmpty(openFileDialog.FileName) ||
                !File.Exists(openFileDialog.FileName))
            {
                buttonAnalisar.Enabled = false;
            }
            else
            {
                textBoxArquivo.Text = openFileDialog.FileName;
                buttonAnalisar.Enabled = true;
            }
        }

        private void buttonAnalisar_Click(object sender, EventArgs e)
        {
            try
            {
                // Each returned string becomes one line.
                textBoxMensagens.Lines = XmlSchemaValidation.Validate(textBoxArquivo.Text);
                if(textBoxMensagens.Lines.Length.Equals(0))
                    MessageBox.Show("O Arquivo é válido.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception)
            {
                // Any exception from validation leaves the previous messages unchanged.
                MessageBox.Show("Arquivo com problemas", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
