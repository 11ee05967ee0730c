/*
 * Shows a heart icon that toggles a favorite. The view is visible only when FavoriteModel.Action
 * passes HasValueConverter. The icon color follows FavoriteModel.IsFavorited through
 * ColorConverter, choosing between a fixed hex color and the theme icon color, and a tap runs
 * FavoriteCommand.
 */
using System;

using Xamarin.Forms;

namespace Core.Views
{
    public class FavoriteToggleButton : BaseView
    {
        public FavoriteToggleButton()
        {
            var iconLabel = ViewExtensions.CreateIconLabel(Color.Gray, IconLabel.FontAwesome, FontAwesome.Heart, null, null, 30);
            this.SetBinding(
                IsVisibleProperty,
                new Binding("FavoriteModel.Action", converter: new HasValueConverter()));
            iconLabel.SetBinding(Label.TextColorProperty,
                new Binding("FavoriteModel.IsFavorited", BindingMode.OneWay, new Core.Converters.ColorConverter(Color.FromHex("#FF3735"), Theme.Current.IconColor)));
            iconLabel.SetTapCommand("FavoriteModel.FavoriteCommand");

        
            Content = iconLabel;

        }
    }
}
