/*
 * Extension helpers that read a tagged value from a MyStay's resource lists and map icon names
 * through Icons.GetIcon.
 */
using Glad.Api.Models;
using System.Linq;
using Glad.Api.Models.Base;

namespace Core {
  public static class ModelExtensions {
    public static string GetResource( this MyStay myStay, string tag ) {
      // A missing stay, list or tag yields an empty string here, whereas GetPathResource yields
      // null in the same cases.
      string value = string.Empty;
      if( myStay != null && myStay.Resources != null ) {
        // The first match wins, so a duplicate tag later in the list is ignored.
        var resource = myStay.Resources.FirstOrDefault( t => t.Tag == tag );
        if( resource != null )
          value = resource.Value;
      }
      return value;
    }

    public static string GetPathResource( this MyStay myStay, string tag ) {
      string value = null;
      if( myStay != null && myStay.PathResources != null ) {
        var resource = myStay.PathResources.FirstOrDefault( t => t.Tag == tag );
        if( resource != null )
          value = resource.Value;
      }
      return value;
    }

    public static string ToIcon( this string iconName, string prefix = "" ) {
      // The prefix is prepended before lookup, e.g. prefix "wi-" and name "sun" look up "wi-sun".
      return Icons.GetIcon( prefix + iconName );
    }
  }
}
