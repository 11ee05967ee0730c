/*
 * Models a suggestion review (Id, comments, whole-number Stars) and the view that carries one
 * together with a Path.
 */
using System;

namespace Glad.Api.Models
{
    public class SuggestionReview
    {
        public SuggestionReview()
        {
        }
        public int Id { get; set; }

        public string Comments { get; set; }

        /// <summary>
        /// An int, unlike the nullable double Stars of the review fragment.
        /// </summary>
        public int Stars { get; set; }
    }

    [View(Type="suggestion-review-view")]
    public class SuggestionReviewViewDescriptor : ViewDescriptor
    {

        public SuggestionReviewViewDescriptor()
        {

        }

        public string Path { get; set; }

        public SuggestionReview Review { get; set; }

    }
}
