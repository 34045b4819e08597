using System.Drawing;
using System.IO;
using System.Windows.Input;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace FindTheCat2
{
	/// <summary>
	/// Shows a photo from the assets, and runs FindCommand with the point that is touched. The layouts give it the
	/// matrix scale type, so a point of the view is the same point of the photo.
	/// </summary>
	public class PhotoView : ImageView
	{
		private string photo;

		public PhotoView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Touch += (sender, e) => {
				if (e.Event.Action == MotionEventActions.Down && FindCommand != null) {
					FindCommand.Execute (new Point ((int)e.Event.GetX (), (int)e.Event.GetY ()));
				}
			};
		}

		public ICommand FindCommand { get; set; }

		public string Photo {
			get { return photo; }
			set {
				photo = value;
				if (photo == null) {
					SetImageDrawable (null);
					return;
				}
				using (Stream stream = Context.Assets.Open (photo)) {
					SetImageDrawable (Drawable.CreateFromStream (stream, photo));
				}
			}
		}
	}
}
