namespace dalnoZa;

using System.Windows.Forms;

public partial class FormIeExplorer
{
    private void InitializeComponent()
    {
        this.panelLeft = new Panel();
        this.paneCaption = new dalnoZa.panes.PaneCaption();
        this.splitter = new NJFLib.Controls.CollapsibleSplitter();
        this.panelRight = new Panel();
        this.webBrowser1 = new FlyWebBrowser();
        this.webBrowserHidden = new WebBrowser();
        this.panelLeft.SuspendLayout();
        this.panelRight.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelLeft
        // 
        this.panelLeft.Controls.Add(this.paneCaption);
        this.panelLeft.Dock = DockStyle.Left;
        this.panelLeft.Name = "panelLeft";
        this.panelLeft.Size = new System.Drawing.Size(200, 500);
        // 
        // paneCaption
        // 
        this.paneCaption.Dock = DockStyle.Top;
        this.paneCaption.Name = "paneCaption";
        this.paneCaption.Text = "Web";
        // 
        // splitter
        // 
        this.splitter.ControlToHide = this.panelLeft;
        this.splitter.Name = "splitter";
        // 
        // panelRight
        // 
        this.panelRight.Controls.Add(this.webBrowser1);
        this.panelRight.Controls.Add(this.webBrowserHidden);
        this.panelRight.Dock = DockStyle.Fill;
        this.panelRight.Name = "panelRight";
        // 
        // webBrowser1
        // 
        this.webBrowser1.Dock = DockStyle.Fill;
        this.webBrowser1.Name = "webBrowser1";
        this.webBrowser1.ProgressChanged += new WebBrowserProgressChangedEventHandler(this.webBrowser_ProgressChanged);
        // 
        // webBrowserHidden
        // 
        this.webBrowserHidden.Name = "webBrowserHidden";
        this.webBrowserHidden.Visible = false;
        // 
        // FormIeExplorer
        // 
        this.ClientSize = new System.Drawing.Size(800, 500);
        this.Controls.Add(this.panelRight);
        this.Controls.Add(this.splitter);
        this.Controls.Add(this.panelLeft);
        this.Name = "FormIeExplorer";
        this.Text = "Web";
        this.panelLeft.ResumeLayout(false);
        this.panelRight.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
