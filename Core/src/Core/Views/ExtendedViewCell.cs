/*
 * Declares a ViewCell subclass that adds no behavior of its own.
 */
using Xamarin.Forms;
using Core.ViewModels;

namespace Core.Views
{
	public class ExtendedViewCell : ViewCell
	{
		public ExtendedViewCell ()
		{
		}
	}
}
