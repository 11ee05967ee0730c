using Xamarin.Forms;

namespace Core
{
	/// <summary>
	/// Red palette. Buttons and action text reuse the navigation colour, but icons differ.
	/// </summary>
	public class RedTheme:BaseTheme
	{
		public RedTheme ()
		{
			NavigationBgColor = Color.FromHex ("#eb5651");
			SecondaryNavigationBgColor = Color.FromHex ("#404040");
			ButtonPrimaryColor = NavigationBgColor;
            ActionTextColor = NavigationBgColor;
            IconColor = Color.FromHex("#676767");
		}
	}
}
