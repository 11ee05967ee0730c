/*
 * Bindable header data for the side menu. Each setter stores the new value and raises
 * PropertyChanged only when it differs from the current one, so bound views refresh without
 * redundant notifications. SideMenuPage binds its header image and labels to these properties
 * through a MenuHeaderModel path on its binding context.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Core.Models {
  public class MenuHeaderModel : INotifyPropertyChanged {
    string subTitle;
    string title;
    string weatherIcon;
    string backgroundImage;
    string temperature;
    string location;
    bool allowAreaSelecting;

    public string SubTitle {
      get { return subTitle; }
      set {
        // The static string.Equals compares ordinally and treats two nulls as equal, so setting
        // null over null raises nothing.
        if( string.Equals( subTitle, value ) )
          return;
        subTitle = value;
        // The name is passed as a literal even though CallerMemberName would supply it, so it must
        // be updated by hand if the property is renamed.
        OnPropertyChanged( "SubTitle" );
      }
    }

    public string Title {
      get { return title; }
      set {
        if( string.Equals( title, value ) )
          return;
        title = value;
        OnPropertyChanged( "Title" );
      }
    }

    public string WeatherIcon {
      get { return weatherIcon; }
      set {
        if( string.Equals( weatherIcon, value ) )
          return;
        weatherIcon = value;
        OnPropertyChanged( "WeatherIcon" );
      }
    }

    public string BackgroundImage {
      get { return backgroundImage; }
      set {
        if( string.Equals( backgroundImage, value ) )
          return;
        backgroundImage = value;
        OnPropertyChanged( "BackgroundImage" );
      }
    }

    public string Temperature {
      get { return temperature; }
      set {
        if( string.Equals( temperature, value ) )
          return;
        temperature = value;
        OnPropertyChanged( "Temperature" );
      }
    }

    public string Location {
      get { return location; }
      set {
        if( string.Equals( location, value ) )
          return;
        location = value;
        OnPropertyChanged( "Location" );
      }
    }

    public bool AllowAreaSelecting {
      get { return allowAreaSelecting; }
      set {
        if( allowAreaSelecting == value )
          return;
        allowAreaSelecting = value;
        OnPropertyChanged( "AllowAreaSelecting" );
      }
    }

    /// <summary>
    /// NonSerialized on the compiler-generated backing field keeps subscribers out of any
    /// serialization of the model.
    /// </summary>
    [field: NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    public virtual void OnPropertyChanged( [CallerMemberName] string propertyName = null ) {
      // Copying the delegate to a local first means a handler that unsubscribes between the null
      // check and the call cannot cause a null invocation.
      PropertyChangedEventHandler eventHandler = PropertyChanged;
      if( eventHandler == null )
        return;
      eventHandler( this, new PropertyChangedEventArgs( propertyName ) );
    }
  }
}
