/*
 * Base for full views, adding Title, SubTitle and a list of string/integer pairs that the
 * constructor leaves null.
 */
using System;
using System.Collections.Generic;

namespace Glad.Api.Models
{
    public class ViewDescriptor : ViewFragmentDescriptor
    {
        public ViewDescriptor()
        {
        }
        
        public string Title {get;set;}

        public string SubTitle {get;set;}

        public List<Tuple<string, int>> DashBoardCardGenerationTimes {get;set;}
    }
}
