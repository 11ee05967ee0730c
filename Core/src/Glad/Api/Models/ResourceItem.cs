/*
 * Pairs a Tag with a Value and declares tag names as string constants, grouped by prefix: Text_
 * for text keys, Image_ for an image key and Path_ for view and API path keys. MyStay.AddResource
 * and AddPathDetails build ResourceItem pairs from a tag string and a value. Every constant value
 * in the class is distinct, so no two constants name the same tag. Being const, each value is
 * compiled into any assembly that uses it, so a changed value reaches other assemblies only after
 * they are rebuilt.
 */
using System;

namespace Glad.Api.Models
{
    public class ResourceItem 
    {
        /// <summary>
        /// Text_ keys are lowercase, underscore-separated strings whose values do not always mirror
        /// the constant name, such as Text_Guest_Reviews being "guest_review" and Text_ContactUs
        /// being "contactus", so copy the value rather than derive it from the name.
        /// </summary>
        public const String Text_MyStay = "my_stay";
        public const String Text_Favorites = "favorites";
        public const String Text_Local_Suggestions = "local_suggestions";
        public const String Text_Sign_Out = "sign_out";
        public const String Text_Good_Morning = "good_morning";
        public const String Text_Good_Afternoon = "good_afternoon";
        public const String Text_Good_Evening = "good_evening";
        public const String Text_View_Full_Site = "view_full_site";
        public const String Text_Contact = "contact";
        public const String Text_ContactUs = "contactus";
        public const String Text_Guest_Reviews = "guest_review";
        public const String Text_Managers_Review = "managers_review";
        public const String Text_Map_It = "map_it";
        public const String Text_Messages = "messages";
        public const String Text_Categories = "categories";
        public const String Text_In = "in";
        public const String Text_out = "out";
        public const String Text_Details = "details";
        public const String Text_Checkout = "checkout";
        public const String Text_Find_Unit = "find_unit";
        public const String Text_Check_In = "check_in";
        public const String Text_Weather = "weather";
        public const String Text_Reviews = "reviews";
        
        public const String Text_Please_Sign_In = "please_sign_in";
        public const String Text_Write_Review = "write_review";
        public const String Text_Sign_Guestbook = "sign_guestbook";
        public const String Text_Guestbook_Photo = "guestbook_photo";
        public const String Text_Title = "title";
        public const String Text_Hometown = "hometown";
        public const String Text_Guestbook_Message = "guestbook_message";
        public const String Text_Guestbook_Rate = "guestbook_rate";
        public const String Text_Guestbook_Experience = "guestbook_experience";
        public const String Text_Guestbook_Property = "guestbook_property";
        public const String Text_Guestbook_Value = "guestbook_value";
        public const String Text_Submit = "submit";

        /// <summary>
        /// From here the constants are declared with lowercase string rather than String; both name
        /// the same System.String type.
        /// </summary>
        public const string Text_Is_Required = "is_required";
        public const string Text_Invite_Guest_Instructions = "invite_guest_instructions";
        public const string Text_Add_Guests = "add_guests";
        public const string Text_Add_Guest = "add_guest";
        public const string Text_Add_GuestFirstName = "add_guest_firstname";
        public const string Text_Add_GuestLastName = "add_guest_lastname";
        public const string Text_Add_GuestEmailAddress = "add_guest_email";
        public const string Text_Add_GuestSend = "add_guest_send";
        public const string Text_Add_GuestSelectFromContacts = "add_guest_select_from_contacts";
        
            
        public const string Text_Loading = "loading";
        public const string Text_Our_Rentals = "our_rentals";
        public const string Text_Highlights = "highlights";
        public const string Text_App_Feedback = "app_feedback";

        public const string Text_MyStayMenu_LeaveAReview = "leave_a_review";
        public const string Text_MyStayMenu_EditYourReview = "edit_your_review";

        

        /// <summary>
        /// The only Image_ key; its value adds an "_image" suffix to Text_MyStay's "my_stay" so the
        /// two stay distinct.
        /// </summary>
        public const String Image_MyStay =  "my_stay_image";

        /// <summary>
        /// Path_ values mostly end in "_view", but Path_Guest_My_Stay_Api is "my_stay_api",
        /// Path_About_Pm_Gallery is "about_pm_gallery" and Path_Rental_Detail_View_Amenities ends
        /// in "_amenities".
        /// </summary>
        public const String Path_Explorer_Home_View = "explorer_home_view";
        public const String Path_Guest_Home_View = "guest_home_view";
        public const String Path_Guest_My_Stay_View = "my_stay_view";
        public const String Path_Guest_My_Stay_Api = "my_stay_api";
        public const String Path_Guest_Dashboard_View = "guest_dashboard_view";

        public const String Path_Featured_View = "featured_view";
        /// <summary>
        /// Value is "my_message_view", not "message_view".
        /// </summary>
        public const String Path_Message_View = "my_message_view";
        
        public const String Path_About_Pm_View = "about_pm_view";
        public const String Path_About_Pm_Gallery = "about_pm_gallery";
        public const String Path_Pm_View = "pm_view";
        
        public const String Path_Favorites_View = "favorites_view";
        public const String Path_Local_Suggestions_View = "local_suggestions_view";
        
        /// <summary>
        /// The guestbook path values begin with "glad_", unlike the other Path_ values.
        /// </summary>
        public const String Path_Guestbook_List_View = "glad_guestbook_list";
        public const String Path_Guestbook_List_View_By_Property = "glad_guestbook_list_by_property";
        public const String Path_Guestbook_Details_View = "glad_guestbook_details";
        public const String Path_Guestbook_Edit_View = "glad_guestbook_edit";

        public const String Path_My_Rental_Detail_View = "my_rental_detail_view";

        public const String Path_Property_Image_Gallery_View = "property_image_gallery_view";

        public const String Path_Property_Detail_View = "property_detail_view";

        public const String Path_Contact_Us_View = "contact_us_view";

        public const String Path_Restaurant_All_View = "restaurant_all_view";
        public const String Path_Restaurant_Detail_View = "restaurant_detail_view";

        public const String Path_Activity_All_View = "activity_all_view";
        public const String Path_Activity_Detail_View = "activity_detail_view";

        public const String Path_Poi_All_View = "poi_all_view";
        public const String Path_Poi_Detail_view = "poi_detail_view";

        public const String Path_Directory_All_View = "directory_all_view";
        public const String Path_Directory_Detail_View = "directory_detail_view";

        public const String Path_Event_All_View = "event_all_view";
        public const String Path_Event_Detail_View = "event_detail_view";

        public const String Path_Content_Detail_View = "content_detail_view";

        /// <summary>
        /// The value repeats the "path_" prefix: "path_map_view".
        /// </summary>
        public const String Path_Map_View = "path_map_view";


        public const string Path_Rental_All_View = "rental_all_view";
        public const string Path_Rental_Detail_View = "rental_detail_view";
        public const string Path_Rental_Detail_View_Amenities = "rental_detail_view_amenities";

        public const string Path_Invite_Guest_All_View = "invite_guest_all_view";

        public const string Path_Invite_Guest_View = "invite_guest_view";

        public const string Path_Custom_Content_All_View = "custom_content_all_view";

        public const string Path_Pm_Rentals_View = "pm_rentals_view";
        /// <summary>
        /// Tag is a plain string; no code here checks it against the constants above.
        /// </summary>
        public string Tag { get; set; }

        public string Value { get; set; }
    }
}
