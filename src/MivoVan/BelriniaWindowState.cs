using MeldeNix;
using System.Windows.Forms;

namespace MivoVan
{
	/// <summary>
	/// window status
	/// </summary>
	public enum BelriniaWindowState
	{
		/// <summary>
		/// Minimized
		/// </summary>
		MIN = 0,
		/// <summary>
		/// Maximized
		/// </summary>
		MAX = 1,
		/// <summary>
		/// Restored
		/// </summary>
		NORMAL = 2

	}
}
