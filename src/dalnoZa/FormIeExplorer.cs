/*
 * Browser window with a left panel, collapsible splitter, caption and a right panel, holding a
 * visible FlyWebBrowser and a hidden WebBrowser; after building its controls, the constructor
 * publishes webBrowser1 as the current browser on the RegisterClass instance.
 */
using NJFLib.Controls;
using System.ComponentModel;

namespace dalnoZa;

using System.Windows.Forms;
using UtilityLibrary;
using dalnoZa.panes;

public partial class FormIeExplorer : Form
{
    private IContainer components;
    private Panel panelLeft;
    private CollapsibleSplitter splitter;
    private PaneCaption paneCaption;
    private Panel panelRight;
    public FlyWebBrowser webBrowser1;
    private WebBrowser webBrowserHidden;

    public FormIeExplorer()
    {
        InitializeComponent();
        RegisterClass.getInstance().CurWebBrowser = webBrowser1;
    }

    private void webBrowser_ProgressChanged(object sender,
        WebBrowserProgressChangedEventArgs e)
    {
    }
}
