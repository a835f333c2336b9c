/*
 * Starts the Windows Forms message loop with the validation form as its main window.
 */
using System;
using System.Windows.Forms;

namespace SchemaValidation
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmValidacaoXml());
        }
    }
}
