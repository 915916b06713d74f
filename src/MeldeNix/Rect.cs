namespace MeldeNix
{
	/// <summary>
	/// Définition de rectangle : Left, Top, Right, Bottom
	/// </summary>
	public struct Rect
	{
		/// <summary>
		/// The x-coordinate of the upper-left corner of the rectangle.
		/// </summary>
		public int Left;
		/// <summary>
		/// The y-coordinate of the upper-left corner of the rectangle.
		/// </summary>
		public int Top;
		/// <summary>
		/// The x-coordinate of the lower-right corner of the rectangle.
		/// </summary>
		public int Right;
		/// <summary>
		/// The y-coordinate of the lower-right corner of the rectangle.
		/// </summary>
		public int Bottom;
	}
}
