using System;
using System.Windows.Forms;
using iTunes;
using Microsoft.Win32;
using iTunes.IO;
using MultiLanguage;
namespace FileBox
{
    public partial class FormPhoto : FormBaseSmall
    {
        /// <summary>
        /// Runs once per process, before the first FormPhoto is created.
        /// </summary>
        static FormPhoto()
        {
            photodesign.Startup();
        }
        public FormPhoto()
        {
            this._图片 = null;
            this._转正 = false;
            InitializeComponent();
        }
        public FormPhoto(string[] 照片文件名列表索引, PhotoBox 照片显示框, string 窗体文本)
        {
            this._图片 = null;
            this._转正 = false;
            this.InitializeComponent();
            this._照片文件名列表索引 = 照片文件名列表索引;
            this._照片显示框 = 照片显示框;
            // An empty title keeps the text set by InitializeComponent.
            if (窗体文本 != "")
            {
                this.Text = 窗体文本;
            }
        }
        private void FormPhoto_Load(object sender, EventArgs e)
        {
            // Labels are translated on Load, after the constructor has run.
            MyLang.ShowLanguage(this, null);
        }
    }
}
