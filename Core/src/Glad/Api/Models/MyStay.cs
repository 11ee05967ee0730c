/*
 * Models the data for a guest's stay. MyStay aggregates reservation timing, property manager,
 * rental, weather, messages, guestbook reviews, area items, custom content, menu entries and
 * feature flags, along with text and path resources stored as tag/value pairs. Nested detail
 * classes hold each part, and MyStayWatch wraps a MyStay with its own copies of several of the
 * same members. The constructors create empty lists for collection properties, while single nested
 * objects such as Reservation or Weather stay null until assigned.
 */
using Glad.Api.Models.Actions;
using System;
using System.Collections.Generic;

namespace Glad.Api.Models
{
    public class MyStay 
    {
        /// <summary>
        /// Every list property starts empty so AddResource, AddPathDetails and callers can append
        /// without a null check; PropertyManager, Weather, Rental, Counts, Guest, Reservation,
        /// AreaItems and GuestBook are left null.
        /// </summary>
        public MyStay()
        {
            Resources = new List<ResourceItem>();
            PathResources = new List<ResourceItem>();
            PropertyManagerAreaMedia = new List<LocalArea>();
            ContentItems = new List<ContentItem>();
            Messages = new List<MessageDetail>();
            CustomContent = new List<CustomCategory>();
            MenuItems = new List<MenuItem>();
        }

        /// <summary>
        /// Appends a new tag/value pair to Resources with no duplicate check: calling it twice with
        /// the same tag leaves two entries, in call order.
        /// </summary>
        public void AddResource(string tag, string value)
        {
            Resources.Add(new ResourceItem() { Tag = tag, Value = value });
        }
        /// <summary>
        /// Same as AddResource but appends to PathResources, keeping these pairs apart from the
        /// text resources.
        /// </summary>
        public void AddPathDetails(string tag, string value)
        {
            PathResources.Add(new ResourceItem() { Tag = tag, Value = value });
        }

        public List<ResourceItem> Resources { get; set; }

        public List<ResourceItem> PathResources { get; set; }

        public PropertyManagerDetails PropertyManager { get; set; }

        public WeatherDetail Weather { get; set; }

        public RentalInfo Rental { get; set; }

        public CountDetail Counts { get; set; }

        public GuestDetail Guest { get; set; }

        public string Locale { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public ResDetail Reservation { get; set; }

        public List<LocalArea> PropertyManagerAreaMedia { get; set; }

        public List<ContentItem> ContentItems { get; set; }

        public List<MessageDetail> Messages { get; set; }

        public AreaItemsDetail AreaItems { get; set; }

        public GuestBookReviews GuestBook { get; set; }

        public List<CustomCategory> CustomContent { get; set; }

        public bool IsAuthenticated { get; set; }

        public string Alias { get; set; }

        public Adornment MessageAdornment { get; set; }

        public Adornment GuestbookAdornment { get; set; }

        public Adornment FavoritesAdornment { get; set; }

        public bool ShowHighLights { get; set; }

        public GuestBookStatusEnum CurrentGuestBookStatus { get; set; }

        public String GuestbookPath { get; set; }

        public Boolean ShowAppFeedBackOnMenu { get; set; }

        public String AppFeedBackFormUrl { get; set; }
        
        public string AppFeedBackIcon { get; set; }

        public string AppFeedBackTitle { get; set; }

        public bool HideLocalSuggestionsContent { get; set; }

        public bool HideOurRentals { get; set; }

        public bool AllowAreaSelecting { get; set; }

        public List<MenuItem> MenuItems { get; set; }

        public bool AllowSelectingInviteFromContacts { get; set; }
    }


    /// <summary>
    /// Arrival and Departure are kept as strings while BookDate and the check-in and checkout times
    /// are nullable; the Is flags and the countdown values are separate settable fields, and
    /// nothing in this class keeps them consistent with the dates.
    /// </summary>
    public class ResDetail
    {
        public ResDetail()
        {

        }

        public string Arrival { get; set; }
        public string Departure { get; set; }
        public DateTime? BookDate { get; set; }
        public TimeSpan? CheckInTime { get; set; }
        public TimeSpan? CheckoutTime { get; set; }
        public bool IsPriorToArrival { get; set; }
        public bool IsPastDeparture { get; set; }
        public bool IsCheckingOutToday { get; set; }
        public bool IsInHouse { get; set; }
        public bool IsCheckInToday { get; set; }
        /// <summary>
        /// Whole-number percentage, whereas DaysUntilCheckIn is a double and can hold part of a
        /// day, such as 1.5.
        /// </summary>
        public int PercentUntilCheckIn { get; set; }
        public bool IsHere { get; set; }
        public double DaysUntilCheckIn { get; set; }

    }

    public class GuestDetail
    {
        public GuestDetail() { }
        public string First { get; set; }
        public string Last { get; set; }
    }

    public class PropertyManagerDetails
    {
        public PropertyManagerDetails() { }
        public string Name { get; set; }
        public string OurPhilosophy { get; set; }
        public string Uuid { get; set; }
        public OfficeDetail Office { get; set; }
        public OptionDetail Options { get; set; }
        public LocationDetail Location { get; set; }
    }


    public class OfficeDetail
    {
        public OfficeDetail() { }
        public string Phone { get; set; }
        public string Website { get; set; }
    }

