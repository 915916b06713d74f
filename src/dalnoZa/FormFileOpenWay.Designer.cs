namespace dalnoZa;

using System.Windows.Forms;

public partial class FormFileOpenWay
{
    private void InitializeComponent()
    {
        this.labelInfo = new Label();
        this.checkedListBoxTypes = new CheckedListBox();
        this.checkBoxAll = new CheckBox();
        this.buttonSelectAll = new Button();
        this.buttonClear = new Button();
        this.buttonOk = new Button();
        this.buttonCancel = new Button();
        this.SuspendLayout();
        // 
        // labelInfo
        // 
        this.labelInfo.Location = new System.Drawing.Point(12, 9);
        this.labelInfo.Name = "labelInfo";
        this.labelInfo.Size = new System.Drawing.Size(260, 20);
        this.labelInfo.Text = "Open these file types with dalnoZa:";
        // 
        // checkedListBoxTypes
        // 
        this.checkedListBoxTypes.CheckOnClick = true;
        this.checkedListBoxTypes.Location = new System.Drawing.Point(12, 32);
        this.checkedListBoxTypes.Name = "checkedListBoxTypes";
        this.checkedListBoxTypes.Size = new System.Drawing.Size(179, 140);
        // 
        // checkBoxAll
        // 
        this.checkBoxAll.Location = new System.Drawing.Point(12, 178);
        this.checkBoxAll.Name = "checkBoxAll";
        this.checkBoxAll.Size = new System.Drawing.Size(179, 20);
        this.checkBoxAll.Text = "All";
        this.checkBoxAll.CheckedChanged += new System.EventHandler(this.checkBoxAll_CheckedChanged);
        // 
        // buttonSelectAll
        // 
        this.buttonSelectAll.Location = new System.Drawing.Point(197, 32);
        this.buttonSelectAll.Name = "buttonSelectAll";
        this.buttonSelectAll.Size = new System.Drawing.Size(75, 23);
        this.buttonSelectAll.Text = "Select all";
        this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
        // 
        // buttonClear
        // 
        this.buttonClear.Location = new System.Drawing.Point(197, 61);
        this.buttonClear.Name = "buttonClear";
        this.buttonClear.Size = new System.Drawing.Size(75, 23);
        this.buttonClear.Text = "Clear";
        this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
        // 
        // buttonOk
        // 
        this.buttonOk.Location = new System.Drawing.Point(116, 204);
        this.buttonOk.Name = "buttonOk";
        this.buttonOk.Size = new System.Drawing.Size(75, 23);
        this.buttonOk.Text = "OK";
        this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.Location = new System.Drawing.Point(197, 204);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(75, 23);
        this.buttonCancel.Text = "Cancel";
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // FormFileOpenWay
        // 
        this.AcceptButton = this.buttonOk;
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(284, 239);
        this.Controls.Add(this.labelInfo);
        this.Controls.Add(this.checkedListBoxTypes);
        this.Controls.Add(this.checkBoxAll);
        this.Controls.Add(this.buttonSelectAll);
        this.Controls.Add(this.buttonClear);
        this.Controls.Add(this.buttonOk);
        this.Controls.Add(this.buttonCancel);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Name = "FormFileOpenWay";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "File types";
        this.Load += new System.EventHandler(this.FormFileOpenWay_Load);
        this.ResumeLayout(false);
    }
}
