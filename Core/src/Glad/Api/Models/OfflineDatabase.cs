/*
 * Groups offline items under an AreaId, each item a Key paired with a Json string.
 */
using System;
using System.Collections.Generic;

namespace Glad.Api.Models
{
    public class OfflineDatabase 
    {
        public OfflineDatabase()
        {
            Items = new List<OfflineItem>();
        }        
        
        public Guid AreaId { get; set; }

        public List<OfflineItem> Items { get; set; }
    }



    public class OfflineItem 
    {
        public OfflineItem()
        {
        } 

        public string Key { get; set; }

        /// <summary>
        /// Stored as text; nothing here parses or validates it.
        /// </summary>
        public string Json {get;set;}
    }
}
