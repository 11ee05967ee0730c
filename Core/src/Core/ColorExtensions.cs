using Xamarin.Forms;

namespace Core
{
	public static class ColorExtensions
	{
		/// <summary>
		/// Lowers the luminosity by the given amount (0 to 1), keeping hue and saturation.
		/// </summary>
		public static Color Darken (this Color color, double amount)
		{
			return color.WithLuminosity (System.Math.Max (0, color.Luminosity - amount));
		}
	}
}
