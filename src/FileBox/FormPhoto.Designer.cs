namespace FileBox;

public partial class FormPhoto
{
    private string img_path;
    private bool fdlg_add;
    private string[] arr_files;
    private PhotoBox pb;

    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // FormPhoto
        // 
        this.ClientSize = new System.Drawing.Size(320, 240);
        this.Name = "FormPhoto";
        this.Text = "FormPhoto";
        this.Load += new System.EventHandler(this.FormPhoto_Load);
        this.ResumeLayout(false);
    }
}
