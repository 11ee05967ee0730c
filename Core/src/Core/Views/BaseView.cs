/*
 * Declares small view types, the return-key and capitalisation enums that the entry controls use,
 * and the icon font's glyph constants.
 */
using Xamarin.Forms;

namespace Core.Views
{
	public class BaseView : ContentView
	{
	}

	public class HtmlLabel : Label
	{
		/// <summary>
		/// Nothing in this class reads TextColorHex; it is only a bindable string.
		/// </summary>
		public static readonly BindableProperty TextColorHexProperty =
			BindableProperty.Create ("TextColorHex", typeof(string), typeof(HtmlLabel), null);

		public string TextColorHex {
			get { return (string)GetValue (TextColorHexProperty); }
			set { SetValue (TextColorHexProperty, value); }
		}
	}

	public class ExtendedButton : Button
	{
	}

	/// <summary>
	/// FloatingLabelControl forwards values of this enum and of AutoCapitalizationType to its
	/// ExtendedEntry.
	/// </summary>
	public enum ReturnKeyType
	{
		Default,
		Next,
		Done
	}

	public enum AutoCapitalizationType
	{
		None,
		Words
	}

	/// <summary>
	/// The icon font's glyphs.
	/// </summary>
	public static class FontAwesome
	{
		public const string Heart = "\uf004";
		public const string Star = "\uf005";
		public const string Retweet = "\uf079";
		public const string StarHalf = "\uf089";
		public const string Trash = "\uf1f8";
	}
}
