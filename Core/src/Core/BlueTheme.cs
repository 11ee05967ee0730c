/*
 * Overrides BaseTheme colors with fixed values, reusing the navigation background for primary
 * buttons and action text.
 */
using Xamarin.Forms;

namespace Core
{
	public class BlueTheme:BaseTheme
	{
		public BlueTheme ()
		{
			NavigationBgColor = Color.FromHex ("#2663b4");
			SecondaryNavigationBgColor = Color.FromHex ("#2a6ebb");
			ButtonPrimaryColor = NavigationBgColor;
            IconColor = Color.FromHex("#2c5481");
            ActionTextColor = NavigationBgColor;
		}
	}
}
