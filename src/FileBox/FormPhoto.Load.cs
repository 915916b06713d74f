/*
 * Passes the photo form to MyLang.ShowLanguage, with null as the second argument, from its load
 * handler.
 */
using System;
using System.Windows.Forms;
using iTunes;
using Microsoft.Win32;
using MultiLanguage;
namespace FileBox
{
    public partial class FormPhoto : FormBaseSmall
    {
        private void FormPhoto_Load(object sender, EventArgs e)
        {
            MyLang.ShowLanguage(this, null);
        }
    }
}
