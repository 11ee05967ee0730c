/*
 * Describes list and map screens as view descriptors. ImageListViewDescriptor and
 * ListViewDescriptor carry ListItem rows, each of which may link to a path, a nested view, a map
 * point or an action. MapViewDescriptor places MapPoint markers around a center at a given zoom.
 * Each descriptor class carries a View attribute whose Type string names its kind.
 */
using System;
using System.Collections.Generic;

namespace Glad.Api.Models
{
    [View(Type = "image-list")]
    public class ImageListViewDescriptor : ViewDescriptor
    {
        /// <summary>
        /// Items and FilterGroups start empty so rows can be added at once; NoResults stays null
        /// until set.
        /// </summary>
        public ImageListViewDescriptor()
        {
            FilterGroups = new FilterGroups();
            Items = new List<ListItem>();
        }

        public bool CanBeMapped {
            get;
            set;
        }

        public List<ListItem> Items {
            get;
            set;
        }

        public FilterGroups FilterGroups {
            get;
            set;
        }

        public NoResultsView NoResults {
            get;
            set;
        }
    }

    [View(Type = "simple-list")]
    public class ListViewDescriptor : ViewDescriptor
    {
        public ListViewDescriptor()
        {            
            Items = new List<ListItem>();
        }
        
        public List<ListItem> Items { get; set; }

        public NoResultsView NoResults {
            get;
            set;
        }
    }

    public class ListItem
    {
        /// <summary>
        /// Groups starts as an empty list; the other reference fields stay null.
        /// </summary>
        public ListItem()
        {
            Groups = new List<string>();
        }   

        public int ItemId { get; set; }     

        public List<string> Groups {get;set;}

        public string Image { get; set; }

        public string Icon { get; set; }

        public string Title { get; set; }

        public string SearchKeywords { get; set; }

        
        public string Content { get; set; }

        public string Subtitle { get; set; }
                    
        public string Path { get; set; }

        public ViewDescriptor View { get; set; }

        public MapPoint Location { get; set; }

        public string PathTitle { get; set; }

        public string FilterGroupId { get; set; }

        public Glad.Api.Models.Actions.BaseAction PrimaryAction { get; set; }

        
    }

    public class MapPoint
    {
        public MapPoint() { }
        public int ItemId { get; set; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }

        public Glad.Api.Models.Actions.BaseAction Action { get; set; }
    }

    [View(Type = "map-view")]
    public class MapViewDescriptor : ViewDescriptor
    {
        /// <summary>
        /// Points is left null, unlike the list descriptors' Items, so it must be assigned before
        /// use.
        /// </summary>
        public MapViewDescriptor() { }
        public MapPoint Center { get; set; }

        public MapPoint[] Points { get; set; }

        public MapZoomLevel MapZoomLevel { get; set; }

    }


    /// <summary>
    /// Holds the zoom as two independent values, a distance in Miles and a Google Maps zoom level;
    /// nothing here converts one into the other.
    /// </summary>
    public class MapZoomLevel { 
        public MapZoomLevel() { }
        public double Miles { get; set; }

        public Int32 GoogleMapsLevel { get; set; }
    }
}
