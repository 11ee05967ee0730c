using Xamarin.Forms;

namespace Core.Views
{
	/// <summary>
	/// Builders for the labels and buttons the views share, bound by path to the binding context.
	/// </summary>
	public static class ViewExtensions
	{
		public static IconLabel CreateIconLabel (Color color, string fontFamily, string text = null, string binding = null, string style = null, double size = 15)
		{
			var label = (IconLabel)Style (new IconLabel { TextColor = color, FontFamily = fontFamily, Text = text, FontSize = size }, binding, style);
			return label;
		}

		public static Label CreateLabel (string text = null, string binding = null, string style = null, string fontFamily = null)
		{
			var label = new Label { Text = text };
			if (fontFamily != null)
				label.FontFamily = fontFamily;
			return (Label)Style (label, binding, style);
		}

		public static Button CreateButton (string text, string binding, string command, object commandParameter = null, string style = null)
		{
			var button = new Button { Text = text, CommandParameter = commandParameter };
			if (command != null)
				button.SetBinding (Button.CommandProperty, command);
			if (binding != null)
				button.SetBinding (Button.TextProperty, binding);
			if (style != null)
				button.Style = (Style)Application.Current.Resources [style];
			return button;
		}

		static Label Style (Label label, string binding, string style)
		{
			if (binding != null)
				label.SetBinding (Label.TextProperty, binding);
			if (style != null)
				label.Style = (Style)Application.Current.Resources [style];
			return label;
		}

		/// <summary>
		/// Places the view in the grid's cell; a span of 0 leaves the span unset.
		/// </summary>
		public static void AddView (this Grid grid, View view, int row, int col, int colspan = 0, int rowspan = 0)
		{
			Grid.SetRow (view, row);
			Grid.SetColumn (view, col);
			if (colspan > 0)
				Grid.SetColumnSpan (view, colspan);
			if (rowspan > 0)
				Grid.SetRowSpan (view, rowspan);
			grid.Children.Add (view);
		}

		/// <summary>
		/// A tap on the view runs the command at the given path of its binding context.
		/// </summary>
		public static void SetTapCommand (this View view, string path)
		{
			var tap = new TapGestureRecognizer ();
			tap.SetBinding (TapGestureRecognizer.CommandProperty, path);
			view.GestureRecognizers.Add (tap);
		}
	}
}
