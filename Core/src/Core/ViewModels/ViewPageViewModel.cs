using System;
using System.Threading.Tasks;
using Core.Data;
using Glad.Api.Models;
using Refit;

namespace Core.ViewModels
{
	/// <summary>
	/// A view model whose page shows the view descriptor loaded from Path.
	/// </summary>
	public class ViewPageViewModel<T> : ViewModel where T : ViewDescriptor
	{
		T _Model;
		public T Model {
			get { return _Model; }
			set { SetProperty (ref _Model, value); }
		}

		/// <summary>
		/// Called when Model has been loaded for its page.
		/// </summary>
		public virtual void ViewLoaded ()
		{
		}

		public override async Task OnAppearing ()
		{
			if (Model == null)
				await ExecuteRefreshCommand ();
		}

		public async Task ExecuteRefreshCommand ()
		{
			try {
				Model = await new ApiServiceClient ().GetView<T> (Path);
			} catch (ApiException ex) {
				HandleApiException (ex, Path);
				return;
			} catch (Exception ex) {
				HandleException (ex);
				return;
			}
			ViewLoaded ();
		}
	}

	public class GroupItemViewModel : ViewModel
	{
		public string Title { get; set; }
	}

	/// <summary>
	/// One group of a grouped list: its title and its items.
	/// </summary>
	public class GroupItemViewModel<T> : GroupItemViewModel, System.Collections.Generic.IEnumerable<T>
	{
		public System.Collections.Generic.List<T> Items { get; set; }

		public System.Collections.Generic.IEnumerator<T> GetEnumerator ()
		{
			return Items.GetEnumerator ();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}
}
