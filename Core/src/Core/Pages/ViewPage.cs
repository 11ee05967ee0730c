using Core.Views;
using Xamarin.Forms;
using ViewExtensions = Core.Views.ViewExtensions;

namespace Core.Pages
{
	/// <summary>
	/// A menu item's view: the title and subtitle of its descriptor.
	/// </summary>
	public class ViewPage : BasePage
	{
		public ViewPage ()
		{
			Content = new StackLayout {
				Padding = 20,
				Children = {
					ViewExtensions.CreateLabel (null, "Model.Title", "TitleTextStyle"),
					ViewExtensions.CreateLabel (null, "Model.SubTitle", "TextStyle")
				}
			};
		}
	}
}
