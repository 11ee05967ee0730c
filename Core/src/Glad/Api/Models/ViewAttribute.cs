/*
 * Marks a class with one Type string; Inherited=true passes it to untagged subclasses.
 */
using System;

namespace Glad.Api.Models
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=false, Inherited=true)]
    public class ViewAttribute : Attribute
    {
        public ViewAttribute()
        {

        }

        public string Type {get;set;}
    }
}
