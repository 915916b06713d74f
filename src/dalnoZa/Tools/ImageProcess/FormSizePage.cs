using System;
using System.Drawing;
using System.Windows.Forms;
using dalnoZa.Tools.ImageProcess;
using MultiLanguage;
using ImageLib;

namespace dalnoZa.Tools.ImageProcess
{
    /// <summary>
    /// Image Size adjustment form.
    /// </summary>
    public partial class FormSizePage : FormPageBase
    {
        static FormSizePage()
        {
            // Runs once per process, before the first page is built or any static member is used.
            global::photodesign.Startup();
        }

        ///<summary>
        /// Create form<br/>
        /// 新建窗体
        ///</summary>
        public FormSizePage()
        {
            // Zero sizes and rate mean nothing has been computed yet; sizing mode 0 matches the
            // first radio button.
            targetWidth = 0;
            targetHeight = 0;
            scaleFactor = 0;
            sizeMode = 0;
            m_outPath = null;
            InitializeComponent();
            // Raise the scroll preview above any controls sharing its area so the picture stays
            // visible.
            this.pictureScrollPanel1.BringToFront();
        }

        /// <summary>
        /// Cancels button click event<br/>
        /// 取消按钮点击事件
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Image size modification method Part
        /// 图像大小修改功能函数
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            sizeMode = 0;
        }

        /// <summary>
        /// Image size modification method Part
        /// 图像大小修改功能函数
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Mode 1 selects the second sizing mode; mode 0 selects the first.
            sizeMode = 1;
        }
    }
}
