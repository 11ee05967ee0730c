/*
 * Plain data types read from and written to JSON with Json.NET. Most are property bags. The two
 * types that hold lists create those lists in their constructors, and two properties take their
 * JSON field names from attributes.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Glad.Api.Models
{
    public class Adornment
    {
        public Adornment() { }
    }

    public class GroupedItem<T>
    {
        public GroupedItem()
        {
            // Items starts as an empty list, so a group built in code, or read from JSON that has
            // no items field, can be added to without a null check.
            Items = new List<T>();
        }
        public string Title { get; set; }
        public List<T> Items { get; set; }
    }

    public class FilterGroups
    {
        public FilterGroups() { }
    }

    public class ContentItem
    {
        public ContentItem() { }
    }

    public enum GuestBookStatusEnum
    {
    }

    public class WeatherDetail
    {
        public WeatherDetail() { }
        public string Icon { get; set; }
        public string Temperature { get; set; }
    }

    /// <summary>
    /// An area of the property manager: the areas a guest can explore, and a reservation's area.
    /// </summary>
    public class LocalArea
    {
        public LocalArea() { }
        public string Id { get; set; }
        public string Name { get; set; }
        public string District { get; set; }
        public string Image { get; set; }
    }

    public class MenuItem
    {
        public MenuItem() { }
        public string Title { get; set; }
        public string Icon { get; set; }
        public string Path { get; set; }
    }

    public class MyAreas
    {
        public MyAreas()
        {
            // Same rule as for group items: Areas is not null unless something later assigns null
            // to it.
            Areas = new List<LocalArea>();
        }
        public List<LocalArea> Areas { get; set; }
    }

    /// <summary>
    /// The token that the check-in sign-in returns, with the area of the reservation.
    /// </summary>
    public class AuthResponse
    {
        /// <summary>
        /// Json.NET reads the token from the access_token field; without the attribute it would
        /// look for a field matching AccessToken, which the underscore prevents.
        /// </summary>
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
        public LocalArea StayArea { get; set; }
    }

    /// <summary>
    /// The body of a refused sign-in.
    /// </summary>
    public class AuthError
    {
        /// <summary>
        /// Likewise the error text comes from error_description, not from a field named
        /// Description.
        /// </summary>
        [JsonProperty("error_description")]
        public string Description { get; set; }
    }

    public class InvitedGuestRequest
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
    }

    public class InvitedGuestResponse
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
