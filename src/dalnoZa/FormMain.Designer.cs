namespace dalnoZa;

using System.Windows.Forms;

public partial class FormMain
{
    private ToolStrip toolStripMain;
    private ToolStripButton toolStripButtonJpeg;
    private ToolStripButton toolStripButtonFileTypes;
    private ToolStripButton toolStripButtonWeb;
    private ToolStripButton toolStripButtonEdit;
    private ToolStripButton toolStripButtonAbout;

    private void InitializeComponent()
    {
        this.toolStripMain = new ToolStrip();
        this.toolStripButtonJpeg = new ToolStripButton();
        this.toolStripButtonFileTypes = new ToolStripButton();
        this.toolStripButtonWeb = new ToolStripButton();
        this.toolStripButtonEdit = new ToolStripButton();
        this.toolStripButtonAbout = new ToolStripButton();
        this.toolStripMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolStripMain
        // 
        this.toolStripMain.Items.AddRange(new ToolStripItem[] {
            this.toolStripButtonJpeg,
            this.toolStripButtonFileTypes,
            this.toolStripButtonWeb,
            this.toolStripButtonEdit,
            this.toolStripButtonAbout});
        this.toolStripMain.Name = "toolStripMain";
        // 
        // toolStripButtonJpeg
        // 
        this.toolStripButtonJpeg.Name = "toolStripButtonJpeg";
        this.toolStripButtonJpeg.Text = "JPEG quality";
        this.toolStripButtonJpeg.Click += new System.EventHandler(this.toolStripButtonJpeg_Click);
        // 
        // toolStripButtonFileTypes
        // 
        this.toolStripButtonFileTypes.Name = "toolStripButtonFileTypes";
        this.toolStripButtonFileTypes.Text = "File types";
        this.toolStripButtonFileTypes.Click += new System.EventHandler(this.toolStripButtonFileTypes_Click);
        // 
        // toolStripButtonWeb
        // 
        this.toolStripButtonWeb.Name = "toolStripButtonWeb";
        this.toolStripButtonWeb.Text = "Web";
        this.toolStripButtonWeb.Click += new System.EventHandler(this.toolStripButtonWeb_Click);
        // 
        // toolStripButtonEdit
        // 
        this.toolStripButtonEdit.Enabled = false;
        this.toolStripButtonEdit.Name = "toolStripButtonEdit";
        this.toolStripButtonEdit.Text = "Edit";
        this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
        // 
        // toolStripButtonAbout
        // 
        this.toolStripButtonAbout.Name = "toolStripButtonAbout";
        this.toolStripButtonAbout.Text = "About";
        this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
        // 
        // FormMain
        // 
        this.ClientSize = new System.Drawing.Size(900, 600);
        this.Controls.Add(this.toolStripMain);
        this.Name = "FormMain";
        this.Text = "dalnoZa";
        this.toolStripMain.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
