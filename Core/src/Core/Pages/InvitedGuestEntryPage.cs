/*
 * Makes a page whose entire content is a new InvitedGuestEntryView.
 */
using Xamarin.Forms;
using Core.ViewModels;
using Core.Views;

namespace Core.Pages
{
	public class InvitedGuestEntryPage : BasePage
	{
		public InvitedGuestEntryPage()
		{
			Content = new InvitedGuestEntryView();
		}
	}
}
