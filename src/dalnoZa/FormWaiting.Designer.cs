namespace dalnoZa;

using System.Windows.Forms;

public partial class FormWaiting
{
    private void InitializeComponent()
    {
        this.labelMessage = new Label();
        this.btnCancel = new Button();
        this.SuspendLayout();
        // 
        // labelMessage
        // 
        this.labelMessage.Location = new System.Drawing.Point(12, 12);
        this.labelMessage.Name = "labelMessage";
        this.labelMessage.Size = new System.Drawing.Size(260, 40);
        this.labelMessage.Text = "Please wait...";
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new System.Drawing.Point(197, 60);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.Text = "Cancel";
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // FormWaiting
        // 
        this.ClientSize = new System.Drawing.Size(284, 95);
        this.Controls.Add(this.labelMessage);
        this.Controls.Add(this.btnCancel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Name = "FormWaiting";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "FormWaiting";
        this.Load += new System.EventHandler(this.FormWaiting_Load);
        this.ResumeLayout(false);
    }
}
