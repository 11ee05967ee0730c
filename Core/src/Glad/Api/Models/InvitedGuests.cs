/*
 * Data shapes for an invitation list: InvitedGuests holds invitations grouped through GroupedItem,
 * and each InvitedGuest carries the invitee's name, email, send time, GuestId and one attached
 * action.
 */
using System;
using System.Collections.Generic;
using Glad.Api.Models.Actions;

namespace Glad.Api.Models
{
    public class InvitedGuests
    {
        public InvitedGuests()
        {

        }
        /// <summary>
        /// Left null by the constructor, so it must be assigned before groups are added.
        /// </summary>
        public List<GroupedItem<InvitedGuest>> Groups { get; set; }
    }

    public class InvitedGuest
    {
        public InvitedGuest()
        {

        }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MobileUserAgent { get; set; }
        public DateTime InvitedOn { get; set; }
        public int GuestId { get; set; }
        public BaseAction Action1 { get; set; }
    }
}
