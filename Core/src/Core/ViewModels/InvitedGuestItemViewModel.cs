/*
 * Wraps one InvitedGuest for display in a list row and gives that row its own delete command,
 * which hands the guest to a remove command shared with the list.
 */
using System.Windows.Input;
using Glad.Api.Models;
using Xamarin.Forms;

namespace Core.ViewModels
{
	public class InvitedGuestItemViewModel : ViewModel
	{
		InvitedGuest _Guest;
		public InvitedGuest Guest
		{
			get {
				return _Guest;
			}
			set {
				if (_Guest == value)
					return;
				
				SetProperty(ref _Guest, value);
			}
		}

		ICommand _deleteItemCommand;
		public ICommand DeleteItemCommand
		{
			get {
				return _deleteItemCommand;
			}
		}

		public InvitedGuestItemViewModel (ICommand removeCommand)
		{
			// Guest is read when the command runs, not when it is built, so the guest that is
			// removed is whichever one was assigned last.
			_deleteItemCommand = new Command (() => {
				removeCommand.Execute(Guest);
			});
		}
	}
}
