using Xamarin.Forms;

namespace Core.Views.Cells
{
	/// <summary>
	/// An entry of the side menu: one of the stay's menu items, or sign-out.
	/// </summary>
	public class MenuItemModel
	{
		public string Title { get; set; }
		public string Icon { get; set; }
		public string Path { get; set; }
		public bool IsSignOut { get; set; }
	}

	public class MenuItemCell : ViewCell
	{
		public MenuItemCell ()
		{
			var layout = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness (10, 0), Spacing = 10 };
			layout.Children.Add (ViewExtensions.CreateIconLabel (Theme.Current.IconColor, IconLabel.Icons, null, "Icon", null, 20));
			layout.Children.Add (ViewExtensions.CreateLabel (null, "Title", "listTitleStyle"));
			View = layout;
		}
	}
}
