using Core.Views;
using Xamarin.Forms;
using ViewExtensions = Core.Views.ViewExtensions;

namespace Core.Pages
{
	/// <summary>
	/// The detail's first page: the stay that the side menu's header shows.
	/// </summary>
	public class MyStayPage : BasePage
	{
		public MyStayPage ()
		{
			this.SetBinding (TitleProperty, "MenuHeaderModel.Title");
			Content = new StackLayout {
				Padding = 20,
				Children = {
					ViewExtensions.CreateLabel (null, "MenuHeaderModel.SubTitle", "TitleTextStyle"),
					ViewExtensions.CreateLabel (null, "MenuHeaderModel.Location", "TextStyle"),
					ViewExtensions.CreateLabel (null, "MenuHeaderModel.Temperature", "TextStyle")
				}
			};
		}
	}
}
