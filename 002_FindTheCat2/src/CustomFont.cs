using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace FindTheCat2
{
	/// <summary>
	/// Gives every text in a layout the game's font from the assets.
	/// </summary>
	public class CustomFont
	{
		private const string fontPath = "fonts/font.ttf";

		private Typeface typeface;

		public CustomFont (Context context)
		{
			typeface = Typeface.CreateFromAsset (context.Assets, fontPath);
		}

		public void SetFont (ViewGroup group)
		{
			for (int i = 0; i < group.ChildCount; i++) {
				View child = group.GetChildAt (i);
				if (child is TextView) {
					((TextView)child).Typeface = typeface;
				} else if (child is ViewGroup) {
					SetFont ((ViewGroup)child);
				}
			}
		}
	}
}
