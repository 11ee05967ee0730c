/*
 * Describes the message list screen: MessageItem rows, created empty, plus an optional no-results
 * view.
 */
using System;
using System.Collections.Generic;

namespace Glad.Api.Models
{
    [View(Type="message-list")]
    public class MessagesListViewDescriptor : ViewDescriptor
    {
        public MessagesListViewDescriptor()
        {
            Messages = new List<MessageItem>();
        }

        public List<MessageItem> Messages   {get;set;}

        public NoResultsView NoResults {
            get;
            set;
        }
    }


    
    public class MessageItem
    {
        public string GuestInitials { get; set; }

        public string Title { get; set; }

        public string Date { get; set; }

        /// <summary>
        /// Read-only and rebuilt on each read from the string fields Date and Time: Date "May 3"
        /// and Time "2:15 PM" give "May 3 @ 2:15 PM", and a null part joins as an empty string.
        /// </summary>
        public string Subtitle {
            get { 
                return Date + " @ " + Time; 
            }
        }
        public string Time { get; set; }

        public string Preview { get; set; }

        public string Message { get; set; }

        public string Path { get; set; }
        
        public string MarkReadPath { get; set; }

        public bool MessageRead { get; set; }

        public DateTime? MessageReadOn { get; set; }
    }
}
