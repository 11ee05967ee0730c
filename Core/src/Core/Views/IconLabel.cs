/*
 * Label subclass adding two font-name constants and no behaviour.
 */
using Xamarin.Forms;

namespace Core.Views
{
	public class IconLabel : Label
	{
		public const string FontAwesome = "FontAwesome";
		public const string Icons = "icons";

		public IconLabel() : base()
		{
		}

	}
}
