using Xamarin.Forms;

namespace Core
{
	/// <summary>
	/// Tan palette. Buttons and action text reuse the navigation colour, but icons differ.
	/// </summary>
	public class TanTheme:BaseTheme
	{
		public TanTheme ()
		{
			NavigationBgColor = Color.FromHex ("#b2a794");
			SecondaryNavigationBgColor = Color.FromHex ("#404040");
			ButtonPrimaryColor = NavigationBgColor;
            ActionTextColor = NavigationBgColor;
            IconColor = Color.FromHex("#aa946d");
        }
	}
}
