/*
 * Builds the side menu page in code. A header grid shows a background image, title, weather and
 * location bound to MenuHeaderModel, a list shows the items bound to MenuItems, and in explore
 * mode a switch-area bar is added. All bindings resolve against the page's BindingContext, which
 * the constructor never sets, so it must be supplied from outside before anything appears. Tapping
 * a row updates MenuSelection, which raises PropertyChanged and then calls the MenuItemChanged
 * delegate.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Core.Models;
using Core.Resx;
using Core.Views.Cells;
using Xamarin.Forms;

namespace Core.Views {
  public class SideMenuPage : ContentPage {
    /// <summary>
    /// Called with the new selection after MenuSelection changes. This is a plain delegate field,
    /// so assigning to it with = replaces any earlier callback.
    /// </summary>
    public Action<MenuItemModel> MenuItemChanged;
    MenuItemModel menuSelection;
    ListView menuList;
    public SideMenuPage() {
      Title = " ";
      Icon = "menu.png";

      BackgroundColor = Color.FromHex( "#ffffff" );

      var wStack = new StackLayout {
        Spacing = 0,
        Padding = 0,
        VerticalOptions = LayoutOptions.FillAndExpand,
        BackgroundColor = BackgroundColor
      };

      var listView = new ListView {
        RowHeight = 50,
        BackgroundColor = Color.Transparent
      };
      MenuList = listView;
      listView.SeparatorColor = Color.Transparent;
      // Items come from a MenuItems property on the binding context, and each is rendered by a
      // MenuItemCell.
      listView.SetBinding( ItemsView<Cell>.ItemsSourceProperty, "MenuItems" );
      listView.ItemTemplate = new DataTemplate( typeof( MenuItemCell ) );

      var header = new Grid {
        Padding = 0,
        HeightRequest = 140,
        MinimumHeightRequest = 140,
        HorizontalOptions = LayoutOptions.FillAndExpand,
        ColumnSpacing = 0,
      };
      header.ColumnDefinitions.Add( new ColumnDefinition() );
      // Column 0 takes the remaining width. Column 1 is a fixed 40-unit strip that only the
      // background image and the status-bar overlay span.
      header.ColumnDefinitions.Add( new ColumnDefinition() { Width = 40 } );

      // Row 0 matches the device status bar so the title starts below it. For example, with a
      // 20-unit status bar, the 140-unit header minus the 60-unit title row leaves 60 for the
      // weather row.
      var statusBarHeight = DependencyService.Get<Services.IDevice>().GetStatusBarHeight();
      header.RowDefinitions.Add( new RowDefinition() { Height = statusBarHeight } );
      header.RowDefinitions.Add( new RowDefinition() { Height = 60 } );
      header.RowDefinitions.Add( new RowDefinition() );

      var backgroundImage = new Image {
        HorizontalOptions = LayoutOptions.FillAndExpand,
        VerticalOptions = LayoutOptions.FillAndExpand,
        Aspect = Aspect.AspectFill,
        BackgroundColor = Theme.Current.NavigationBgColor
      };
      backgroundImage.SetBinding( Image.SourceProperty, "MenuHeaderModel.BackgroundImage" );
      // Spans all three rows and both columns as a backdrop, and is added first so later children
      // draw over it.
      header.AddView( backgroundImage, row: 0, col: 0, colspan: 2, rowspan: 3 );

      var titleStack = new StackLayout {
        Padding = new Thickness( 10, 0, 0, 0 ),
        HorizontalOptions = LayoutOptions.FillAndExpand
      };
      titleStack.Children.Add( ViewExtensions.CreateLabel( null, "MenuHeaderModel.Title", "MenuTitleStyle" ) );
      titleStack.Children.Add( ViewExtensions.CreateLabel( null, "MenuHeaderModel.SubTitle", "MenuTitleBoldStyle" ) );
      header.AddView( titleStack, row: 1, col: 0 );

      var weatherStack = new StackLayout {
        Padding = new Thickness( 10, 0, 0, 10 ),
        HorizontalOptions = LayoutOptions.FillAndExpand,
        Orientation = StackOrientation.Horizontal
      };

      var iconLabel = ViewExtensions.CreateIconLabel( Color.White, IconLabel.Icons, null, "MenuHeaderModel.WeatherIcon", null, 20 );
      iconLabel.VerticalOptions = LayoutOptions.End;
      iconLabel.VerticalTextAlignment = TextAlignment.End;
      var tempLabel = ViewExtensions.CreateLabel( null, "MenuHeaderModel.Temperature", "MenuTitleStyle" );
      tempLabel.VerticalOptions = LayoutOptions.End;
      tempLabel.VerticalTextAlignment = TextAlignment.End;

      // Each label's visibility comes from the same property it displays, passed through
      // HasValueConverter.
      iconLabel.SetBinding( VisualElement.IsVisibleProperty, new Binding( "MenuHeaderModel.WeatherIcon", converter: new HasValueConverter() ) );
      tempLabel.SetBinding( VisualElement.IsVisibleProperty, new Binding( "MenuHeaderModel.Temperature", converter: new HasValueConverter() ) );

      weatherStack.Children.Add( iconLabel );
      weatherStack.Children.Add( tempLabel );

      var locationLabel = ViewExtensions.CreateLabel( null, "MenuHeaderModel.Location", "MenuTitleStyle" );
      locationLabel.FontSize = 12;
      locationLabel.VerticalOptions = LayoutOptions.End;
      locationLabel.VerticalTextAlignment = TextAlignment.End;
      weatherStack.Children.Add( locationLabel );
      header.AddView( weatherStack, row: 2, col: 0 );

      wStack.Children.Add( header );
      wStack.Children.Add( listView );

      // Clearing SelectedItem removes the row highlight and lets the same row be tapped again. The
      // null it sets raises ItemSelected once more, so MenuSelection becomes null and
      // MenuItemChanged is also called with null.
      listView.ItemSelected += ( sender, args ) => {
        var menuItem = listView.SelectedItem as MenuItemModel;
        MenuSelection = menuItem;
        listView.SelectedItem = null;
      };

      var statusBarOverlay = new BoxView {
        VerticalOptions = LayoutOptions.FillAndExpand,
        HorizontalOptions = LayoutOptions.FillAndExpand,
        Opacity = 0.5,
        BackgroundColor = Device.OnPlatform(Color.Transparent, Color.Black, Color.Transparent)
      };

      header.AddView( statusBarOverlay, row: 0, col: 0, colspan: 2 );
      // IsExplore is read once during construction, so a later change to it neither adds nor
      // removes the switch-area bar.
      if( IdentityContext.Current.IsExplore ) {
        var switchIconLabel = ViewExtensions.CreateIconLabel( Color.White, IconLabel.FontAwesome, FontAwesome.Retweet, size: 16 );
        switchIconLabel.WidthRequest = 24;
        switchIconLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        switchIconLabel.VerticalTextAlignment = TextAlignment.Center;
        var titleLabel = ViewExtensions.CreateLabel( Strings.SwitchArea, style: "listTitleStyle" );
        titleLabel.TextColor = Color.White;
        titleLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
        titleLabel.VerticalTextAlignment = TextAlignment.Center;

        var switchAreaStack = new StackLayout {
          Padding = 10,
          BackgroundColor = Color.Black,
          Orientation = StackOrientation.Horizontal,
          VerticalOptions = LayoutOptions.End,
        };
        switchAreaStack.Children.Add( switchIconLabel );
        switchAreaStack.Children.Add( titleLabel );
        // The bar is visible only while AllowAreaSelecting is true.
        switchAreaStack.SetBinding( IsVisibleProperty, new Binding( "MenuHeaderModel.AllowAreaSelecting" ) );
        wStack.Children.Add( switchAreaStack );
        switchAreaStack.SetTapCommand( "SwitchAreaCommand" );
      }
      Content = wStack;
    }

    public MenuItemModel MenuSelection {
      get { return menuSelection; }
      set {
        // Compares references, so reassigning the current item fires neither the event nor the
        // callback.
        if( menuSelection == value )
          return;
        menuSelection = value;
        OnPropertyChanged( "MenuSelection" );

        // Runs after PropertyChanged, so bindings already hold the new value when the callback
        // runs.
        if( MenuItemChanged != null )
          MenuItemChanged( menuSelection );
      }
    }

    public ListView MenuList {
      get { return menuList; }
      set {
        if( menuList == value )
          return;
        menuList = value;
        OnPropertyChanged( "MenuList" );
      }
    }
  }
}
