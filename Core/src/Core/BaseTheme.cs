/*
 * Holds the colours and fonts that pages and styles read. The constructor sets shared defaults, a
 * derived theme then sets its own palette in its constructor, and ApplyOverrides replaces any
 * writable property by name. Overrides only win if they are applied after the constructors have
 * run, since a constructor assignment would replace them.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace Core
{
	/// <summary>
	/// Colours and fonts shared by every theme; each theme sets its own palette in its constructor.
	/// </summary>
	public class BaseTheme
	{
		public BaseTheme ()
		{
			TextColor = Color.FromHex ("#4a4a4a");
			DarkTextColor = Color.FromHex ("#222222");
			NavigationTextColor = Color.White;
			ButtonSecondaryColor = Color.FromHex ("#e0e0e0");
			// ButtonSecondaryTextColor and SplashTextColor take DarkTextColor's value at this
			// moment, because Color is a struct. Changing DarkTextColor later, in a subclass or
			// through an override, leaves them unchanged.
			ButtonSecondaryTextColor = DarkTextColor;
			BorderedButtonBackgroundColor = Color.White;
			BorderColor = Color.FromHex ("#dddddd");
			LightBackgroundColor = Color.FromHex ("#f5f5f5");
			StarSelectedColor = Color.FromHex ("#ffb400");
			StarUnselectedColor = Color.FromHex ("#dddddd");
			SplashTextColor = DarkTextColor;
			FontFamily = "Roboto";
			FontFamilyMedium = "Roboto-Medium";
		}

		/// <summary>
		/// NavigationBgColor, SecondaryNavigationBgColor, ButtonPrimaryColor, ActionTextColor and
		/// IconColor are not set here, so they stay default(Color) unless a theme or an override
		/// sets them.
		/// </summary>
		public Color NavigationBgColor { get; set; }
		public Color SecondaryNavigationBgColor { get; set; }
		public Color NavigationTextColor { get; set; }
		public Color ButtonPrimaryColor { get; set; }
		public Color ButtonSecondaryColor { get; set; }
		public Color ButtonSecondaryTextColor { get; set; }
		public Color BorderedButtonBackgroundColor { get; set; }
		public Color ActionTextColor { get; set; }
		public Color IconColor { get; set; }
		public Color TextColor { get; set; }
		public Color DarkTextColor { get; set; }
		public Color BorderColor { get; set; }
		public Color LightBackgroundColor { get; set; }
		public Color StarSelectedColor { get; set; }
		public Color StarUnselectedColor { get; set; }
		public Color SplashTextColor { get; set; }
		public string FontFamily { get; set; }
		public string FontFamilyMedium { get; set; }

		/// <summary>
		/// PrimaryColor is read-only and follows NavigationBgColor, so setting NavigationBgColor is
		/// the way to change it.
		/// </summary>
		public Color PrimaryColor {
			get { return NavigationBgColor; }
		}

		public string TextColorHex {
			get { return TextColor.ToHex (); }
		}

		/// <summary>
		/// Sets each property named by a key to its value; an unknown name or a null map changes nothing.
		/// </summary>
		public void ApplyOverrides (IDictionary<string, object> overrides)
		{
			if (overrides == null)
				return;
			foreach (var pair in overrides) {
				// Names are matched case-sensitively. PrimaryColor and TextColorHex have no
				// setter, so they are skipped. A value of the wrong type, such as a string for a
				// Color property, makes SetValue throw.
				var property = GetType ().GetProperty (pair.Key);
				if (property != null && property.CanWrite)
					property.SetValue (this, pair.Value);
			}
		}
	}
}