    public class OptionDetail
    {
        public OptionDetail() { }
        public bool Favorites { get; set; }
        public bool Suggestions { get; set; }
    }

    public class RentalInfo
    {
        public RentalInfo() { }
        public String Name { get; set; }
        public LocationDetail Location { get; set; }
        public String DoorCode { get; set; }
        public string OtherAccessInstructions { get; set; }
        public Boolean ShowFindMyRental { get; set; }
        public Boolean ShowUnitAccessInformation { get; set; }

    }
    
    /// <summary>
    /// Lat and Lng are nullable here, unlike MapPoint's, so a location without coordinates can be
    /// represented.
    /// </summary>
    public class LocationDetail
    {
        public LocationDetail() { }
        public double? Lat { get; set; }
        public double? Lng { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
    }

    /// <summary>
    /// Each count is an Adornment rather than a number, matching the adornment properties on
    /// MyStay.
    /// </summary>
    public class CountDetail
    {
        public CountDetail() { }
        public Adornment Messages { get; set; }
        public Adornment Favorites { get; set; }
        public Adornment GuestReviews { get; set; }
    }

    /// <summary>
    /// Date is a DateTime here, whereas MessageItem in the list view stores date and time as
    /// separate strings.
    /// </summary>
    public class MessageDetail
    {

        public MessageDetail() { }
        public Int32 MessageId { get; set; }
        public String Title  { get; set; }
        public String MessageContent  { get; set; }
        public DateTime Date  { get; set; }
        public Boolean MessageRead  { get; set; }
    }

    /// <summary>
    /// Area items nest three levels deep, AreaItemsDetail to ItemCategory to CategoryItemDetail,
    /// and each level's constructor creates its child list empty.
    /// </summary>
    public class AreaItemsDetail {
        public AreaItemsDetail() {
            Items = new List<ItemCategory>();
        }
        public string Type  {get;set;}
        public List<ItemCategory> Items { get; set; }
    }

    public class ItemCategory {
        public ItemCategory() {
            Items = new List<CategoryItemDetail>();
        }

        public string Category {get;set;}    
        public List<CategoryItemDetail> Items { get; set; }
    }

    public class CategoryItemDetail {
        public CategoryItemDetail() { }

        public int ItemId { get; set; }
        public string Title {get;set;}
        public string Image {get;set;}
        public string Description {get;set;}
        public AddressDetail Address {get;set;}
        public string Phone {get;set;}
    }

    public class AddressDetail {
        public AddressDetail() { }
        public string Street {get;set;}
        public string City {get;set;}
        public string StateCode {get;set;}
        public string PostalCode {get;set;}
        public Coordinates GPSCoordinates {get;set;}
    }

    /// <summary>
    /// Both values are nullable, and Longitude is declared before Latitude; set each by name to
    /// avoid swapping them.
    /// </summary>
    public class Coordinates {
        public Coordinates() { }

        public double? Longitude {get;set;}
        public double? Latitude {get;set;}
    }

    /// <summary>
    /// PastNumberOfReviews is stored separately and is not derived from Reviews.Count, so the two
    /// can differ.
    /// </summary>
    public class GuestBookReviews {
        public GuestBookReviews() {
            Reviews = new List<GuestBookReviewDetail>();
        }
        public int PastNumberOfReviews {get;set;}
        public List<GuestBookReviewDetail> Reviews {get;set;}
    }

    public class GuestBookReviewDetail {
        public GuestBookReviewDetail() { }

        public string Title {get;set;}
        public DateTime Date {get;set;}
        public string FirstName {get;set;}
        public string City {get;set;}
        public string GuestComments {get;set;}
        public string ManagerComments {get;set;}    
        public string Image {get;set;}
        /// <summary>
        /// AverageRating is held as a string, not a number.
        /// </summary>
        public string AverageRating {get;set;}
    }
    
    /// <summary>
    /// Order is a plain field; nothing here sorts categories or their CustomItems by it.
    /// </summary>
    public class CustomCategory
    {
        public CustomCategory() 
        {
            CustomItems = new List<CustomItem>();
        }
        public string Title {get;set;}
        public int Order {get;set;}
        public int ItemId {get;set;}
        public List<CustomItem> CustomItems {get;set;}     
        
    }

    public class CustomItem {
        public CustomItem() { }

        public string Title {get;set;}
        public string Detail {get;set;}
        public string Phone {get;set;}
        public int Order {get;set;}
        public Coordinates GPSCoordinates {get;set;}
    }

    /// <summary>
    /// Holds its own IsAuthenticated, Messages, AreaItems, GuestBook and CustomContent, separate
    /// from the same-named members of the wrapped MyStay and not synchronised with them; the
    /// constructor leaves MyStay, AreaItems and GuestBook null.
    /// </summary>
    public class MyStayWatch 
    {
        public MyStayWatch()
        {
            Messages = new List<MessageDetail>();
            CustomContent = new List<CustomCategory>();
        }
        public MyStay MyStay { get; set; }

        public Boolean IsAuthenticated { get; set; }

        public List<MessageDetail> Messages { get; set; }

        public AreaItemsDetail AreaItems { get; set; }

        public GuestBookReviews GuestBook { get; set; }

        public List<CustomCategory> CustomContent { get; set; }
    }
}
