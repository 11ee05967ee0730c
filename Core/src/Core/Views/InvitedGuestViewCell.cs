/*
 * Builds the list row for one invited guest. It is a fixed-height cell whose grid binds the
 * guest's title and subtitle and shows a trash icon that runs the item's delete command.
 */
using Xamarin.Forms;
using Core.ViewModels;

namespace Core.Views
{
	public class InvitedGuestViewCell : ViewCell
	{
		public static readonly int RowHeight = 60;

		public InvitedGuestViewCell()
		{
			Height = RowHeight;

			View = new InvitedGuestItemView();
		}
	}

	public class InvitedGuestItemView : Grid
	{
		public InvitedGuestItemView()
		{
			Padding = new Thickness (10, 5);
	
			ColumnDefinitions.Add (new ColumnDefinition());
			ColumnDefinitions.Add (new ColumnDefinition { Width = 30 });
			RowDefinitions.Add (new RowDefinition { Height = 30 });
			// Rows of 30 and 20 plus 5 of padding above and below add up to 60, the cell's
			// RowHeight.
			RowDefinitions.Add (new RowDefinition { Height = 20 });

			var title = ViewExtensions.CreateLabel(null, "Guest.Title", "listTitleStyle");
			this.AddView(title, 0, 0);

			var subtitle = ViewExtensions.CreateLabel(null, "Guest.SubTitle", "SmallTextStyle");
			this.AddView(subtitle, 1, 0);
				
			var icon = ViewExtensions.CreateIconLabel(Color.Gray, IconLabel.FontAwesome, FontAwesome.Trash, size: 20);

			// The tap is wired by name to DeleteItemCommand, which InvitedGuestItemViewModel
			// exposes.
			icon.SetTapCommand ("DeleteItemCommand");
			icon.VerticalOptions = LayoutOptions.CenterAndExpand;

			this.AddView(icon, 0, 1, 0, 2);
		}
	}
}
