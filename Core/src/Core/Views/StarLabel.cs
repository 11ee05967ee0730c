/*
 * Draws a numeric rating as Font Awesome star glyphs. The rating comes from a binding path given
 * to the constructor, and the view is hidden while that value is null. Whenever Stars changes,
 * OnPropertyChanged builds a grid that holds a five-star row in the unselected color with the
 * filled and half stars in the selected color on top of it.
 */
using System;
using System.Text;
using Xamarin.Forms;

namespace Core.Views
{
	public class StarLabel : ContentView
	{
		public static readonly BindableProperty StarsProperty = BindableProperty.Create ("Stars", typeof(double?), typeof(StarLabel), null);
		public double? Stars
		{
			get {
				return (double?)GetValue (StarsProperty);
			}
			set {
				// The boxed values are compared, so null against null, or an equal rating, skips
				// both SetValue and the notification.
				if (double.Equals (Stars, value))
					return;

				SetValue (StarsProperty, value);
				OnPropertyChanged ();
			}
		}

		public static readonly BindableProperty FontSizeProperty = BindableProperty.Create ("FontSize", typeof(double), typeof(StarLabel), 12d);
		public double FontSize
		{
			get {
				return (double)GetValue (FontSizeProperty);
			}
			set {
				if (FontSize == value)
					return;

				SetValue (FontSizeProperty, value);
				OnPropertyChanged ();
			}
		}

		public StarLabel (string binding)
		{
			this.SetBinding (StarsProperty, binding);
			this.SetBinding (IsVisibleProperty, binding, converter: new HasValueConverter());
		}

		protected override void OnPropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			base.OnPropertyChanged (propertyName);

			// Only a Stars notification rebuilds the grid; a new FontSize shows up at the next
			// Stars change, and a null rating leaves the current content as it is.
			if(propertyName.Equals(StarsProperty.PropertyName)) {
				if (Stars.HasValue)
				{
					var grid = new Grid { Padding = 0, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
					// For 3.5, intV is 3 and fractV is 0.5, which gives three full stars followed
					// by a half star; for 4.0 no half star is added.
					int intV = (int)Stars.Value;
					double fractV = Stars.Value - intV;

					StringBuilder sb = new StringBuilder ();

					for (int i = 0; i < intV; i++) {
						sb.AppendFormat ("{0} ", FontAwesome.Star);
					}

					if (fractV > 0 && fractV < 1) {
						sb.AppendFormat ("{0} ", FontAwesome.StarHalf);
					}

					StringBuilder unsel = new StringBuilder ();
					for (int i = 0; i < 5; i++) {
						unsel.AppendFormat ("{0} ", FontAwesome.Star);
					}

					var selected = ViewExtensions.CreateIconLabel(Theme.Current.StarSelectedColor, IconLabel.FontAwesome, sb.ToString (), size: FontSize);
					var unselected = ViewExtensions.CreateIconLabel(Theme.Current.StarUnselectedColor, IconLabel.FontAwesome, unsel.ToString (), size: FontSize);

					// The unselected row is added first, so the selected glyphs are drawn over its
					// leading stars.
					grid.Children.Add (unselected);
					grid.Children.Add (selected);

					Content = grid;
				}
			}
		}
	}
}
