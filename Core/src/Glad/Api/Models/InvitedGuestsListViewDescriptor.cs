/*
 * Declares the view that lists invited guests in groups, plus extension helpers that check an
 * invitation's required fields.
 */
using System;
using System.Collections.Generic;

namespace Glad.Api.Models
{
    [View(Type = "invite-guest-list-view")]
    public class InvitedGuestsListViewDescriptor : ViewDescriptor
    {
        public InvitedGuestsListViewDescriptor()
        {
            Guests = new List<GroupedItem<InvitedGuest>>();
        }
        public List<GroupedItem<InvitedGuest>> Guests { get; set; }
    }

    public static class InviteGuestExtensions
    {
        /// <summary>
        /// Returns false for a null invitation or when any of Email, FirstName or LastName is null,
        /// empty or whitespace; other fields such as Title or GuestId are not checked.
        /// </summary>
        public static bool IsValid(this InvitedGuest invitation )
        {
            if(invitation == null)
            {
                return false;
            }
            if (!invitation.Email.HasValue() || !invitation.FirstName.HasValue() || !invitation.LastName.HasValue() )
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when the string holds more than whitespace; the app's code calls it as an extension.
        /// </summary>
        public static bool HasValue(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }
    }
}
