namespace CalroDex.Xamarin
{
	public interface ICalroDexDelegate
	{	
		void DidCacheAd ();
		void DidShowAd ();
		/// <summary>
		/// Of these callbacks, only this one carries data, a CalroDexError code.
		/// </summary>
		void DidFailToShowAd (CalroDexError error);
		void DidClick ();
		void DidHideAd ();
	}
}
