/*
 * Carries whether a property manager was found, whether a pass phrase is required, and an error
 * message.
 */
namespace Glad.Api.Models
{
    public class PropertyManagerInfo
    {
        public PropertyManagerInfo()
        {
        }

        public bool PassPhraseRequired { get; set; }

        public bool PropertyManagerFound { get; set; }

        public string ErrorMessage { get; set; }
    }
}
