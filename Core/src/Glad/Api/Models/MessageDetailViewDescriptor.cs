/*
 * Section fragment for one message, adding its body text as Content.
 */
using System;

namespace Glad.Api.Models
{
    [View(Type ="message-detail")]
    public  class MessageDetailViewDescriptor : SectionViewFragmentDescriptor
    {

        public MessageDetailViewDescriptor()
        {

        }

        public string Content { get; set; }

    }
}
