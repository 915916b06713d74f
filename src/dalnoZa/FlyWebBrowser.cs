/*
 * Subclasses the WinForms WebBrowser control without adding any members.
 */
namespace dalnoZa;

using System.Windows.Forms;

public class FlyWebBrowser : WebBrowser
{
}
