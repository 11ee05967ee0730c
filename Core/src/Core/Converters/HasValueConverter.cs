using System;
using System.Globalization;
using Glad.Api.Models;
using Xamarin.Forms;

namespace Core.Views
{
	/// <summary>
	/// True when the bound value is there: a string with more than whitespace, or any non-null value.
	/// </summary>
	public class HasValueConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			var text = value as string;
			return text != null ? text.HasValue () : value != null;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException ();
		}
	}
}

namespace Core.Converters
{
	/// <summary>
	/// Gives one colour for true and the other for false.
	/// </summary>
	public class ColorConverter : IValueConverter
	{
		readonly Color trueColor;
		readonly Color falseColor;

		public ColorConverter (Color trueColor, Color falseColor)
		{
			this.trueColor = trueColor;
			this.falseColor = falseColor;
		}

		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value is bool && (bool)value ? trueColor : falseColor;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException ();
		}
	}
}
