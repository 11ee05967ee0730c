/*
 * Overrides BaseTheme colors with fixed values, reusing the navigation background for primary
 * buttons, action text and icons.
 */
using Xamarin.Forms;

namespace Core
{
	public class GreenTheme:BaseTheme
	{
		public GreenTheme ()
		{
			NavigationBgColor = Color.FromHex ("#6dad50");
			SecondaryNavigationBgColor = Color.FromHex ("#86bc69");
			ButtonPrimaryColor = NavigationBgColor;
            ActionTextColor = NavigationBgColor;
            IconColor = NavigationBgColor;
        }
	}
}
