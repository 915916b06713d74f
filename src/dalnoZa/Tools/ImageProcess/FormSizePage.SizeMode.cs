/*
 * Holds the size page's target width, height, scale factor and mode. The relative and absolute
 * radio buttons' Click events set sizeMode to 0 or 1, and the exit handler closes the form.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using dalnoZa.Tools;

namespace dalnoZa.Tools.ImageProcess
{
	public partial class FormSizePage : FormPageBase
	{
		int targetWidth = 0;
        int targetHeight = 0;
        float scaleFactor = 0F;
        int sizeMode = 0;
        IImageProcess1 imageProcess = null;

        #region 自动生成代码
        #region 自动添加的退出事件
        void OnExitClick(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion	
		#endregion		
        #region 自动添加的切换到相对尺寸的事件
		void OnRelativeSizeSelected(object sender, EventArgs e)
		{
            // 0 selects relative size mode, which is also the starting value.
            sizeMode = 0;
		}
        #endregion
        #region 自动添加的切换到绝对尺寸的事件
        void OnAbsoluteSizeSelected(object sender, EventArgs e)
        {
            // 1 selects absolute size mode.
            sizeMode = 1;
        }
        #endregion
	}
}
