/*
 * Builds the header row for a grouped list: a one-unit border line above a padded title label, on
 * a light background. The title is taken from the bound GroupItemViewModel.
 */
using Xamarin.Forms;

namespace Core.Views
{
    public class GroupHeaderViewCell : ViewCell
    {
        private Label label;
        public GroupHeaderViewCell()
        {
            Height = 40;

            var lineTop = new BoxView { HeightRequest = 1, BackgroundColor = Theme.Current.BorderColor, HorizontalOptions = LayoutOptions.FillAndExpand };

            var contentLayout = new StackLayout { Padding = new Thickness(0), BackgroundColor = Theme.Current.LightBackgroundColor, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand };



            label = ViewExtensions.CreateLabel(null, "Title", null, null);


            var containerView = new ContentView
            {
                Content = label,
                Padding = new Thickness(10, 5, 0, 0),
                VerticalOptions = LayoutOptions.StartAndExpand
            };


            contentLayout.Children.Add(lineTop);
            contentLayout.Children.Add(containerView);

            View = contentLayout;

        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The label text is set directly rather than through a binding. Any other binding
            // context, including null, leaves the previous text in place.
            if (BindingContext is Core.ViewModels.GroupItemViewModel group)
            {
                label.Text = group.Title;
            }
        }
    }
}
