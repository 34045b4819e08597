/*
 * Slides the direct Button children of a layout in from one screen width to the left. Each slide's
 * duration grows with the child's index, counting children that are not buttons: 400 ms at index
 * 0, 550 at 1, 700 at 2. The finished callback runs at once, not when the slides end, and with
 * slideIn false it is all that happens.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;

namespace FindTheCat2
{
	/// <summary>
	/// Slides a layout's buttons in from the left, one after another.
	/// </summary>
	public class ViewAnimation
	{
		private const int duration = 400;
		private const int delay = 150;

		private Activity activity;
		private ViewGroup layout;

		public ViewAnimation (Activity activity, ViewGroup layout)
		{
			this.activity = activity;
			this.layout = layout;
		}

		public void AnimateButtons (Action finished, bool slideIn)
		{
			if (slideIn) {
				int width = activity.Resources.DisplayMetrics.WidthPixels;
				for (int i = 0; i < layout.ChildCount; i++) {
					Button button = layout.GetChildAt (i) as Button;
					if (button != null) {
						button.TranslationX = -width;
						button.Animate ().TranslationX (0).SetDuration (duration + delay * i).Start ();
					}
				}
			}

			if (finished != null) {
				finished ();
			}
		}
	}
}
