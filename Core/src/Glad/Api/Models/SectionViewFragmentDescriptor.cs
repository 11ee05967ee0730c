/*
 * Defines the section fragments that a SectionViewListDescriptor stacks into one screen.
 * SectionViewFragmentDescriptor supplies the shared Title, SubTitle and Image, and each concrete
 * subclass adds its own content and carries a View attribute whose Type string identifies it. The
 * action bar and action list share the Actions list of SectionViewActionsFragmentDescriptor and
 * differ only in that Type. Fragments can point onward through nested ViewDescriptor values, paths
 * or device actions.
 */
using System;
using System.Collections.Generic;
using Glad.Api.Models.Actions;


namespace Glad.Api.Models
{
    [View(Type="section-view-action-bar")]
    public class SectionViewActionBarFragmentDescriptor : SectionViewActionsFragmentDescriptor
    {

    }

    [View(Type="section-view-action-list")]
    public class SectionViewActionListFragmentDescriptor : SectionViewActionsFragmentDescriptor
    {

    }

    /// <summary>
    /// Has no View attribute of its own, nor does its base, so only its tagged subclasses carry a
    /// Type.
    /// </summary>
    public class SectionViewActionsFragmentDescriptor : SectionViewFragmentDescriptor
    {
        public SectionViewActionsFragmentDescriptor()
        {
            Actions = new List<ActionDetail>();
        }

        public List<ActionDetail> Actions { get; set; }
    
    }

    public class ActionDetail {
        public ActionDetail() { }
        /// <summary>
        /// Sets only Title and Icon; View and DeviceAction stay null.
        /// </summary>
        public ActionDetail(string title, string icon){
            Title = title;
            Icon  = icon;
        }
        public string Icon { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// An action can hold both a View and a DeviceAction; nothing in this class chooses between
        /// them.
        /// </summary>
        public ViewDescriptor View { get; set; }

        public BaseAction DeviceAction { get; set; }

    }

    /// <summary>
    /// Declares no members beyond the inherited ones; its Type alone sets it apart.
    /// </summary>
    [View(Type ="section-view-address")]
    public class SectionViewAddressFragmentDescriptor : SectionViewFragmentDescriptor
    {
        public SectionViewAddressFragmentDescriptor()
        {
        }
    }


    public class SectionViewFragmentDescriptor : ViewFragmentDescriptor
    {
        
        public SectionViewFragmentDescriptor()
        {
        }

        
        public string Title { get; set; }

        public string SubTitle {get;set;}

        public string Image {get;set;}

        
    }

    [View(Type = "section-view-image")]
    public class SectionViewImageFragmentDescriptor : SectionViewFragmentDescriptor
    {
        public SectionViewImageFragmentDescriptor()
        {
            
        }

    }
    

    [View(Type = "section-view-list")]
    public class SectionViewListDescriptor : ViewDescriptor
    {

        public SectionViewListDescriptor()
        {
            // Sections starts empty; NoResults stays null until set.
            Sections = new List<SectionViewFragmentDescriptor>();
        }

        public List<SectionViewFragmentDescriptor> Sections { get; set; }

        public NoResultsView NoResults {
            get;
            set;
        }
    }

    [View(Type = "section-view-list-section")]
    public class SectionViewListSectionFragmentDescriptor : SectionViewFragmentDescriptor
    {
        public SectionViewListSectionFragmentDescriptor()
        {
            Items = new List<Item>();
        }
        /// <summary>
        /// SectionTitle is separate from the inherited Title, so the two can hold different text.
        /// </summary>
        public string SectionTitle { get; set; }

        public string Icon { get; set; }

       

        public List<Item> Items { get; set; }
    }

    public class Item {
        public Item() { }

        public string Icon { get; set; }

        public string Title { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// A plain string here, whereas TabPage.Adornment uses the Adornment type.
        /// </summary>
        public string Adornment{ get; set; }

        public ViewDescriptor View { get; set; }
    }

    /// <summary>
    /// Like MapViewDescriptor but as a fragment and without a zoom level; Points is left null by
    /// the constructor.
    /// </summary>
    [View(Type = "section-view-map-view")]
    public class SectionViewMapViewFragmentDescriptor : SectionViewFragmentDescriptor
    {
        public SectionViewMapViewFragmentDescriptor()
        {
        }
        public MapPoint Center { get; set; }

        public MapPoint[] Points { get; set; }
    }


    [View(Type="section-view-review")]
    public class SectionViewReviewFragmentDescriptior : SectionViewFragmentDescriptor
    {
        public SectionViewReviewFragmentDescriptior()
        {

        }

        public string Guest {get;set;}

        /// <summary>
        /// Nullable double, so a review may have no rating or a fractional one such as 4.5; Date is
        /// a preformatted string.
        /// </summary>
        public double? Stars {get;set;}

        public string Content {get;set;}

        public string Date {get;set;}
    }

    [View(Type="section-view-text-block")]
    public class SectionViewTextBlockFragmentDescriptor : SectionViewFragmentDescriptor
    {

        public SectionViewTextBlockFragmentDescriptor()
        {
        }

        public string Content { get; set; }

        public ViewDescriptor View { get; set; }
    }

    [View(Type="section-view-title")]
    public class SectionViewTitleFragmentDescriptor : SectionViewFragmentDescriptor
    {

        public SectionViewTitleFragmentDescriptor()
        {
            
        }

        public string Content { get; set; }

        public string ReviewContent {get;set;}

        public string Distance {get;set;}

        /// <summary>
        /// ReviewStars is a string, unlike the nullable double Stars on the review fragment.
        /// </summary>
        public String ReviewStars {get;set;}

        public ViewDescriptor View { get; set; }

        public FavoriteAction Favorite {
            get;
            set;
        }
    }
}
