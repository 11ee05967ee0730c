using Xamarin.Forms;

namespace Core
{
	/// <summary>
	/// Silver palette. Buttons, action text and icons share the navigation colour.
	/// </summary>
	public class SilverTheme:BaseTheme
	{
		public SilverTheme ()
		{
			NavigationBgColor = Color.FromHex ("#5c5c5c");
			SecondaryNavigationBgColor = Color.FromHex ("#404040");
			ButtonPrimaryColor = NavigationBgColor;
            ActionTextColor = NavigationBgColor;
            IconColor = NavigationBgColor;

        }
	}
}
