/*
 * Defines a hand-cursor picture box that stores normal, hover and background images plus selection
 * and mouse-behaviour flags, mostly through write-only properties.
 */
using System.Drawing;
using System.Windows.Forms;

namespace dalnoZa
{
	public class ImageButton : PictureBox
	{
		public bool CouldSelect
		{
			set { this._couldSelect = value; }
		}

		public bool Is_Select{get;set;}

		Image _ImgOver; 
		Image _Img;
		Image _ImgBack;

		bool _couldSelect= false;//指示能否被选择,用于多个button排他性使用
		bool _Exists = false;
		bool is_check = true;
		bool movedown = true;

		public ImageButton()
		{
			this.Cursor = Cursors.Hand;
		}

		public Image OverImage
		{
			set { _ImgOver = value; }
		}

		public Image FontImage
		{
			set{ _Img = value; }
		}
		public bool IsCheckMouseUp
		{
			set { is_check = value; }
		}
		/// <summary>
		/// Independent of _ImgBack; setting it does not change BackgroundImage.
		/// </summary>
		public Image BackImage 
		{
			get; set;
		}
	/// <summary>
	/// Shows backImage as the background and stores fontImage; it does not set the hand cursor.
	/// </summary>
	public ImageButton(Image backImage, Image fontImage)
		{
			_ImgBack = backImage;
			_Img = fontImage;
			this.BackgroundImage = _ImgBack;
		}

		//鼠标按下时的动作是否动态移动
		public bool MoveOrDown
		{
			set { movedown = value; }
		}

	}//class_end

}//namespace_end
