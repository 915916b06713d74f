namespace dalnoZa;

using System.Windows.Forms;

public partial class FormAbout
{
    private void InitializeComponent()
    {
        this.labelTitle = new Label();
        this.labelVersion = new Label();
        this.labelCopyright = new Label();
        this.labelWebsite = new Label();
        this.labelInfo = new Label();
        this.SuspendLayout();
        // 
        // labelTitle
        // 
        this.labelTitle.Location = new System.Drawing.Point(12, 12);
        this.labelTitle.Name = "labelTitle";
        this.labelTitle.Size = new System.Drawing.Size(300, 20);
        this.labelTitle.Text = "dalnoZa";
        this.labelTitle.Click += new System.EventHandler(this.FormAbout_Click);
        // 
        // labelVersion
        // 
        this.labelVersion.Location = new System.Drawing.Point(12, 36);
        this.labelVersion.Name = "labelVersion";
        this.labelVersion.Size = new System.Drawing.Size(300, 20);
        this.labelVersion.Text = "Version 1.0";
        this.labelVersion.Click += new System.EventHandler(this.FormAbout_Click);
        // 
        // labelCopyright
        // 
        this.labelCopyright.Location = new System.Drawing.Point(12, 60);
        this.labelCopyright.Name = "labelCopyright";
        this.labelCopyright.Size = new System.Drawing.Size(300, 20);
        this.labelCopyright.Text = "Copyright";
        this.labelCopyright.Click += new System.EventHandler(this.FormAbout_Click);
        // 
        // labelWebsite
        // 
        this.labelWebsite.Location = new System.Drawing.Point(12, 84);
        this.labelWebsite.Name = "labelWebsite";
        this.labelWebsite.Size = new System.Drawing.Size(300, 20);
        this.labelWebsite.Text = "Website";
        this.labelWebsite.Click += new System.EventHandler(this.FormAbout_Click);
        // 
        // labelInfo
        // 
        this.labelInfo.Location = new System.Drawing.Point(12, 108);
        this.labelInfo.Name = "labelInfo";
        this.labelInfo.Size = new System.Drawing.Size(300, 40);
        this.labelInfo.Text = "A photo program. Click to close.";
        this.labelInfo.Click += new System.EventHandler(this.FormAbout_Click);
        // 
        // FormAbout
        // 
        this.ClientSize = new System.Drawing.Size(324, 160);
        this.Controls.Add(this.labelTitle);
        this.Controls.Add(this.labelVersion);
        this.Controls.Add(this.labelCopyright);
        this.Controls.Add(this.labelWebsite);
        this.Controls.Add(this.labelInfo);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Name = "FormAbout";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "About";
        this.MouseClick += new MouseEventHandler(this.FormAbout_MouseClick);
        this.Click += new System.EventHandler(this.FormAbout_Click);
        this.ResumeLayout(false);
    }
}
