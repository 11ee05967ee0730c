/*
 * Extends the Forms text entry with bindable settings for border, placeholder colour, spellcheck,
 * auto-capitalisation and return key, plus two swipe callbacks. Each property reads and writes
 * through its BindableProperty, whose registered defaults are: border shown, default colour,
 * spellcheck not disabled, no auto-caps and the default return key. Setters return early on an
 * equal value; otherwise they store it and raise PropertyChanged by name. The internal swipe
 * methods invoke the matching callback with this entry as the sender. The font family comes from
 * the current theme at construction.
 */
using System;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace Core.Views
{
	public class ExtendedEntry : Entry
	{
		public static readonly BindableProperty HasBorderProperty =
			BindableProperty.Create("HasBorder",
				typeof(bool),
				typeof(ExtendedEntry),
				true);

		public static readonly BindableProperty PlaceholderTextColorProperty =
			BindableProperty.Create("PlaceholderTextColor",
				typeof(Color),
				typeof(ExtendedEntry),
				Color.Default);

		public static readonly BindableProperty DisableSpellcheckProperty = 
			BindableProperty.Create("DisableSpellcheck",
									typeof(bool), 
									typeof(ExtendedEntry),
									false);

		public static readonly BindableProperty AutoCapsProperty = 
					BindableProperty.Create("AutoCaps",
										typeof(AutoCapitalizationType), 
										typeof(ExtendedEntry),
										AutoCapitalizationType.None);

		public static readonly BindableProperty ReturnKeyTypeProperty =
			BindableProperty.Create("ReturnKeyType",
				typeof(ReturnKeyType),
				typeof(ExtendedEntry),
				ReturnKeyType.Default);

		/// <summary>
		/// These are public delegate fields, not events, so any holder can assign, replace or
		/// invoke them.
		/// </summary>
		public EventHandler LeftSwipe;
		public EventHandler RightSwipe;

		public ExtendedEntry() : base()
		{
			// The theme font is read only once, when the entry is created.
			FontFamily = Theme.Current.FontFamily;
		}

		public bool DisableSpellcheck {
			get { return (bool)GetValue(DisableSpellcheckProperty); }
			set {
				// Equal values are skipped, so no change notification is raised for them.
				if (DisableSpellcheck == value)
					return;
				SetValue(DisableSpellcheckProperty, value);
				OnPropertyChanged("DisableSpellcheck");
			}
		}

		public bool HasBorder {
			get { return (bool)GetValue(HasBorderProperty); }
			set {
				if (HasBorder == value)
					return;
				SetValue(HasBorderProperty, value);
				OnPropertyChanged("HasBorder");
			}
		}

		public Color PlaceholderTextColor {
			get { return (Color)GetValue(PlaceholderTextColorProperty); }
			set {
				if (PlaceholderTextColor == value)
					return;
				SetValue(PlaceholderTextColorProperty, value);
				OnPropertyChanged("PlaceholderTextColor");
			}
		}

		public AutoCapitalizationType AutoCaps {
			get {
				return (AutoCapitalizationType)GetValue(AutoCapsProperty);
			}
			set {
				if (AutoCaps == value)
					return;
				SetValue(AutoCapsProperty, value);
				OnPropertyChanged("AutoCaps");
			}
		}

		public ReturnKeyType ReturnKeyType {
			get { return (ReturnKeyType)GetValue(ReturnKeyTypeProperty); }
			set {
				if (ReturnKeyType == value)
					return;
				SetValue(ReturnKeyTypeProperty, value);
				OnPropertyChanged("ReturnKeyType");
			}
		}

		internal void OnLeftSwipe(object sender, EventArgs e)
		{
			// The local copy keeps the null check and the call working on the same delegate.
			var handler = LeftSwipe;
			if (handler != null)
				handler(this, e);
		}

		internal void OnRightSwipe(object sender, EventArgs e)
		{
			var handler = RightSwipe;
			if (handler != null)
				handler(this, e);
		}

	}
}
