using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace dalnoZa.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal static Icon _new
		{
			get
			{
				return (Icon)ResourceManager.GetObject("_new", resourceCulture);
			}
		}

		internal static Bitmap about1
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("about1", resourceCulture);
			}
		}

		internal static Bitmap add
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("add", resourceCulture);
			}
		}

		internal static Bitmap add_text
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("add_text", resourceCulture);
			}
		}

		internal static Bitmap aligncenter
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("aligncenter", resourceCulture);
			}
		}

		internal static Bitmap alignleft
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("alignleft", resourceCulture);
			}
		}

		internal static Bitmap alignright
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("alignright", resourceCulture);
			}
		}

		internal static Bitmap bg
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("bg", resourceCulture);
			}
		}

		internal static Bitmap bg1
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("bg1", resourceCulture);
			}
		}

		internal static Bitmap copy
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("copy", resourceCulture);
			}
		}

		internal static Bitmap cut
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("cut", resourceCulture);
			}
		}

		internal static Bitmap delete
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("delete", resourceCulture);
			}
		}

		internal static Bitmap help
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("help", resourceCulture);
			}
		}

		internal static Bitmap huandeng_bg1
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("huandeng_bg1", resourceCulture);
			}
		}

		internal static Bitmap liebiao
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("liebiao", resourceCulture);
			}
		}

		internal static Bitmap login_pic
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("login_pic", resourceCulture);
			}
		}

		internal static Bitmap new1
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("new1", resourceCulture);
			}
		}

		internal static Bitmap open
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("open", resourceCulture);
			}
		}

		internal static Bitmap paixu
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("paixu", resourceCulture);
			}
		}

		internal static Bitmap past
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("past", resourceCulture);
			}
		}

		internal static Bitmap pic
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("pic", resourceCulture);
			}
		}

		internal static Bitmap pic1
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("pic1", resourceCulture);
			}
		}

		internal static Bitmap pop_over
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("pop_over", resourceCulture);
			}
		}

		internal static Bitmap pop_press
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("pop_press", resourceCulture);
			}
		}

		internal static Bitmap pop_up
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("pop_up", resourceCulture);
			}
		}

		internal static Bitmap pop_up1
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("pop_up1", resourceCulture);
			}
		}

		internal static Bitmap print
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("print", resourceCulture);
			}
		}

		internal static Bitmap save
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("save", resourceCulture);
			}
		}

		internal static Bitmap save_as
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("save_as", resourceCulture);
			}
		}

		internal static Bitmap shoucangjia
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("shoucangjia", resourceCulture);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new ResourceManager("dalnoZa.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			set
			{
				resourceCulture = value;
			}
		}

		internal Resources()
		{
		}
	}
}
