/*
 * Declares a Panel subclass that adds no behaviour of its own.
 */
using System.Windows.Forms;

namespace dalnoZa
{
	public  class MyPanel : Panel
	{
		public MyPanel()
		{
 			
		}
	}
}
