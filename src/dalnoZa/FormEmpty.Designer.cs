namespace dalnoZa;

public partial class FormEmpty
{
    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // FormEmpty
        // 
        this.ClientSize = new System.Drawing.Size(292, 266);
        this.Name = "FormEmpty";
        this.Text = "FormEmpty";
        this.ResumeLayout(false);
    }
}
