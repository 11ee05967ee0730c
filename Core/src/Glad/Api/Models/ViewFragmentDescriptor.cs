using System;
using System.Collections.Generic;

namespace Glad.Api.Models
{
    /// <summary>
    /// Base of every view descriptor and section fragment.
    /// </summary>
    public class ViewFragmentDescriptor
    {
        public ViewFragmentDescriptor()
        {
        }

        public List<ActionDetail> BottomButtons { get; set; }
    }
}
